/*
 * Holds corporate identity and settings values as string properties, with no logic of its own.
 */
using System;
using Android.Runtime;

namespace MELROZO
{
    /// <summary>
    /// Deriving from Java.Lang.Object lets instances be handed to Android APIs that expect a Java
    /// object.
    /// </summary>
    public class CorporateInfoRequestDTO : Java.Lang.Object
    {
        public string corpId { get; set; }
        public string corpCode { get; set; }
        public string cifNo { get; set; }
        public string cfoServicesFlag { get; set; }
        public string authMatrixProfileCode { get; set; }
        public string isApproverSequence { get; set; }
        public string isAdminDualControl { get; set; }
        public string corpUserName { get; set; }
        public string corpName { get; set; }
    }
}
