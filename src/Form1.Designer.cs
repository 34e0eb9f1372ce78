namespace WinStarPosApp
{
    partial class Form1
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.txtAllProcesses = new System.Windows.Forms.TextBox();
            this.button3 = new System.Windows.Forms.Button();
            this.nArgs = new System.Windows.Forms.Label();
            this.Tpos = new System.Windows.Forms.Button();
            this.TermPda = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.UpdatePos = new System.Windows.Forms.Button();
            this.InstallUpdate = new System.Windows.Forms.Button();
            this.SpinnerBox = new System.Windows.Forms.PictureBox();
            this.DownloadLabel = new System.Windows.Forms.Label();
            this.DwlStop = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinnerBox)).BeginInit();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(332, 49);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(153, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "Star Pos Program";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.Click_StartPos);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(606, 49);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(153, 23);
            this.button2.TabIndex = 1;
            this.button2.Text = "Star Pda Print Program";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.Click_StartPda);
            // 
            // txtAllProcesses
            // 
            this.txtAllProcesses.Location = new System.Drawing.Point(12, 49);
            this.txtAllProcesses.Multiline = true;
            this.txtAllProcesses.Name = "txtAllProcesses";
            this.txtAllProcesses.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtAllProcesses.Size = new System.Drawing.Size(301, 339);
            this.txtAllProcesses.TabIndex = 2;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(12, 394);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(110, 23);
            this.button3.TabIndex = 3;
            this.button3.Text = "View Applications";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.Click_ViewPgms);
            // 
            // nArgs
            // 
            this.nArgs.AutoSize = true;
            this.nArgs.Location = new System.Drawing.Point(12, 9);
            this.nArgs.Name = "nArgs";
            this.nArgs.Size = new System.Drawing.Size(38, 15);
            this.nArgs.TabIndex = 4;
            this.nArgs.Text = "nArgs";
            // 
            // Tpos
            // 
            this.Tpos.Location = new System.Drawing.Point(150, 394);
            this.Tpos.Name = "Tpos";
            this.Tpos.Size = new System.Drawing.Size(75, 23);
            this.Tpos.TabIndex = 5;
            this.Tpos.Text = "TermPos";
            this.Tpos.UseVisualStyleBackColor = true;
            this.Tpos.Click += new System.EventHandler(this.Click_TermPos);
            // 
            // TermPda
            // 
            this.TermPda.Location = new System.Drawing.Point(238, 394);
            this.TermPda.Name = "TermPda";
            this.TermPda.Size = new System.Drawing.Size(75, 23);
            this.TermPda.TabIndex = 6;
            this.TermPda.Text = "TermPda";
            this.TermPda.UseVisualStyleBackColor = true;
            this.TermPda.Click += new System.EventHandler(this.Click_TermPda);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(389, 78);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(35, 35);
            this.pictureBox1.TabIndex = 7;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(668, 78);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(35, 35);
            this.pictureBox2.TabIndex = 8;
            this.pictureBox2.TabStop = false;
            // 
            // UpdatePos
            // 
            this.UpdatePos.Location = new System.Drawing.Point(332, 271);
            this.UpdatePos.Name = "UpdatePos";
            this.UpdatePos.Size = new System.Drawing.Size(153, 23);
            this.UpdatePos.TabIndex = 9;
            this.UpdatePos.Text = "Download Update";
            this.UpdatePos.UseVisualStyleBackColor = true;
            this.UpdatePos.Click += new System.EventHandler(this.Click_Update_Pos);
            // 
            // InstallUpdate
            // 
            this.InstallUpdate.Location = new System.Drawing.Point(606, 271);
            this.InstallUpdate.Name = "InstallUpdate";
            this.InstallUpdate.Size = new System.Drawing.Size(142, 23);
            this.InstallUpdate.TabIndex = 10;
            this.InstallUpdate.Text = "Install Update";
            this.InstallUpdate.UseVisualStyleBackColor = true;
            this.InstallUpdate.Click += new System.EventHandler(this.Click_InstallUpd);
            // 
            // SpinnerBox
            // 
            this.SpinnerBox.Image = ((System.Drawing.Image)(resources.GetObject("SpinnerBox.Image")));
            this.SpinnerBox.Location = new System.Drawing.Point(374, 300);
            this.SpinnerBox.Name = "SpinnerBox";
            this.SpinnerBox.Size = new System.Drawing.Size(66, 67);
            this.SpinnerBox.TabIndex = 11;
            this.SpinnerBox.TabStop = false;
            this.SpinnerBox.Visible = false;
            // 
            // DownloadLabel
            // 
            this.DownloadLabel.AutoSize = true;
            this.DownloadLabel.Location = new System.Drawing.Point(332, 370);
            this.DownloadLabel.Name = "DownloadLabel";
            this.DownloadLabel.Size = new System.Drawing.Size(113, 15);
            this.DownloadLabel.TabIndex = 13;
            this.DownloadLabel.Text = "File Downloaded Ok";
            // 
            // DwlStop
            // 
            this.DwlStop.Location = new System.Drawing.Point(332, 432);
            this.DwlStop.Name = "DwlStop";
            this.DwlStop.Size = new System.Drawing.Size(153, 23);
            this.DwlStop.TabIndex = 14;
            this.DwlStop.Text = "DownLod End";
            this.DwlStop.UseVisualStyleBackColor = true;
            this.DwlStop.Click += new System.EventHandler(this.Click_Download_Ended);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 420);
            this.Controls.Add(this.DwlStop);
            this.Controls.Add(this.DownloadLabel);
            this.Controls.Add(this.SpinnerBox);
            this.Controls.Add(this.InstallUpdate);
            this.Controls.Add(this.UpdatePos);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.TermPda);
            this.Controls.Add(this.Tpos);
            this.Controls.Add(this.nArgs);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.txtAllProcesses);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Windows Star Apps 1.0";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinnerBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.TextBox txtAllProcesses;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label nArgs;
        private System.Windows.Forms.Button Tpos;
        private System.Windows.Forms.Button TermPda;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Button UpdatePos;
        private System.Windows.Forms.Button InstallUpdate;
        private System.Windows.Forms.PictureBox SpinnerBox;
        private System.Windows.Forms.Label DownloadLabel;
        private System.Windows.Forms.Button DwlStop;
    }
}
