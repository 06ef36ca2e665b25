namespace SendHTTPtool
{
    partial class PostDataFRM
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
            this.TBpostData = new System.Windows.Forms.TextBox();
            this.BTNok = new System.Windows.Forms.Button();
            this.BTNcancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // TBpostData
            // 
            this.TBpostData.AcceptsReturn = true;
            this.TBpostData.AcceptsTab = true;
            this.TBpostData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TBpostData.Location = new System.Drawing.Point(12, 12);
            this.TBpostData.Multiline = true;
            this.TBpostData.Name = "TBpostData";
            this.TBpostData.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.TBpostData.Size = new System.Drawing.Size(460, 300);
            this.TBpostData.TabIndex = 0;
            this.TBpostData.WordWrap = false;
            // 
            // BTNok
            // 
            this.BTNok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTNok.Location = new System.Drawing.Point(316, 322);
            this.BTNok.Name = "BTNok";
            this.BTNok.Size = new System.Drawing.Size(75, 27);
            this.BTNok.TabIndex = 1;
            this.BTNok.Text = "OK";
            this.BTNok.UseVisualStyleBackColor = true;
            this.BTNok.Click += new System.EventHandler(this.BTNok_Click);
            // 
            // BTNcancel
            // 
            this.BTNcancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTNcancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BTNcancel.Location = new System.Drawing.Point(397, 322);
            this.BTNcancel.Name = "BTNcancel";
            this.BTNcancel.Size = new System.Drawing.Size(75, 27);
            this.BTNcancel.TabIndex = 2;
            this.BTNcancel.Text = "Cancel";
            this.BTNcancel.UseVisualStyleBackColor = true;
            // 
            // PostDataFRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(221, 235, 252);
            this.CancelButton = this.BTNcancel;
            this.ClientSize = new System.Drawing.Size(484, 361);
            this.Controls.Add(this.BTNcancel);
            this.Controls.Add(this.BTNok);
            this.Controls.Add(this.TBpostData);
            this.Icon = global::SendHTTPtool.Properties.Resources.SendHTTPToolICON;
            this.Name = "PostDataFRM";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Post Data";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.TextBox TBpostData;
        private System.Windows.Forms.Button BTNok;
        private System.Windows.Forms.Button BTNcancel;
    }
}
