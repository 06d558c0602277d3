namespace PI_FileSearch
{
    partial class MainForm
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
            this.btnSearch = new System.Windows.Forms.Button();
            this.lblDocuments = new System.Windows.Forms.Label();
            this.lstDocuments = new System.Windows.Forms.ListBox();
            this.lblImages = new System.Windows.Forms.Label();
            this.lstImages = new System.Windows.Forms.ListBox();
            this.lblVideos = new System.Windows.Forms.Label();
            this.lstVideos = new System.Windows.Forms.ListBox();
            this.lblKeywords = new System.Windows.Forms.Label();
            this.lstKeywords = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(12, 12);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(100, 28);
            this.btnSearch.TabIndex = 0;
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblDocuments
            // 
            this.lblDocuments.AutoSize = true;
            this.lblDocuments.Location = new System.Drawing.Point(12, 52);
            this.lblDocuments.Name = "lblDocuments";
            this.lblDocuments.Text = "Documents";
            // 
            // lstDocuments
            // 
            this.lstDocuments.HorizontalScrollbar = true;
            this.lstDocuments.Location = new System.Drawing.Point(12, 72);
            this.lstDocuments.Name = "lstDocuments";
            this.lstDocuments.Size = new System.Drawing.Size(320, 260);
            this.lstDocuments.TabIndex = 1;
            this.lstDocuments.SelectedIndexChanged += new System.EventHandler(this.lstDocuments_SelectedIndexChanged);
            // 
            // lblImages
            // 
            this.lblImages.AutoSize = true;
            this.lblImages.Location = new System.Drawing.Point(344, 52);
            this.lblImages.Name = "lblImages";
            this.lblImages.Text = "Images";
            // 
            // lstImages
            // 
            this.lstImages.HorizontalScrollbar = true;
            this.lstImages.Location = new System.Drawing.Point(344, 72);
            this.lstImages.Name = "lstImages";
            this.lstImages.Size = new System.Drawing.Size(320, 260);
            this.lstImages.TabIndex = 2;
            // 
            // lblVideos
            // 
            this.lblVideos.AutoSize = true;
            this.lblVideos.Location = new System.Drawing.Point(676, 52);
            this.lblVideos.Name = "lblVideos";
            this.lblVideos.Text = "Videos";
            // 
            // lstVideos
            // 
            this.lstVideos.HorizontalScrollbar = true;
            this.lstVideos.Location = new System.Drawing.Point(676, 72);
            this.lstVideos.Name = "lstVideos";
            this.lstVideos.Size = new System.Drawing.Size(320, 260);
            this.lstVideos.TabIndex = 3;
            // 
            // lblKeywords
            // 
            this.lblKeywords.AutoSize = true;
            this.lblKeywords.Location = new System.Drawing.Point(12, 344);
            this.lblKeywords.Name = "lblKeywords";
            this.lblKeywords.Text = "Keywords in the selected document";
            // 
            // lstKeywords
            // 
            this.lstKeywords.HorizontalScrollbar = true;
            this.lstKeywords.Location = new System.Drawing.Point(12, 364);
            this.lstKeywords.Name = "lstKeywords";
            this.lstKeywords.Size = new System.Drawing.Size(984, 200);
            this.lstKeywords.TabIndex = 4;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 576);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.lblDocuments);
            this.Controls.Add(this.lstDocuments);
            this.Controls.Add(this.lblImages);
            this.Controls.Add(this.lstImages);
            this.Controls.Add(this.lblVideos);
            this.Controls.Add(this.lstVideos);
            this.Controls.Add(this.lblKeywords);
            this.Controls.Add(this.lstKeywords);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Key Alert";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label lblDocuments;
        private System.Windows.Forms.ListBox lstDocuments;
        private System.Windows.Forms.Label lblImages;
        private System.Windows.Forms.ListBox lstImages;
        private System.Windows.Forms.Label lblVideos;
        private System.Windows.Forms.ListBox lstVideos;
        private System.Windows.Forms.Label lblKeywords;
        private System.Windows.Forms.ListBox lstKeywords;
    }
}
