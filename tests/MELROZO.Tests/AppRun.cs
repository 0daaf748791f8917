using System;
using AndroidHost;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MELROZO.Tests
{
    /// <summary>Starts the app on the phone stand-in, from Start, the way the device does.</summary>
    public abstract class AppRun
    {
        protected AppRun()
        {
            Phone.Boot(typeof(Start).Assembly);
        }

        protected static void LaunchToMain()
        {
            Phone.Launch();
            Assert.True(Phone.WaitFor(() => Phone.Top is MainActivity, 8000), "the main screen did not open");
            Phone.Idle(200);
        }

        protected static T WaitForScreen<T>(int ms = 15000) where T : Android.App.Activity
        {
            Assert.True(Phone.WaitFor(() => Phone.Top is T, ms), "expected " + typeof(T).Name + ", on " + Phone.Top?.GetType().Name + "\n" + User.Screen());
            Phone.Idle(200);
            return (T)Phone.Top;
        }

        protected static string Text(string id) => User.Find<Android.Widget.TextView>(id).Text;
    }
}
