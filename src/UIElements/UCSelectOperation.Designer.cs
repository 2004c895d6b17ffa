namespace DeleteSkypeHistory.UIElements
{
    partial class UCSelectOperation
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
            this.lblSelectSkypeAccount = new System.Windows.Forms.Label();
            this.cbSkypeAccount = new System.Windows.Forms.ComboBox();
            this.gbOperation = new System.Windows.Forms.GroupBox();
            this.rbDeleteSelected = new System.Windows.Forms.RadioButton();
            this.rbDeleteAll = new System.Windows.Forms.RadioButton();
            this.rbRestore = new System.Windows.Forms.RadioButton();
            this.gbTimeRange = new System.Windows.Forms.GroupBox();
            this.cbFilterByTimeRange = new System.Windows.Forms.CheckBox();
            this.lblStartTime = new System.Windows.Forms.Label();
            this.dtpStartTime = new System.Windows.Forms.DateTimePicker();
            this.lblEndTime = new System.Windows.Forms.Label();
            this.dtpEndTime = new System.Windows.Forms.DateTimePicker();
            this.gbOperation.SuspendLayout();
            this.gbTimeRange.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblSelectSkypeAccount
            // 
            this.lblSelectSkypeAccount.AutoSize = true;
            this.lblSelectSkypeAccount.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblSelectSkypeAccount.Location = new System.Drawing.Point(0, 3);
            this.lblSelectSkypeAccount.Name = "lblSelectSkypeAccount";
            this.lblSelectSkypeAccount.Size = new System.Drawing.Size(115, 17);
            this.lblSelectSkypeAccount.TabIndex = 0;
            this.lblSelectSkypeAccount.Text = "Skype Account";
            // 
            // cbSkypeAccount
            // 
            this.cbSkypeAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSkypeAccount.Location = new System.Drawing.Point(121, 0);
            this.cbSkypeAccount.Name = "cbSkypeAccount";
            this.cbSkypeAccount.Size = new System.Drawing.Size(367, 21);
            this.cbSkypeAccount.TabIndex = 1;
            // 
            // gbOperation
            // 
            this.gbOperation.Controls.Add(this.rbDeleteSelected);
            this.gbOperation.Controls.Add(this.rbDeleteAll);
            this.gbOperation.Controls.Add(this.rbRestore);
            this.gbOperation.Location = new System.Drawing.Point(3, 36);
            this.gbOperation.Name = "gbOperation";
            this.gbOperation.Size = new System.Drawing.Size(488, 110);
            this.gbOperation.TabIndex = 2;
            this.gbOperation.TabStop = false;
            this.gbOperation.Text = "Please select operation";
            // 
            // rbDeleteSelected
            // 
            this.rbDeleteSelected.AutoSize = true;
            this.rbDeleteSelected.Location = new System.Drawing.Point(15, 24);
            this.rbDeleteSelected.Name = "rbDeleteSelected";
            this.rbDeleteSelected.TabIndex = 0;
            this.rbDeleteSelected.Text = "Delete conversation history for selected contacts";
            // 
            // rbDeleteAll
            // 
            this.rbDeleteAll.AutoSize = true;
            this.rbDeleteAll.Location = new System.Drawing.Point(15, 52);
            this.rbDeleteAll.Name = "rbDeleteAll";
            this.rbDeleteAll.TabIndex = 1;
            this.rbDeleteAll.Text = "Delete conversation history for all contacts";
            // 
            // rbRestore
            // 
            this.rbRestore.AutoSize = true;
            this.rbRestore.Location = new System.Drawing.Point(15, 80);
            this.rbRestore.Name = "rbRestore";
            this.rbRestore.TabIndex = 2;
            this.rbRestore.Text = "Restore conversation history from a backup";
            // 
            // gbTimeRange
            // 
            this.gbTimeRange.Controls.Add(this.cbFilterByTimeRange);
            this.gbTimeRange.Controls.Add(this.lblStartTime);
            this.gbTimeRange.Controls.Add(this.dtpStartTime);
            this.gbTimeRange.Controls.Add(this.lblEndTime);
            this.gbTimeRange.Controls.Add(this.dtpEndTime);
            this.gbTimeRange.Location = new System.Drawing.Point(3, 156);
            this.gbTimeRange.Name = "gbTimeRange";
            this.gbTimeRange.Size = new System.Drawing.Size(488, 90);
            this.gbTimeRange.TabIndex = 3;
            this.gbTimeRange.TabStop = false;
            this.gbTimeRange.Text = "Time range";
            // 
            // cbFilterByTimeRange
            // 
            this.cbFilterByTimeRange.AutoSize = true;
            this.cbFilterByTimeRange.Location = new System.Drawing.Point(15, 24);
            this.cbFilterByTimeRange.Name = "cbFilterByTimeRange";
            this.cbFilterByTimeRange.TabIndex = 0;
            this.cbFilterByTimeRange.Text = "Delete only the history in the following time range";
            // 
            // lblStartTime
            // 
            this.lblStartTime.AutoSize = true;
            this.lblStartTime.Location = new System.Drawing.Point(15, 56);
            this.lblStartTime.Name = "lblStartTime";
            this.lblStartTime.TabIndex = 1;
            this.lblStartTime.Text = "From:";
            // 
            // dtpStartTime
            // 
            this.dtpStartTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStartTime.Location = new System.Drawing.Point(60, 52);
            this.dtpStartTime.Name = "dtpStartTime";
            this.dtpStartTime.Size = new System.Drawing.Size(160, 20);
            this.dtpStartTime.TabIndex = 2;
            // 
            // lblEndTime
            // 
            this.lblEndTime.AutoSize = true;
            this.lblEndTime.Location = new System.Drawing.Point(250, 56);
            this.lblEndTime.Name = "lblEndTime";
            this.lblEndTime.TabIndex = 3;
            this.lblEndTime.Text = "To:";
            // 
            // dtpEndTime
            // 
            this.dtpEndTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEndTime.Location = new System.Drawing.Point(285, 52);
            this.dtpEndTime.Name = "dtpEndTime";
            this.dtpEndTime.Size = new System.Drawing.Size(160, 20);
            this.dtpEndTime.TabIndex = 4;
            // 
            // UCSelectOperation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.gbTimeRange);
            this.Controls.Add(this.gbOperation);
            this.Controls.Add(this.cbSkypeAccount);
            this.Controls.Add(this.lblSelectSkypeAccount);
            this.Name = "UCSelectOperation";
            this.Size = new System.Drawing.Size(494, 322);
            this.gbOperation.ResumeLayout(false);
            this.gbOperation.PerformLayout();
            this.gbTimeRange.ResumeLayout(false);
            this.gbTimeRange.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblSelectSkypeAccount;
        private System.Windows.Forms.ComboBox cbSkypeAccount;
        private System.Windows.Forms.GroupBox gbOperation;
        private System.Windows.Forms.RadioButton rbDeleteSelected;
        private System.Windows.Forms.RadioButton rbDeleteAll;
        private System.Windows.Forms.RadioButton rbRestore;
        private System.Windows.Forms.GroupBox gbTimeRange;
        private System.Windows.Forms.CheckBox cbFilterByTimeRange;
        private System.Windows.Forms.Label lblStartTime;
        private System.Windows.Forms.DateTimePicker dtpStartTime;
        private System.Windows.Forms.Label lblEndTime;
        private System.Windows.Forms.DateTimePicker dtpEndTime;
    }
}
