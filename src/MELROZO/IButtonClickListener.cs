/*
 * Declares a contract for two list-item actions, detail and history, each exposed as both an event
 * and a method that take an item name and its account type.
 */
using System;

using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Util;
using Android.Net;

using Corp_RabbitMQ;

using Java.IO;
using Java.Lang;
using Java.Util;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;


using RabbitMQ.Client;
using RabbitMQ.Client.Events;
using System.Timers;


namespace MELROZO
{
    public interface IButtonClickListener
    {
        event EventHandler onDetailClick;
        /// <summary>
        /// The name and account type arrive as separate strings; whether calling this raises
        /// onDetailClick is left to the implementer.
        /// </summary>
        void detailClick(string name, string accountType);

        event EventHandler onHistoryClick;
        void historyClick(string name, string accountType);
    }
}
