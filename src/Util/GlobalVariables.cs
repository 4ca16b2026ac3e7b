/*
 * Loads kiosk settings from SelfClient.exe.config in the program folder, once, when each class is
 * first used; the fields stay writable, and the tests change them at run time.
 */
using System;
using System.Configuration;
using System.IO;

namespace NORTATRO.PELDEZA.Util
{
    /// <summary>
    /// 全局变量：报到机的设置，读自程序目录下的配置文件 SelfClient.exe.config
    /// </summary>
    public static class GlobalVariables
    {
        /// <summary>
        /// OpenExeConfiguration adds ".config" to the given path; a missing SelfDb entry makes the
        /// class throw on first use.
        /// </summary>
        private static readonly Configuration Config = ConfigurationManager.OpenExeConfiguration(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SelfClient.exe"));

        /// <summary>
        /// 数据库连接字符串
        /// </summary>
        public static string ConnectionString = Config.ConnectionStrings.ConnectionStrings["SelfDb"].ConnectionString;

        private static string Setting(string key)
        {
            // A missing key yields null.
            return Config.AppSettings.Settings[key]?.Value;
        }

        /// <summary>
        /// 报到机设置
        /// </summary>
        public static class Self
        {
            public static string HospitalName = Setting("HospitalName");
            /// <summary>
            /// 提示信息隐藏的秒数，设置为空时为 null
            /// </summary>
            public static int? MessageInterval = string.IsNullOrEmpty(Setting("MessageInterval")) ? (int?)null : Convert.ToInt32(Setting("MessageInterval"));
            /// <summary>
            /// Convert turns a missing setting into false here and into 0 for IsSelfCheckIn; a
            /// MessageInterval that is not a number throws on first use.
            /// </summary>
            public static bool IsShowSFZReadCard = Convert.ToBoolean(Setting("IsShowSFZReadCard"));
            public static bool IsShowCRD310ReadCard = Convert.ToBoolean(Setting("IsShowCRD310ReadCard"));
            /// <summary>
            /// 是否开启自助报到：1 是，0 否
            /// </summary>
            public static int IsSelfCheckIn = Convert.ToInt32(Setting("IsSelfCheckIn"));
        }
    }
}
