// Stand-in for the maker's web helper (Core.dll): hands addresses to the desktop.
using System;
using System.Diagnostics;

namespace Core.Code
{
    public class WebHelper
    {
        private static readonly WebHelper _instance = new WebHelper();

        public static WebHelper Instance
        {
            get { return _instance; }
        }

        /// <summary>
        /// Opens url in the desktop's browser.
        /// </summary>
        public void OpenWebPage(String url, String homeUrl, UsageLogWriterBase usageLogWriter)
        {
            Process.Start(url);
        }
    }
}
