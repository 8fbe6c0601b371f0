/*
 * Shared RSA and license constants, plus the path of the settings file.
 */
using System;

namespace TelreVio
{
    public class Parameters
    {
        public const string v_rsamod = "";//rsa 公共模数
        public const string v_rsapubkey = "";//rsa 密钥

        public const string LicenseKey = "YOUR_LICENSE_KEY";
        /// <summary>
        /// Built once, at type initialization, from the application's base directory; being static
        /// but not readonly, it can be reassigned.
        /// </summary>
        public static string v_inipath = AppDomain.CurrentDomain.BaseDirectory + "setup.ini";
    }
}
