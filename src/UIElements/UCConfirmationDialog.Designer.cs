namespace DeleteSkypeHistory.UIElements
{
    partial class UCConfirmationDialog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.cbBackUp = new System.Windows.Forms.CheckBox();
            this.gbText = new System.Windows.Forms.GroupBox();
            this.rtbText = new System.Windows.Forms.RichTextBox();
            this.gbText.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbBackUp
            // 
            this.cbBackUp.AutoSize = true;
            this.cbBackUp.Checked = true;
            this.cbBackUp.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbBackUp.Location = new System.Drawing.Point(3, 292);
            this.cbBackUp.Name = "cbBackUp";
            this.cbBackUp.Size = new System.Drawing.Size(234, 17);
            this.cbBackUp.TabIndex = 1;
            this.cbBackUp.Text = "Backup current Skype conversations history";
            this.cbBackUp.UseVisualStyleBackColor = true;
            // 
            // gbText
            // 
            this.gbText.Controls.Add(this.rtbText);
            this.gbText.Location = new System.Drawing.Point(2, 3);
            this.gbText.Name = "gbText";
            this.gbText.Size = new System.Drawing.Size(491, 283);
            this.gbText.TabIndex = 12;
            this.gbText.TabStop = false;
            this.gbText.Text = "Warning";
            // 
            // rtbText
            // 
            this.rtbText.BackColor = System.Drawing.Color.White;
            this.rtbText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbText.DetectUrls = false;
            this.rtbText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbText.Location = new System.Drawing.Point(3, 16);
            this.rtbText.Name = "rtbText";
            this.rtbText.ReadOnly = true;
            this.rtbText.ShortcutsEnabled = false;
            this.rtbText.Size = new System.Drawing.Size(485, 264);
            this.rtbText.TabIndex = 0;
            this.rtbText.Text = "";
            // 
            // UCConfirmationDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.gbText);
            this.Controls.Add(this.cbBackUp);
            this.Name = "UCConfirmationDialog";
            this.Size = new System.Drawing.Size(494, 322);
            this.gbText.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.CheckBox cbBackUp;
        private System.Windows.Forms.GroupBox gbText;
        private System.Windows.Forms.RichTextBox rtbText;
    }
}
