using DeleteSkypeHistory.Properties;

namespace DeleteSkypeHistory.UIElements
{
    partial class WizardForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.pnlPages = new System.Windows.Forms.Panel();
            this.ucSelectOperation = new DeleteSkypeHistory.UIElements.UCSelectOperation();
            this.ucSelectContacts = new DeleteSkypeHistory.UIElements.UCSelectContacts();
            this.ucSelectBackup = new DeleteSkypeHistory.UIElements.UCSelectBackup();
            this.ucConfirmationDialog = new DeleteSkypeHistory.UIElements.UCConfirmationDialog();
            this.ucExecuteOperation = new DeleteSkypeHistory.UIElements.UCExecuteOperation();
            this.btnAbout = new Core.UI.CustomButton();
            this.btnBack = new Core.UI.CustomButton();
            this.btnNext = new Core.UI.CustomButton();
            this.btnCancel = new Core.UI.CustomButton();
            this.pnlPages.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlPages
            // 
            this.pnlPages.Controls.Add(this.ucSelectOperation);
            this.pnlPages.Controls.Add(this.ucSelectContacts);
            this.pnlPages.Controls.Add(this.ucSelectBackup);
            this.pnlPages.Controls.Add(this.ucConfirmationDialog);
            this.pnlPages.Controls.Add(this.ucExecuteOperation);
            this.pnlPages.Location = new System.Drawing.Point(12, 12);
            this.pnlPages.Name = "pnlPages";
            this.pnlPages.Size = new System.Drawing.Size(494, 322);
            this.pnlPages.TabIndex = 0;
            // 
            // ucSelectOperation
            // 
            this.ucSelectOperation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSelectOperation.Name = "ucSelectOperation";
            this.ucSelectOperation.TabIndex = 0;
            this.ucSelectOperation.Visible = false;
            // 
            // ucSelectContacts
            // 
            this.ucSelectContacts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSelectContacts.Name = "ucSelectContacts";
            this.ucSelectContacts.TabIndex = 1;
            this.ucSelectContacts.Visible = false;
            // 
            // ucSelectBackup
            // 
            this.ucSelectBackup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSelectBackup.Name = "ucSelectBackup";
            this.ucSelectBackup.TabIndex = 2;
            this.ucSelectBackup.Visible = false;
            // 
            // ucConfirmationDialog
            // 
            this.ucConfirmationDialog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucConfirmationDialog.Name = "ucConfirmationDialog";
            this.ucConfirmationDialog.TabIndex = 3;
            this.ucConfirmationDialog.Visible = false;
            // 
            // ucExecuteOperation
            // 
            this.ucExecuteOperation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucExecuteOperation.Name = "ucExecuteOperation";
            this.ucExecuteOperation.TabIndex = 4;
            this.ucExecuteOperation.Visible = false;
            // 
            // btnAbout
            // 
            this.btnAbout.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.btnAbout.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.btnAbout.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAbout.Location = new System.Drawing.Point(12, 346);
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.Size = new System.Drawing.Size(75, 23);
            this.btnAbout.TabIndex = 1;
            this.btnAbout.Text = "About";
            this.btnAbout.UseVisualStyleBackColor = true;
            this.btnAbout.Click += new System.EventHandler(this.btnAbout_Click);
            // 
            // btnBack
            // 
            this.btnBack.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.btnBack.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.btnBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBack.Location = new System.Drawing.Point(269, 346);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(75, 23);
            this.btnBack.TabIndex = 2;
            this.btnBack.Text = "< Back";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnNext
            // 
            this.btnNext.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.btnNext.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.btnNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNext.Location = new System.Drawing.Point(350, 346);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.TabIndex = 3;
            this.btnNext.Text = "Next >";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.btnCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(431, 346);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // WizardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(518, 381);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnAbout);
            this.Controls.Add(this.pnlPages);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = Resources.MainIcon;
            this.MaximizeBox = false;
            this.Name = "WizardForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Delete Skype History";
            this.Load += new System.EventHandler(this.WizardForm_Load);
            this.pnlPages.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlPages;
        private DeleteSkypeHistory.UIElements.UCSelectOperation ucSelectOperation;
        private DeleteSkypeHistory.UIElements.UCSelectContacts ucSelectContacts;
        private DeleteSkypeHistory.UIElements.UCSelectBackup ucSelectBackup;
        private DeleteSkypeHistory.UIElements.UCConfirmationDialog ucConfirmationDialog;
        private DeleteSkypeHistory.UIElements.UCExecuteOperation ucExecuteOperation;
        private Core.UI.CustomButton btnAbout;
        private Core.UI.CustomButton btnBack;
        private Core.UI.CustomButton btnNext;
        private Core.UI.CustomButton btnCancel;
    }
}
