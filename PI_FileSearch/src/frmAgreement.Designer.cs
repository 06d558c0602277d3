namespace PI_FileSearch
{
    partial class frmAgreement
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
            this.lblTitle = new System.Windows.Forms.Label();
            this.rtAgreement = new System.Windows.Forms.RichTextBox();
            this.chkIAgree = new System.Windows.Forms.CheckBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnAccept = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new System.Drawing.Point(17, 16);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(189, 17);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Key Alert Install Agreements:";
            // 
            // rtAgreement
            // 
            this.rtAgreement.Location = new System.Drawing.Point(21, 54);
            this.rtAgreement.Margin = new System.Windows.Forms.Padding(4);
            this.rtAgreement.Name = "rtAgreement";
            this.rtAgreement.ReadOnly = true;
            this.rtAgreement.Size = new System.Drawing.Size(784, 322);
            this.rtAgreement.TabIndex = 1;
            this.rtAgreement.Text = "";
            // 
            // chkIAgree
            // 
            this.chkIAgree.AutoSize = true;
            this.chkIAgree.Location = new System.Drawing.Point(21, 385);
            this.chkIAgree.Margin = new System.Windows.Forms.Padding(4);
            this.chkIAgree.Name = "chkIAgree";
            this.chkIAgree.Size = new System.Drawing.Size(72, 21);
            this.chkIAgree.TabIndex = 2;
            this.chkIAgree.Text = "I Agree";
            this.chkIAgree.UseVisualStyleBackColor = true;
            this.chkIAgree.Click += new System.EventHandler(this.chkIAgree_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(705, 425);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 28);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnAccept
            // 
            this.btnAccept.Enabled = false;
            this.btnAccept.Location = new System.Drawing.Point(597, 425);
            this.btnAccept.Margin = new System.Windows.Forms.Padding(4);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(100, 28);
            this.btnAccept.TabIndex = 4;
            this.btnAccept.Text = "Accept";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // frmAgreement
            // 
            this.AcceptButton = this.btnAccept;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(823, 475);
            this.ControlBox = false;
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.chkIAgree);
            this.Controls.Add(this.rtAgreement);
            this.Controls.Add(this.lblTitle);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAgreement";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Key Alert Install";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.RichTextBox rtAgreement;
        private System.Windows.Forms.CheckBox chkIAgree;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnAccept;
    }
}
