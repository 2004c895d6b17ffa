// Stand-in for the maker's error report dialog (Core.dll): shows the error text and sends nothing.
using System;
using System.Drawing;
using System.Windows.Forms;
using Core.Code;

namespace Core.UI
{
    public class ErrorReportForm : DialogForm
    {
        public ErrorReportForm(Exception exception, Boolean isLicensed, String sendErrorUrl, String homeUrl, UsageLogWriterBase usageLogWriter, String appName, Icon icon)
            : base(appName, icon, appName + " has encountered a problem:" + Environment.NewLine + exception)
        {
            AddButton("Close", DialogResult.OK);
        }
    }
}
