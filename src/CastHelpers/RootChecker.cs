/*
 * Reports whether the Android device looks rooted by combining three checks: the build tags, the
 * presence of su-related files at fixed paths, and whether a which lookup for su prints anything.
 * IsDeviceRooted is the only public entry point.
 */
using System;

namespace CastHelpers
{
    public class RootChecker
    {
        public RootChecker()
        {
        }

        public static bool IsDeviceRooted()
        {
            // Short-circuit order runs the cheap property read first and spawns a process only
            // when neither earlier check finds anything.
            if (IsTestKeysBuild() || HasSuBinary() || CanExecuteSu())
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #region RootCheck on Android
        private static bool IsTestKeysBuild()
        {
            string buildTags = Android.OS.Build.Tags;
            // A null tag string counts as not rooted.
            if (buildTags != null)
            {
                return buildTags.Contains("test-keys");
            }
            else
            {
                return false;
            }
        }

        private static bool HasSuBinary()
        {
            string[] array = { "/system/app/Superuser.apk", "/sbin/su", "/system/bin/su", "/system/xbin/su", "/data/local/xbin/su", "/data/local/bin/su", "/system/sd/xbin/su", "/system/bin/failsafe/su", "/data/local/su" };
            Console.WriteLine("check su binary");
            int length = array.Length;
            for (int i = 0; i < length; i++)
            {
                // Stops at the first path that exists.
                if (new Java.IO.File(array[i]).Exists())
                {
                    return true;
                }
            }

            return false;
        }

        private static bool CanExecuteSu()
        {
            Java.Lang.Process process = null;
            try
            {
                // If the which binary is absent, Exec throws and the catch reports false.
                process = Java.Lang.Runtime.GetRuntime().Exec(new string[] { "/system/xbin/which", "su" });
                string line = new Java.IO.BufferedReader(new Java.IO.InputStreamReader(process.InputStream)).ReadLine();
                // Any output line means which found su, while empty output reads as null.
                return line != null;
            }
            catch (Java.Lang.Throwable)
            {
                return false;
            }
            finally
            {
                // Runs on every path, including after the return inside try.
                if (process != null) process.Destroy();
            }
        }
        #endregion
    }
}
