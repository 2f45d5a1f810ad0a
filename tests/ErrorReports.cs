using System;
using System.Collections.Generic;
using System.Net;

namespace Tests
{
    // The error reports that MainForm.SendErrorReport of either program uploads by FTP: the tests
    // take the requests instead, so nothing goes out, and keep where each report came from.
    internal class ErrorReports : IWebRequestCreate
    {
        internal static readonly List<string> Taken = new List<string>();
        private static bool registered;

        internal static void Start()
        {
            lock (Taken)
            {
                if (!registered)
                {
                    WebRequest.RegisterPrefix("ftp://ftp.product-support.example/", new ErrorReports());
                    WebRequest.RegisterPrefix(RalroVo.FTPConstants.ROOT_PATH, new ErrorReports());
                    registered = true;
                }
                Taken.Clear();
            }
        }

        public WebRequest Create(Uri uri)
        {
            lock (Taken)
            {
                Taken.Add(Environment.StackTrace);
            }
            return null;
        }
    }
}
