namespace MELDADEX.APP.ReportViewer.Shared
{
    partial class frmMailExport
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


        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMailExport));
            this.label3 = new System.Windows.Forms.Label();
            this.chkTextOnly = new System.Windows.Forms.CheckBox();
            this.lblImagesFormat = new System.Windows.Forms.Label();
            this.cmbImagesFormat = new System.Windows.Forms.ComboBox();
            this.radioPages = new System.Windows.Forms.RadioButton();
            this.radioAll = new System.Windows.Forms.RadioButton();
            this.cmbFormatting = new System.Windows.Forms.ComboBox();
            this.txtPagesNumber = new System.Windows.Forms.TextBox();
            this.lblImagesRes = new System.Windows.Forms.Label();
            this.txtImageRes = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.btnOK = new Infragistics.Win.Misc.UltraButton();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(12, 105);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 13);
            this.label3.TabIndex = 14;
            this.label3.Text = "Formatting";
            // 
            // chkTextOnly
            // 
            this.chkTextOnly.AutoSize = true;
            this.chkTextOnly.BackColor = System.Drawing.Color.Transparent;
            this.chkTextOnly.Location = new System.Drawing.Point(261, 12);
            this.chkTextOnly.Name = "chkTextOnly";
            this.chkTextOnly.Size = new System.Drawing.Size(71, 17);
            this.chkTextOnly.TabIndex = 16;
            this.chkTextOnly.Text = "Text Only";
            this.chkTextOnly.UseVisualStyleBackColor = false;
            // 
            // lblImagesFormat
            // 
            this.lblImagesFormat.AutoSize = true;
            this.lblImagesFormat.BackColor = System.Drawing.Color.Transparent;
            this.lblImagesFormat.Location = new System.Drawing.Point(258, 39);
            this.lblImagesFormat.Name = "lblImagesFormat";
            this.lblImagesFormat.Size = new System.Drawing.Size(71, 13);
            this.lblImagesFormat.TabIndex = 10;
            this.lblImagesFormat.Text = "Image Format";
            // 
            // cmbImagesFormat
            // 
            this.cmbImagesFormat.FormattingEnabled = true;
            this.cmbImagesFormat.Items.AddRange(new object[] {
            "Gif",
            "Jpeg",
            "Png",
            "Pdf"});
            this.cmbImagesFormat.Location = new System.Drawing.Point(383, 37);
            this.cmbImagesFormat.Name = "cmbImagesFormat";
            this.cmbImagesFormat.Size = new System.Drawing.Size(92, 21);
            this.cmbImagesFormat.TabIndex = 17;
            // 
            // radioPages
            // 
            this.radioPages.AutoSize = true;
            this.radioPages.BackColor = System.Drawing.Color.Transparent;
            this.radioPages.Location = new System.Drawing.Point(12, 35);
            this.radioPages.Name = "radioPages";
            this.radioPages.Size = new System.Drawing.Size(55, 17);
            this.radioPages.TabIndex = 13;
            this.radioPages.Text = "Pages";
            this.radioPages.UseVisualStyleBackColor = false;
            this.radioPages.CheckedChanged += new System.EventHandler(this.radioPages_CheckedChanged);
            // 
            // radioAll
            // 
            this.radioAll.AutoSize = true;
            this.radioAll.BackColor = System.Drawing.Color.Transparent;
            this.radioAll.Checked = true;
            this.radioAll.Location = new System.Drawing.Point(12, 12);
            this.radioAll.Name = "radioAll";
            this.radioAll.Size = new System.Drawing.Size(36, 17);
            this.radioAll.TabIndex = 12;
            this.radioAll.TabStop = true;
            this.radioAll.Text = "All";
            this.radioAll.UseVisualStyleBackColor = false;
            this.radioAll.CheckedChanged += new System.EventHandler(this.radioAll_CheckedChanged);
            // 
            // cmbFormatting
            // 
            this.cmbFormatting.FormattingEnabled = true;
            this.cmbFormatting.Location = new System.Drawing.Point(79, 106);
            this.cmbFormatting.Name = "cmbFormatting";
            this.cmbFormatting.Size = new System.Drawing.Size(159, 21);
            this.cmbFormatting.TabIndex = 18;
            // 
            // txtPagesNumber
            // 
            this.txtPagesNumber.Location = new System.Drawing.Point(79, 34);
            this.txtPagesNumber.Name = "txtPagesNumber";
            this.txtPagesNumber.Size = new System.Drawing.Size(159, 20);
            this.txtPagesNumber.TabIndex = 15;
            // 
            // lblImagesRes
            // 
            this.lblImagesRes.AutoSize = true;
            this.lblImagesRes.BackColor = System.Drawing.Color.Transparent;
            this.lblImagesRes.Location = new System.Drawing.Point(258, 69);
            this.lblImagesRes.Name = "lblImagesRes";
            this.lblImagesRes.Size = new System.Drawing.Size(89, 13);
            this.lblImagesRes.TabIndex = 11;
            this.lblImagesRes.Text = "Image Resolution";
            // 
            // txtImageRes
            // 
            this.txtImageRes.Location = new System.Drawing.Point(383, 68);
            this.txtImageRes.Name = "txtImageRes";
            this.txtImageRes.Size = new System.Drawing.Size(92, 20);
            this.txtImageRes.TabIndex = 19;
            this.txtImageRes.Text = "96";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(32, 57);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(206, 43);
            this.label1.TabIndex = 22;
            this.label1.Text = "Enter page number and/or pages ranges seperated by commas. For example, 1,3,5-12";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(400, 130);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 27);
            this.btnCancel.TabIndex = 24;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(305, 130);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 27);
            this.btnOK.TabIndex = 23;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // frmMailExport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(493, 171);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.chkTextOnly);
            this.Controls.Add(this.lblImagesFormat);
            this.Controls.Add(this.cmbImagesFormat);
            this.Controls.Add(this.radioPages);
            this.Controls.Add(this.radioAll);
            this.Controls.Add(this.cmbFormatting);
            this.Controls.Add(this.txtPagesNumber);
            this.Controls.Add(this.lblImagesRes);
            this.Controls.Add(this.txtImageRes);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMailExport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Email Export";
            this.Load += new System.EventHandler(this.frmMailExport_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private Infragistics.Win.Misc.UltraButton btnOK;
        private Infragistics.Win.Misc.UltraButton btnCancel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox chkTextOnly;
        private System.Windows.Forms.Label lblImagesFormat;
        private System.Windows.Forms.ComboBox cmbImagesFormat;
        private System.Windows.Forms.RadioButton radioPages;
        private System.Windows.Forms.RadioButton radioAll;
        private System.Windows.Forms.ComboBox cmbFormatting;
        private System.Windows.Forms.TextBox txtPagesNumber;
        private System.Windows.Forms.Label lblImagesRes;
        private System.Windows.Forms.TextBox txtImageRes;
        private System.Windows.Forms.Label label1;
    }
}
