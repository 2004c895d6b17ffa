// Part of the stand-in for the maker's Core.dll: the plain dialog its stand-in forms are built on.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Core.UI
{
    /// <summary>
    /// A message above a row of buttons.
    /// </summary>
    public class DialogForm : Form
    {
        private readonly FlowLayoutPanel _buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 35, FlowDirection = FlowDirection.RightToLeft };

        protected DialogForm(String title, Icon icon, String message)
        {
            Text = title;
            Icon = icon;
            ClientSize = new Size(420, 160);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = MaximizeBox = false;
            Controls.Add(new TextBox { Text = message, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill });
            Controls.Add(_buttons);
        }

        protected CustomButton AddButton(String text, DialogResult result)
        {
            var button = new CustomButton { Text = text, DialogResult = result, AutoSize = true };
            _buttons.Controls.Add(button);
            return button;
        }
    }
}
