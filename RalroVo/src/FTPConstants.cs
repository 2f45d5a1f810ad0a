using System;

namespace RalroVo
{
    /// <summary>
    /// File Transfer Protocol (FTP) constants
    /// </summary>
    static class FTPConstants
    {
        /// <summary>
        /// FTP root URL
        /// </summary>
        internal const String ROOT_PATH = "ftp://ftp.reportdrop.example/";

        /// <summary>
        /// FTP error reports file path URL
        /// </summary>
        internal const String ERROR_REPORTS_FILE_PATH = ROOT_PATH + "error_reports/";

        /// <summary>
        /// Username
        /// </summary>
        internal const String USER_NAME = "ftpuser@reportdrop.example";

        /// <summary>
        /// Password
        /// </summary>
        internal const String PASSWORD = "<FTP_PASSWORD>";
    }
}
