/*
 * Replaces a certificate file in the app's private files directory with a copy of a bundled raw
 * resource. It then records that file's path in CastHelpers.CertificatePaths.SSLDerFilePath.
 */
using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System.IO;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;

namespace MELROZO.Root
{
    public static class AppCertificateAuthority
	{
		public static void UpdateSSLCertificate (Activity activity)
		{
			string CertFilePath = Path.Combine (Application.Context.FilesDir.AbsolutePath, "zalraria.crt");
			if (File.Exists (CertFilePath)) 
			{
				File.Delete (CertFilePath);
			}

			using (Stream input = activity.Resources.OpenRawResource(Resource.Raw.zalraria)) 
			{
				using (FileStream output = File.Create(CertFilePath))
				{
					input.CopyTo (output);
                    // The path is recorded only after CopyTo returns, so if opening or copying
                    // throws, the stored path is left unchanged.
                    CastHelpers.CertificatePaths.SSLDerFilePath = CertFilePath;
				}
			}

		}
	}
}
