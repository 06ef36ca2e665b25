namespace SendHTTPtool
{
    partial class FRMreportView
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
            this.TBreport = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // TBreport
            // 
            this.TBreport.BackColor = System.Drawing.Color.Snow;
            this.TBreport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TBreport.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBreport.Location = new System.Drawing.Point(0, 0);
            this.TBreport.Multiline = true;
            this.TBreport.Name = "TBreport";
            this.TBreport.ReadOnly = true;
            this.TBreport.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.TBreport.Size = new System.Drawing.Size(684, 561);
            this.TBreport.TabIndex = 0;
            this.TBreport.WordWrap = false;
            // 
            // FRMreportView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 561);
            this.Controls.Add(this.TBreport);
            this.Icon = global::SendHTTPtool.Properties.Resources.SendHTTPToolICON;
            this.Name = "FRMreportView";
            this.Text = "Full Report";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.TextBox TBreport;
    }
}
