namespace SendHTTPtool
{
    partial class AboutT
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.LBproductName = new System.Windows.Forms.Label();
            this.LBversion = new System.Windows.Forms.Label();
            this.BTNok = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::SendHTTPtool.Properties.Resources.WINLOGO50x50;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(50, 50);
            this.pictureBox1.TabStop = false;
            // 
            // LBproductName
            // 
            this.LBproductName.AutoSize = true;
            this.LBproductName.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBproductName.Location = new System.Drawing.Point(76, 14);
            this.LBproductName.Name = "LBproductName";
            this.LBproductName.Size = new System.Drawing.Size(120, 19);
            this.LBproductName.TabIndex = 0;
            // 
            // LBversion
            // 
            this.LBversion.AutoSize = true;
            this.LBversion.Location = new System.Drawing.Point(77, 42);
            this.LBversion.Name = "LBversion";
            this.LBversion.Size = new System.Drawing.Size(60, 13);
            this.LBversion.TabIndex = 1;
            // 
            // BTNok
            // 
            this.BTNok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BTNok.Location = new System.Drawing.Point(197, 76);
            this.BTNok.Name = "BTNok";
            this.BTNok.Size = new System.Drawing.Size(75, 27);
            this.BTNok.TabIndex = 2;
            this.BTNok.Text = "OK";
            this.BTNok.UseVisualStyleBackColor = true;
            // 
            // AboutT
            // 
            this.AcceptButton = this.BTNok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(221, 235, 252);
            this.CancelButton = this.BTNok;
            this.ClientSize = new System.Drawing.Size(284, 115);
            this.Controls.Add(this.BTNok);
            this.Controls.Add(this.LBversion);
            this.Controls.Add(this.LBproductName);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = global::SendHTTPtool.Properties.Resources.SendHTTPToolICON;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutT";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label LBproductName;
        private System.Windows.Forms.Label LBversion;
        private System.Windows.Forms.Button BTNok;
    }
}
