namespace Hyper_Crypt_Updater
{
    partial class Updater_Main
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Updater_Main));
            this.downloadButton = new System.Windows.Forms.Button();
            this.updateWorker = new System.ComponentModel.BackgroundWorker();
            this.newVersionLabel = new System.Windows.Forms.Label();
            this.newVersionLabelNum = new System.Windows.Forms.Label();
            this.upToDateLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // downloadButton
            // 
            this.downloadButton.BackColor = System.Drawing.Color.PaleGreen;
            this.downloadButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.downloadButton.Font = new System.Drawing.Font("Lucida Sans", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.downloadButton.Location = new System.Drawing.Point(91, 80);
            this.downloadButton.Name = "downloadButton";
            this.downloadButton.Size = new System.Drawing.Size(134, 42);
            this.downloadButton.TabIndex = 0;
            this.downloadButton.Text = "Download";
            this.downloadButton.UseVisualStyleBackColor = false;
            this.downloadButton.Click += new System.EventHandler(this.downloadButton_Click);
            // 
            // updateWorker
            // 
            this.updateWorker.WorkerReportsProgress = true;
            this.updateWorker.WorkerSupportsCancellation = true;
            this.updateWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.updateWorker_DoWork);
            this.updateWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.updateWorker_Complete);
            // 
            // newVersionLabel
            // 
            this.newVersionLabel.AutoSize = true;
            this.newVersionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.newVersionLabel.ForeColor = System.Drawing.Color.LawnGreen;
            this.newVersionLabel.Location = new System.Drawing.Point(52, 29);
            this.newVersionLabel.Name = "newVersionLabel";
            this.newVersionLabel.Size = new System.Drawing.Size(154, 18);
            this.newVersionLabel.TabIndex = 1;
            this.newVersionLabel.Text = "New version available:";
            this.newVersionLabel.Visible = false;
            // 
            // newVersionLabelNum
            // 
            this.newVersionLabelNum.AutoSize = true;
            this.newVersionLabelNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.newVersionLabelNum.ForeColor = System.Drawing.Color.Aqua;
            this.newVersionLabelNum.Location = new System.Drawing.Point(206, 29);
            this.newVersionLabelNum.Name = "newVersionLabelNum";
            this.newVersionLabelNum.Size = new System.Drawing.Size(52, 18);
            this.newVersionLabelNum.TabIndex = 2;
            this.newVersionLabelNum.Text = "1.0.0.0";
            this.newVersionLabelNum.Visible = false;
            // 
            // upToDateLabel
            // 
            this.upToDateLabel.AutoSize = true;
            this.upToDateLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.upToDateLabel.ForeColor = System.Drawing.Color.LightGreen;
            this.upToDateLabel.Location = new System.Drawing.Point(112, 47);
            this.upToDateLabel.Name = "upToDateLabel";
            this.upToDateLabel.Size = new System.Drawing.Size(88, 20);
            this.upToDateLabel.TabIndex = 3;
            this.upToDateLabel.Text = "Up to date!";
            this.upToDateLabel.Visible = false;
            // 
            // Updater_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DimGray;
            this.ClientSize = new System.Drawing.Size(307, 151);
            this.Controls.Add(this.upToDateLabel);
            this.Controls.Add(this.newVersionLabelNum);
            this.Controls.Add(this.newVersionLabel);
            this.Controls.Add(this.downloadButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Updater_Main";
            this.Text = "Hyper Crypt Updater";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.Button downloadButton;
        public System.ComponentModel.BackgroundWorker updateWorker;
        private System.Windows.Forms.Label newVersionLabel;
        private System.Windows.Forms.Label newVersionLabelNum;
        private System.Windows.Forms.Label upToDateLabel;
    }
}
