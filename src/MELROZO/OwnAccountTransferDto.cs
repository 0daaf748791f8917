/*
 * Holds the strings of an own-account transfer as a Java object that implements
 * java.io.Serializable: accounts, currency, amount, date, contact details and description. This
 * lets it be passed wherever Android expects a Serializable.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.IO;
using Java.Lang;

namespace MELROZO
{
    public class OwnAccountTransferDto : Java.Lang.Object, Java.IO.ISerializable
    {
        public OwnAccountTransferDto()
        {
        }

        /// <summary>
        /// Lets the Xamarin runtime wrap an existing Java peer, with the ownership value telling it
        /// who releases the JNI reference.
        /// </summary>
        public OwnAccountTransferDto(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public string fromAccount { get; set; }

        public string toAccount { get; set; }

        public string transferCurrency { get; set; }

        public string amount { get; set; }

        public string transferOn { get; set; }

        public string smsNumber { get; set; }

        public string email { get; set; }

        public string transferDescription { get; set; }

        /// <summary>
        /// These are exported under the names that Java serialization looks up as private hooks on
        /// a Serializable class.
        /// </summary>
        [Export("readObject", Throws = new[] { typeof(IOException), typeof(ClassNotFoundException) })]
        private void ReadObject(ObjectInputStream @in)
        { }

        [Export("writeObject", Throws = new[] { typeof(IOException), typeof(ClassNotFoundException) })]
        private void WriteObject(ObjectOutputStream @out) { }
    }
}
