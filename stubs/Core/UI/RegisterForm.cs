// Stand-in for the maker's licence dialog (Core.dll): says that a licence is needed; it never
// licenses.
using System;
using System.Drawing;
using System.Windows.Forms;
using Core.Code;

namespace Core.UI
{
    public enum RegisterType
    {
        BuyOnly
    }

    public class RegisterForm : DialogForm
    {
        public RegisterForm(RegisterType registerType, ActivationManagerBase activationManager, Icon icon, String appName, String orderUrl, String homeUrl, UsageLogWriterBase usageLogWriter)
            : base(appName, icon, "This is the trial version of " + appName + "." + Environment.NewLine + "A licence is needed to go on.")
        {
            AddButton("Close", DialogResult.Cancel);
            AddButton("Buy", DialogResult.None).Click += (sender, e) => WebHelper.Instance.OpenWebPage(orderUrl, homeUrl, usageLogWriter);
        }
    }
}
