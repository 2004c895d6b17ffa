// Stand-in for the maker's close-Skype prompt (Core.dll): OK means try again, Cancel gives up.
using System;
using System.Drawing;
using System.Windows.Forms;
using Core.DataObjects;

namespace Core.UI
{
    public class CloseSkypeForm : DialogForm
    {
        public CloseSkypeForm(String appName, Icon icon, SkypeAccount account)
            : base(appName, icon, "Skype is running for the account " + account + "." + Environment.NewLine + "Please close it and click \"Try again\".")
        {
            AddButton("Cancel", DialogResult.Cancel);
            AddButton("Try again", DialogResult.OK);
        }
    }
}
