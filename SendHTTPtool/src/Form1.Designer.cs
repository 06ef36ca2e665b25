namespace SendHTTPtool
{
    partial class Form1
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.BTNcancelReq = new System.Windows.Forms.Button();
            this.BTNsendRequest = new System.Windows.Forms.Button();
            this.label20 = new System.Windows.Forms.Label();
            this.grouper3 = new Grouper();
            this.BTNviewFullReport = new System.Windows.Forms.Button();
            this.CBautoOpenReport = new System.Windows.Forms.CheckBox();
            this.PBstatuspic = new System.Windows.Forms.PictureBox();
            this.LBresTime = new System.Windows.Forms.Label();
            this.lbstatusCode = new System.Windows.Forms.RichTextBox();
            this.CBURL = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.progressBar2 = new ProgressBar();
            this.ChBIsProxy = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new Grouper();
            this.label22 = new System.Windows.Forms.Label();
            this.TBproxyPassword = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.TBproxyUserName = new System.Windows.Forms.TextBox();
            this.ChboxIsProxyCred = new System.Windows.Forms.CheckBox();
            this.TBproxy = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.TBport = new System.Windows.Forms.MaskedTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.TBmaxRedir = new System.Windows.Forms.NumericUpDown();
            this.CHboxIsAdvanceConf = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new Grouper();
            this.label13 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.TBCredPass = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.TBCredUser = new System.Windows.Forms.TextBox();
            this.CBAuthLevel = new System.Windows.Forms.ComboBox();
            this.CBoxCredential = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.CombImpLevel = new System.Windows.Forms.ComboBox();
            this.grouper2 = new Grouper();
            this.LBcheckAll = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.label18 = new System.Windows.Forms.Label();
            this.grouper1 = new Grouper();
            this.LBopenDataFRM = new System.Windows.Forms.Label();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.TBsizeOfPost = new System.Windows.Forms.NumericUpDown();
            this.CBsendChunk = new System.Windows.Forms.CheckBox();
            this.label17 = new System.Windows.Forms.Label();
            this.CBCachePolicy = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.TBreadORwriteTimeout = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.TBtimeoutSec = new System.Windows.Forms.NumericUpDown();
            this.CHboxMethod = new System.Windows.Forms.ComboBox();
            this.ChBisPipe = new System.Windows.Forms.CheckBox();
            this.CBprotocol = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.RefreshTimerOnNoConnection = new System.Windows.Forms.Timer(this.components);
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.progressBar1 = new ProgressBar();
            this.panel1.SuspendLayout();
            this.grouper3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PBstatuspic)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TBmaxRedir)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.grouper2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.grouper1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TBsizeOfPost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TBreadORwriteTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TBtimeoutSec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.BTNcancelReq);
            this.panel1.Controls.Add(this.BTNsendRequest);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Controls.Add(this.grouper3);
            this.panel1.Controls.Add(this.CBURL);
            this.panel1.Controls.Add(this.label24);
            this.panel1.Controls.Add(this.label25);
            this.panel1.Controls.Add(this.progressBar2);
            this.panel1.Controls.Add(this.ChBIsProxy);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.TBmaxRedir);
            this.panel1.Controls.Add(this.CHboxIsAdvanceConf);
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Controls.Add(this.grouper2);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.grouper1);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.CBCachePolicy);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.TBreadORwriteTimeout);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.TBtimeoutSec);
            this.panel1.Controls.Add(this.CHboxMethod);
            this.panel1.Controls.Add(this.ChBisPipe);
            this.panel1.Controls.Add(this.CBprotocol);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.checkBox1);
            this.panel1.Location = new System.Drawing.Point(8, 112);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(918, 575);
            this.panel1.TabIndex = 2;
            // 
            // BTNcancelReq
            // 
            this.BTNcancelReq.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.BTNcancelReq.Image = global::SendHTTPtool.Properties.Resources.stop8686;
            this.BTNcancelReq.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BTNcancelReq.Location = new System.Drawing.Point(12, 499);
            this.BTNcancelReq.Name = "BTNcancelReq";
            this.BTNcancelReq.Size = new System.Drawing.Size(120, 39);
            this.BTNcancelReq.TabIndex = 32;
            this.BTNcancelReq.Text = "Cancel";
            this.BTNcancelReq.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTNcancelReq.UseVisualStyleBackColor = true;
            this.BTNcancelReq.Visible = false;
            this.BTNcancelReq.Click += new System.EventHandler(this.BTNcancelReq_Click);
            // 
            // BTNsendRequest
            // 
            this.BTNsendRequest.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.BTNsendRequest.Image = global::SendHTTPtool.Properties.Resources.Internet_Config;
            this.BTNsendRequest.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BTNsendRequest.Location = new System.Drawing.Point(12, 429);
            this.BTNsendRequest.Name = "BTNsendRequest";
            this.BTNsendRequest.Size = new System.Drawing.Size(120, 39);
            this.BTNsendRequest.TabIndex = 31;
            this.BTNsendRequest.Text = "Send Request\r\nNow";
            this.BTNsendRequest.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTNsendRequest.UseVisualStyleBackColor = true;
            this.BTNsendRequest.Click += new System.EventHandler(this.BTNsendRequest_Click);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label20.ForeColor = System.Drawing.Color.DarkBlue;
            this.label20.Location = new System.Drawing.Point(149, 421);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(161, 15);
            this.label20.TabIndex = 4;
            this.label20.Text = "Response From Web Server";
            // 
            // grouper3
            // 
            this.grouper3.BackgroundColor = System.Drawing.Color.FromArgb(197, 221, 251);
            this.grouper3.BackgroundGradientColor = System.Drawing.Color.FromArgb(197, 221, 251);
            this.grouper3.BackgroundGradientMode = Grouper.GroupBoxGradientMode.None;
            this.grouper3.BorderColor = System.Drawing.Color.Silver;
            this.grouper3.BorderThickness = 1.0F;
            this.grouper3.Controls.Add(this.BTNviewFullReport);
            this.grouper3.Controls.Add(this.CBautoOpenReport);
            this.grouper3.Controls.Add(this.PBstatuspic);
            this.grouper3.Controls.Add(this.LBresTime);
            this.grouper3.Controls.Add(this.lbstatusCode);
            this.grouper3.CustomGroupBoxColor = System.Drawing.Color.Snow;
            this.grouper3.GroupImage = null;
            this.grouper3.GroupTitle = "";
            this.grouper3.Location = new System.Drawing.Point(140, 419);
            this.grouper3.Name = "grouper3";
            this.grouper3.Padding = new System.Windows.Forms.Padding(20);
            this.grouper3.PaintGroupBox = false;
            this.grouper3.RoundCorners = 4;
            this.grouper3.ShadowColor = System.Drawing.Color.DarkGray;
            this.grouper3.ShadowControl = false;
            this.grouper3.ShadowThickness = 3;
            this.grouper3.Size = new System.Drawing.Size(489, 119);
            this.grouper3.TabIndex = 65;
            // 
            // BTNviewFullReport
            // 
            this.BTNviewFullReport.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.BTNviewFullReport.Image = global::SendHTTPtool.Properties.Resources.view_right;
            this.BTNviewFullReport.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BTNviewFullReport.Location = new System.Drawing.Point(372, 23);
            this.BTNviewFullReport.Name = "BTNviewFullReport";
            this.BTNviewFullReport.Size = new System.Drawing.Size(103, 39);
            this.BTNviewFullReport.TabIndex = 30;
            this.BTNviewFullReport.Text = "View Full\r\nReport";
            this.BTNviewFullReport.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTNviewFullReport.UseVisualStyleBackColor = true;
            this.BTNviewFullReport.Visible = false;
            this.BTNviewFullReport.Click += new System.EventHandler(this.BTNviewFullReport_Click);
            // 
            // CBautoOpenReport
            // 
            this.CBautoOpenReport.AutoSize = true;
            this.CBautoOpenReport.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.CBautoOpenReport.ForeColor = System.Drawing.Color.Black;
            this.CBautoOpenReport.Location = new System.Drawing.Point(12, 23);
            this.CBautoOpenReport.Name = "CBautoOpenReport";
            this.CBautoOpenReport.Size = new System.Drawing.Size(237, 18);
            this.CBautoOpenReport.TabIndex = 29;
            this.CBautoOpenReport.Text = "Automatically open report when done ";
            this.CBautoOpenReport.UseVisualStyleBackColor = true;
            this.CBautoOpenReport.CheckedChanged += new System.EventHandler(this.CBautoOpenReport_CheckedChanged);
            // 
            // PBstatuspic
            // 
            this.PBstatuspic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PBstatuspic.Location = new System.Drawing.Point(12, 44);
            this.PBstatuspic.Name = "PBstatuspic";
            this.PBstatuspic.Size = new System.Drawing.Size(30, 30);
            this.PBstatuspic.TabIndex = 0;
            this.PBstatuspic.TabStop = false;
            this.PBstatuspic.Visible = false;
            // 
            // LBresTime
            // 
            this.LBresTime.AutoSize = true;
            this.LBresTime.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LBresTime.Location = new System.Drawing.Point(10, 98);
            this.LBresTime.Name = "LBresTime";
            this.LBresTime.Size = new System.Drawing.Size(75, 16);
            this.LBresTime.TabIndex = 28;
            this.LBresTime.Text = "Resp Time";
            this.LBresTime.Visible = false;
            // 
            // lbstatusCode
            // 
            this.lbstatusCode.BackColor = System.Drawing.Color.FromArgb(197, 221, 251);
            this.lbstatusCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbstatusCode.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lbstatusCode.Location = new System.Drawing.Point(50, 44);
            this.lbstatusCode.Name = "lbstatusCode";
            this.lbstatusCode.ReadOnly = true;
            this.lbstatusCode.Size = new System.Drawing.Size(315, 51);
            this.lbstatusCode.TabIndex = 26;
            this.lbstatusCode.Text = "Status";
            this.lbstatusCode.Visible = false;
            // 
            // CBURL
            // 
            this.CBURL.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.CBURL.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CBURL.FormattingEnabled = true;
            this.CBURL.Location = new System.Drawing.Point(76, 35);
            this.CBURL.Name = "CBURL";
            this.CBURL.Size = new System.Drawing.Size(343, 21);
            this.CBURL.Sorted = true;
            this.CBURL.TabIndex = 52;
            this.CBURL.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CBURL_KeyDown);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label24.ForeColor = System.Drawing.Color.Black;
            this.label24.Location = new System.Drawing.Point(131, 305);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(68, 16);
            this.label24.TabIndex = 35;
            this.label24.Text = "Max Auto";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label25.ForeColor = System.Drawing.Color.Black;
            this.label25.Location = new System.Drawing.Point(131, 318);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(81, 16);
            this.label25.TabIndex = 36;
            this.label25.Text = "Rediraction";
            // 
            // progressBar2
            // 
            this.progressBar2.BackColor = System.Drawing.Color.Transparent;
            this.progressBar2.Location = new System.Drawing.Point(13, 474);
            this.progressBar2.Name = "progressBar2";
            this.progressBar2.Size = new System.Drawing.Size(119, 19);
            this.progressBar2.TabIndex = 48;
            this.progressBar2.TabStop = false;
            this.progressBar2.Visible = false;
            // 
            // ChBIsProxy
            // 
            this.ChBIsProxy.AutoSize = true;
            this.ChBIsProxy.BackColor = System.Drawing.Color.Transparent;
            this.ChBIsProxy.ForeColor = System.Drawing.Color.DarkBlue;
            this.ChBIsProxy.Location = new System.Drawing.Point(648, 213);
            this.ChBIsProxy.Name = "ChBIsProxy";
            this.ChBIsProxy.Size = new System.Drawing.Size(183, 17);
            this.ChBIsProxy.TabIndex = 10;
            this.ChBIsProxy.Text = "Use Proxy To Send The Request";
            this.ChBIsProxy.UseVisualStyleBackColor = false;
            this.ChBIsProxy.CheckedChanged += new System.EventHandler(this.ChBIsProxy_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.BackgroundColor = System.Drawing.Color.Snow;
            this.groupBox1.BackgroundGradientColor = System.Drawing.Color.Snow;
            this.groupBox1.BackgroundGradientMode = Grouper.GroupBoxGradientMode.None;
            this.groupBox1.BorderColor = System.Drawing.Color.Silver;
            this.groupBox1.BorderThickness = 1.0F;
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.TBproxyPassword);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.TBproxyUserName);
            this.groupBox1.Controls.Add(this.ChboxIsProxyCred);
            this.groupBox1.Controls.Add(this.TBproxy);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.TBport);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.CustomGroupBoxColor = System.Drawing.Color.Snow;
            this.groupBox1.Enabled = false;
            this.groupBox1.GroupImage = null;
            this.groupBox1.GroupTitle = "";
            this.groupBox1.Location = new System.Drawing.Point(643, 211);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.groupBox1.PaintGroupBox = false;
            this.groupBox1.RoundCorners = 4;
            this.groupBox1.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBox1.ShadowControl = false;
            this.groupBox1.ShadowThickness = 3;
            this.groupBox1.Size = new System.Drawing.Size(261, 168);
            this.groupBox1.TabIndex = 11;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Enabled = false;
            this.label22.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label22.Location = new System.Drawing.Point(7, 138);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(69, 16);
            this.label22.TabIndex = 31;
            this.label22.Text = "Password";
            // 
            // TBproxyPassword
            // 
            this.TBproxyPassword.BackColor = System.Drawing.Color.LavenderBlush;
            this.TBproxyPassword.Enabled = false;
            this.TBproxyPassword.Location = new System.Drawing.Point(89, 137);
            this.TBproxyPassword.Name = "TBproxyPassword";
            this.TBproxyPassword.PasswordChar = '*';
            this.TBproxyPassword.Size = new System.Drawing.Size(149, 20);
            this.TBproxyPassword.TabIndex = 5;
            this.TBproxyPassword.EnabledChanged += new System.EventHandler(this.textBox_EnabledChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Enabled = false;
            this.label23.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label23.Location = new System.Drawing.Point(7, 112);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(77, 16);
            this.label23.TabIndex = 30;
            this.label23.Text = "User Name";
            // 
            // TBproxyUserName
            // 
            this.TBproxyUserName.BackColor = System.Drawing.Color.LavenderBlush;
            this.TBproxyUserName.Enabled = false;
            this.TBproxyUserName.Location = new System.Drawing.Point(89, 111);
            this.TBproxyUserName.Name = "TBproxyUserName";
            this.TBproxyUserName.Size = new System.Drawing.Size(149, 20);
            this.TBproxyUserName.TabIndex = 4;
            this.TBproxyUserName.EnabledChanged += new System.EventHandler(this.textBox_EnabledChanged);
            // 
            // ChboxIsProxyCred
            // 
            this.ChboxIsProxyCred.AutoSize = true;
            this.ChboxIsProxyCred.Location = new System.Drawing.Point(10, 85);
            this.ChboxIsProxyCred.Name = "ChboxIsProxyCred";
            this.ChboxIsProxyCred.Size = new System.Drawing.Size(135, 17);
            this.ChboxIsProxyCred.TabIndex = 3;
            this.ChboxIsProxyCred.Text = "Use Proxy Credentials?";
            this.ChboxIsProxyCred.UseVisualStyleBackColor = true;
            this.ChboxIsProxyCred.CheckedChanged += new System.EventHandler(this.ChboxIsProxyCred_CheckedChanged);
            // 
            // TBproxy
            // 
            this.TBproxy.AcceptsReturn = true;
            this.TBproxy.BackColor = System.Drawing.Color.LavenderBlush;
            this.TBproxy.Location = new System.Drawing.Point(56, 29);
            this.TBproxy.Name = "TBproxy";
            this.TBproxy.Size = new System.Drawing.Size(182, 20);
            this.TBproxy.TabIndex = 1;
            this.TBproxy.EnabledChanged += new System.EventHandler(this.textBox_EnabledChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label5.Location = new System.Drawing.Point(7, 29);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(45, 16);
            this.label5.TabIndex = 10;
            this.label5.Text = "Proxy";
            // 
            // TBport
            // 
            this.TBport.AllowPromptAsInput = false;
            this.TBport.BackColor = System.Drawing.Color.LavenderBlush;
            this.TBport.CutCopyMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.TBport.HidePromptOnLeave = true;
            this.TBport.Location = new System.Drawing.Point(56, 54);
            this.TBport.Mask = "00000";
            this.TBport.Name = "TBport";
            this.TBport.ResetOnPrompt = false;
            this.TBport.ResetOnSpace = false;
            this.TBport.Size = new System.Drawing.Size(55, 20);
            this.TBport.TabIndex = 2;
            this.TBport.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.TBport.ValidatingType = typeof(int);
            this.TBport.EnabledChanged += new System.EventHandler(this.TBport_EnabledChanged);
            this.TBport.Leave += new System.EventHandler(this.TBport_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label4.Location = new System.Drawing.Point(7, 54);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(34, 16);
            this.label4.TabIndex = 9;
            this.label4.Text = "Port";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label19.ForeColor = System.Drawing.Color.DarkBlue;
            this.label19.Location = new System.Drawing.Point(650, 3);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(103, 15);
            this.label19.TabIndex = 3;
            this.label19.Text = "Headers To Send";
            // 
            // TBmaxRedir
            // 
            this.TBmaxRedir.BackColor = System.Drawing.Color.White;
            this.TBmaxRedir.ForeColor = System.Drawing.Color.Black;
            this.TBmaxRedir.Location = new System.Drawing.Point(218, 310);
            this.TBmaxRedir.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.TBmaxRedir.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.TBmaxRedir.Name = "TBmaxRedir";
            this.TBmaxRedir.Size = new System.Drawing.Size(42, 20);
            this.TBmaxRedir.TabIndex = 9;
            this.TBmaxRedir.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.TBmaxRedir.EnabledChanged += new System.EventHandler(this.NumericUpDown_EnabledChanged);
            // 
            // CHboxIsAdvanceConf
            // 
            this.CHboxIsAdvanceConf.AutoSize = true;
            this.CHboxIsAdvanceConf.BackColor = System.Drawing.Color.Transparent;
            this.CHboxIsAdvanceConf.ForeColor = System.Drawing.Color.DarkBlue;
            this.CHboxIsAdvanceConf.Location = new System.Drawing.Point(648, 384);
            this.CHboxIsAdvanceConf.Name = "CHboxIsAdvanceConf";
            this.CHboxIsAdvanceConf.Size = new System.Drawing.Size(129, 17);
            this.CHboxIsAdvanceConf.TabIndex = 13;
            this.CHboxIsAdvanceConf.Text = "Security Configuration";
            this.CHboxIsAdvanceConf.UseVisualStyleBackColor = false;
            this.CHboxIsAdvanceConf.CheckedChanged += new System.EventHandler(this.CHboxIsAdvanceConf_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.BackgroundColor = System.Drawing.Color.Snow;
            this.groupBox3.BackgroundGradientColor = System.Drawing.Color.Snow;
            this.groupBox3.BackgroundGradientMode = Grouper.GroupBoxGradientMode.None;
            this.groupBox3.BorderColor = System.Drawing.Color.Silver;
            this.groupBox3.BorderThickness = 1.0F;
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.TBCredPass);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.TBCredUser);
            this.groupBox3.Controls.Add(this.CBAuthLevel);
            this.groupBox3.Controls.Add(this.CBoxCredential);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.CombImpLevel);
            this.groupBox3.CustomGroupBoxColor = System.Drawing.Color.Snow;
            this.groupBox3.Enabled = false;
            this.groupBox3.GroupImage = null;
            this.groupBox3.GroupTitle = "";
            this.groupBox3.Location = new System.Drawing.Point(641, 382);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(20);
            this.groupBox3.PaintGroupBox = false;
            this.groupBox3.RoundCorners = 4;
            this.groupBox3.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBox3.ShadowControl = false;
            this.groupBox3.ShadowThickness = 3;
            this.groupBox3.Size = new System.Drawing.Size(263, 156);
            this.groupBox3.TabIndex = 14;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Enabled = false;
            this.label13.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label13.Location = new System.Drawing.Point(7, 131);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(69, 16);
            this.label13.TabIndex = 27;
            this.label13.Text = "Password";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label7.Location = new System.Drawing.Point(7, 22);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(99, 16);
            this.label7.TabIndex = 16;
            this.label7.Text = "Impersonation";
            // 
            // TBCredPass
            // 
            this.TBCredPass.BackColor = System.Drawing.Color.LavenderBlush;
            this.TBCredPass.Enabled = false;
            this.TBCredPass.Location = new System.Drawing.Point(110, 130);
            this.TBCredPass.Name = "TBCredPass";
            this.TBCredPass.PasswordChar = '*';
            this.TBCredPass.Size = new System.Drawing.Size(139, 20);
            this.TBCredPass.TabIndex = 5;
            this.TBCredPass.EnabledChanged += new System.EventHandler(this.textBox_EnabledChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label10.Location = new System.Drawing.Point(7, 51);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(100, 16);
            this.label10.TabIndex = 19;
            this.label10.Text = "Authentication";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Enabled = false;
            this.label12.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label12.Location = new System.Drawing.Point(7, 108);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(77, 16);
            this.label12.TabIndex = 25;
            this.label12.Text = "User Name";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label8.Location = new System.Drawing.Point(7, 37);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(43, 16);
            this.label8.TabIndex = 18;
            this.label8.Text = "Level";
            // 
            // TBCredUser
            // 
            this.TBCredUser.AcceptsReturn = true;
            this.TBCredUser.BackColor = System.Drawing.Color.LavenderBlush;
            this.TBCredUser.Enabled = false;
            this.TBCredUser.Location = new System.Drawing.Point(110, 107);
            this.TBCredUser.Name = "TBCredUser";
            this.TBCredUser.Size = new System.Drawing.Size(139, 20);
            this.TBCredUser.TabIndex = 4;
            this.TBCredUser.EnabledChanged += new System.EventHandler(this.textBox_EnabledChanged);
            // 
            // CBAuthLevel
            // 
            this.CBAuthLevel.BackColor = System.Drawing.Color.LavenderBlush;
            this.CBAuthLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBAuthLevel.FormattingEnabled = true;
            this.CBAuthLevel.Items.AddRange(new object[] {
            "Mutual Auth Requested",
            "Mutual Auth Required",
            "None"});
            this.CBAuthLevel.Location = new System.Drawing.Point(110, 56);
            this.CBAuthLevel.Name = "CBAuthLevel";
            this.CBAuthLevel.Size = new System.Drawing.Size(140, 21);
            this.CBAuthLevel.Sorted = true;
            this.CBAuthLevel.TabIndex = 2;
            this.CBAuthLevel.EnabledChanged += new System.EventHandler(this.ComboBox_EnabledChanged);
            // 
            // CBoxCredential
            // 
            this.CBoxCredential.BackColor = System.Drawing.Color.LavenderBlush;
            this.CBoxCredential.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBoxCredential.FormattingEnabled = true;
            this.CBoxCredential.Items.AddRange(new object[] {
            "Default",
            "Default Network",
            "Network",
            "None"});
            this.CBoxCredential.Location = new System.Drawing.Point(110, 83);
            this.CBoxCredential.Name = "CBoxCredential";
            this.CBoxCredential.Size = new System.Drawing.Size(140, 21);
            this.CBoxCredential.Sorted = true;
            this.CBoxCredential.TabIndex = 3;
            this.CBoxCredential.EnabledChanged += new System.EventHandler(this.ComboBox_EnabledChanged);
            this.CBoxCredential.SelectedValueChanged += new System.EventHandler(this.CBoxCredential_SelectedValueChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label9.Location = new System.Drawing.Point(7, 66);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(43, 16);
            this.label9.TabIndex = 21;
            this.label9.Text = "Level";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label11.Location = new System.Drawing.Point(7, 85);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(80, 16);
            this.label11.TabIndex = 22;
            this.label11.Text = "Credentials";
            // 
            // CombImpLevel
            // 
            this.CombImpLevel.BackColor = System.Drawing.Color.LavenderBlush;
            this.CombImpLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CombImpLevel.FormattingEnabled = true;
            this.CombImpLevel.Items.AddRange(new object[] {
            "Anonymous",
            "Delegation",
            "Identification",
            "Impersonation",
            "None"});
            this.CombImpLevel.Location = new System.Drawing.Point(110, 27);
            this.CombImpLevel.Name = "CombImpLevel";
            this.CombImpLevel.Size = new System.Drawing.Size(140, 21);
            this.CombImpLevel.Sorted = true;
            this.CombImpLevel.TabIndex = 1;
            this.CombImpLevel.EnabledChanged += new System.EventHandler(this.ComboBox_EnabledChanged);
            // 
            // grouper2
            // 
            this.grouper2.BackgroundColor = System.Drawing.Color.Snow;
            this.grouper2.BackgroundGradientColor = System.Drawing.Color.Snow;
            this.grouper2.BackgroundGradientMode = Grouper.GroupBoxGradientMode.None;
            this.grouper2.BorderColor = System.Drawing.Color.Silver;
            this.grouper2.BorderThickness = 1.0F;
            this.grouper2.Controls.Add(this.LBcheckAll);
            this.grouper2.Controls.Add(this.pictureBox3);
            this.grouper2.Controls.Add(this.dataGridView1);
            this.grouper2.CustomGroupBoxColor = System.Drawing.Color.Snow;
            this.grouper2.GroupImage = null;
            this.grouper2.GroupTitle = "";
            this.grouper2.Location = new System.Drawing.Point(643, 4);
            this.grouper2.Name = "grouper2";
            this.grouper2.Padding = new System.Windows.Forms.Padding(20);
            this.grouper2.PaintGroupBox = false;
            this.grouper2.RoundCorners = 4;
            this.grouper2.ShadowColor = System.Drawing.Color.DarkGray;
            this.grouper2.ShadowControl = false;
            this.grouper2.ShadowThickness = 3;
            this.grouper2.Size = new System.Drawing.Size(263, 201);
            this.grouper2.TabIndex = 12;
            // 
            // LBcheckAll
            // 
            this.LBcheckAll.AutoSize = true;
            this.LBcheckAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LBcheckAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LBcheckAll.Location = new System.Drawing.Point(5, 23);
            this.LBcheckAll.Name = "LBcheckAll";
            this.LBcheckAll.Size = new System.Drawing.Size(51, 13);
            this.LBcheckAll.TabIndex = 47;
            this.LBcheckAll.Text = "Check all";
            this.LBcheckAll.Click += new System.EventHandler(this.LBcheckAll_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox3.BackgroundImage")));
            this.pictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox3.Location = new System.Drawing.Point(237, 16);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(20, 20);
            this.pictureBox3.TabIndex = 46;
            this.pictureBox3.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox3, "Delete Row");
            this.pictureBox3.Click += new System.EventHandler(this.pictureBox3_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.DarkRed;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.GridColor = System.Drawing.SystemColors.ActiveBorder;
            this.dataGridView1.Location = new System.Drawing.Point(6, 41);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowHeadersWidth = 30;
            this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView1.RowTemplate.Height = 18;
            this.dataGridView1.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView1.Size = new System.Drawing.Size(251, 155);
            this.dataGridView1.TabIndex = 1;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label18.ForeColor = System.Drawing.Color.DarkBlue;
            this.label18.Location = new System.Drawing.Point(22, 89);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(160, 15);
            this.label18.TabIndex = 2;
            this.label18.Text = "Post Data With The Request";
            // 
            // grouper1
            // 
            this.grouper1.BackgroundColor = System.Drawing.Color.Snow;
            this.grouper1.BackgroundGradientColor = System.Drawing.Color.Snow;
            this.grouper1.BackgroundGradientMode = Grouper.GroupBoxGradientMode.None;
            this.grouper1.BorderColor = System.Drawing.Color.Silver;
            this.grouper1.BorderThickness = 1.0F;
            this.grouper1.Controls.Add(this.LBopenDataFRM);
            this.grouper1.Controls.Add(this.radioButton2);
            this.grouper1.Controls.Add(this.radioButton1);
            this.grouper1.Controls.Add(this.TBsizeOfPost);
            this.grouper1.Controls.Add(this.CBsendChunk);
            this.grouper1.CustomGroupBoxColor = System.Drawing.Color.Snow;
            this.grouper1.Enabled = false;
            this.grouper1.GroupImage = null;
            this.grouper1.GroupTitle = "";
            this.grouper1.Location = new System.Drawing.Point(15, 86);
            this.grouper1.Name = "grouper1";
            this.grouper1.Padding = new System.Windows.Forms.Padding(20);
            this.grouper1.PaintGroupBox = false;
            this.grouper1.RoundCorners = 4;
            this.grouper1.ShadowColor = System.Drawing.Color.DarkGray;
            this.grouper1.ShadowControl = false;
            this.grouper1.ShadowThickness = 3;
            this.grouper1.Size = new System.Drawing.Size(312, 109);
            this.grouper1.TabIndex = 4;
            // 
            // LBopenDataFRM
            // 
            this.LBopenDataFRM.AutoSize = true;
            this.LBopenDataFRM.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LBopenDataFRM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LBopenDataFRM.ForeColor = System.Drawing.Color.Red;
            this.LBopenDataFRM.Location = new System.Drawing.Point(142, 57);
            this.LBopenDataFRM.Name = "LBopenDataFRM";
            this.LBopenDataFRM.Size = new System.Drawing.Size(82, 13);
            this.LBopenDataFRM.TabIndex = 48;
            this.LBopenDataFRM.Text = "Enter Text Here";
            this.LBopenDataFRM.Click += new System.EventHandler(this.LBopenDataFRM_Click);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(6, 55);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(129, 17);
            this.radioButton2.TabIndex = 7;
            this.radioButton2.Text = "Post Text input/file  ->";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(6, 29);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(107, 17);
            this.radioButton1.TabIndex = 1;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Post By Size (KB)";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // TBsizeOfPost
            // 
            this.TBsizeOfPost.BackColor = System.Drawing.Color.LavenderBlush;
            this.TBsizeOfPost.Location = new System.Drawing.Point(118, 28);
            this.TBsizeOfPost.Name = "TBsizeOfPost";
            this.TBsizeOfPost.Size = new System.Drawing.Size(51, 20);
            this.TBsizeOfPost.TabIndex = 2;
            this.TBsizeOfPost.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.TBsizeOfPost.EnabledChanged += new System.EventHandler(this.NumericUpDown_EnabledChanged);
            // 
            // CBsendChunk
            // 
            this.CBsendChunk.AutoSize = true;
            this.CBsendChunk.Location = new System.Drawing.Point(6, 83);
            this.CBsendChunk.Name = "CBsendChunk";
            this.CBsendChunk.Size = new System.Drawing.Size(102, 17);
            this.CBsendChunk.TabIndex = 6;
            this.CBsendChunk.Text = "Is Send Chunk?";
            this.CBsendChunk.UseVisualStyleBackColor = true;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(12, 275);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(91, 16);
            this.label17.TabIndex = 27;
            this.label17.Text = "Cache Policy";
            // 
            // CBCachePolicy
            // 
            this.CBCachePolicy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBCachePolicy.Items.AddRange(new object[] {
            "Bypass Cache",
            "Cache If Available",
            "Cache Only",
            "Cache Or Next Cache Only",
            "Default",
            "No Cache No Store",
            "Refresh",
            "Reload",
            "Revalidate"});
            this.CBCachePolicy.Location = new System.Drawing.Point(128, 275);
            this.CBCachePolicy.Name = "CBCachePolicy";
            this.CBCachePolicy.Size = new System.Drawing.Size(172, 21);
            this.CBCachePolicy.Sorted = true;
            this.CBCachePolicy.TabIndex = 8;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(242, 253);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(57, 16);
            this.label15.TabIndex = 25;
            this.label15.Text = "Minutes";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Location = new System.Drawing.Point(12, 250);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(143, 16);
            this.label16.TabIndex = 24;
            this.label16.Text = "Read / Write Timeout";
            // 
            // TBreadORwriteTimeout
            // 
            this.TBreadORwriteTimeout.Location = new System.Drawing.Point(196, 250);
            this.TBreadORwriteTimeout.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.TBreadORwriteTimeout.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.TBreadORwriteTimeout.Name = "TBreadORwriteTimeout";
            this.TBreadORwriteTimeout.Size = new System.Drawing.Size(42, 20);
            this.TBreadORwriteTimeout.TabIndex = 7;
            this.TBreadORwriteTimeout.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(242, 228);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(62, 16);
            this.label14.TabIndex = 22;
            this.label14.Text = "Seconds";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(12, 225);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(115, 16);
            this.label6.TabIndex = 21;
            this.label6.Text = "Request Timeout";
            // 
            // TBtimeoutSec
            // 
            this.TBtimeoutSec.Location = new System.Drawing.Point(196, 225);
            this.TBtimeoutSec.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.TBtimeoutSec.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.TBtimeoutSec.Name = "TBtimeoutSec";
            this.TBtimeoutSec.Size = new System.Drawing.Size(42, 20);
            this.TBtimeoutSec.TabIndex = 6;
            this.TBtimeoutSec.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // CHboxMethod
            // 
            this.CHboxMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CHboxMethod.FormattingEnabled = true;
            this.CHboxMethod.Items.AddRange(new object[] {
            "GET",
            "POST",
            "HEAD",
            "PUT",
            "OPTIONS",
            "TRACE",
            "NOTIFY",
            "CONNECT",
            "MKCOL",
            "COPY",
            "MOVE",
            "DELETE",
            "SEARCH",
            "POLL",
            "LOCK",
            "UNLOCK",
            "SUBSCRIBE",
            "UNSUBSCRIBE",
            "PROPFIND",
            "PROPPATCH",
            "X-MS-ENUMATTS",
            "BCOPY",
            "BDELETE",
            "BMOVE",
            "BPROPFIND",
            "BPROPPATCH"});
            this.CHboxMethod.Location = new System.Drawing.Point(76, 7);
            this.CHboxMethod.Name = "CHboxMethod";
            this.CHboxMethod.Size = new System.Drawing.Size(121, 21);
            this.CHboxMethod.TabIndex = 1;
            this.CHboxMethod.SelectedValueChanged += new System.EventHandler(this.CHboxMethod_SelectedValueChanged);
            // 
            // ChBisPipe
            // 
            this.ChBisPipe.AutoSize = true;
            this.ChBisPipe.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.ChBisPipe.ForeColor = System.Drawing.Color.Black;
            this.ChBisPipe.Location = new System.Drawing.Point(16, 201);
            this.ChBisPipe.Name = "ChBisPipe";
            this.ChBisPipe.Size = new System.Drawing.Size(110, 20);
            this.ChBisPipe.TabIndex = 5;
            this.ChBisPipe.Text = "Is Pipelined?";
            this.ChBisPipe.UseVisualStyleBackColor = true;
            // 
            // CBprotocol
            // 
            this.CBprotocol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBprotocol.FormattingEnabled = true;
            this.CBprotocol.Items.AddRange(new object[] {
            "HTTP/1.0",
            "HTTP/1.1"});
            this.CBprotocol.Location = new System.Drawing.Point(298, 7);
            this.CBprotocol.Name = "CBprotocol";
            this.CBprotocol.Size = new System.Drawing.Size(121, 21);
            this.CBprotocol.Sorted = true;
            this.CBprotocol.TabIndex = 3;
            this.CBprotocol.SelectedValueChanged += new System.EventHandler(this.CBprotocol_SelectedValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(220, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 16);
            this.label3.TabIndex = 4;
            this.label3.Text = "Protocol";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(9, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 16);
            this.label2.TabIndex = 3;
            this.label2.Text = "URL";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(9, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 16);
            this.label1.TabIndex = 2;
            this.label1.Text = "Method";
            // 
            // checkBox1
            // 
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.checkBox1.ForeColor = System.Drawing.Color.Black;
            this.checkBox1.Location = new System.Drawing.Point(15, 299);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(108, 40);
            this.checkBox1.TabIndex = 29;
            this.checkBox1.Text = "Allow rediraction?";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // pictureBox5
            // 
            this.pictureBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox5.BackColor = System.Drawing.Color.FromArgb(60, 123, 200);
            this.pictureBox5.BackgroundImage = global::SendHTTPtool.Properties.Resources.Bug;
            this.pictureBox5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox5.Location = new System.Drawing.Point(896, 33);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(30, 30);
            this.pictureBox5.TabIndex = 54;
            this.pictureBox5.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox5, "Report a bug");
            this.pictureBox5.Click += new System.EventHandler(this.pictureBox5_Click);
            // 
            // timer2
            // 
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // timer3
            // 
            this.timer3.Interval = 70;
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.AutoSize = false;
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.ShowImageMargin = false;
            this.contextMenuStrip1.ShowItemToolTips = false;
            this.contextMenuStrip1.Size = new System.Drawing.Size(363, 26);
            // 
            // RefreshTimerOnNoConnection
            // 
            this.RefreshTimerOnNoConnection.Enabled = true;
            this.RefreshTimerOnNoConnection.Interval = 300000;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox2.BackgroundImage")));
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox2.Location = new System.Drawing.Point(7, 78);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(274, 28);
            this.pictureBox2.TabIndex = 41;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImage = global::SendHTTPtool.Properties.Resources.NewWinLogo;
            this.pictureBox1.Location = new System.Drawing.Point(250, 33);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(415, 73);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox4.BackgroundImage = global::SendHTTPtool.Properties.Resources.aaw;
            this.pictureBox4.Location = new System.Drawing.Point(661, 33);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(265, 73);
            this.pictureBox4.TabIndex = 49;
            this.pictureBox4.TabStop = false;
            // 
            // progressBar1
            // 
            this.progressBar1.BackColor = System.Drawing.Color.Transparent;
            this.progressBar1.Location = new System.Drawing.Point(21, 83);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(107, 19);
            this.progressBar1.TabIndex = 47;
            this.progressBar1.TabStop = false;
            this.progressBar1.Visible = false;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(221, 235, 252);
            this.ClientSize = new System.Drawing.Size(933, 715);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pictureBox5);
            this.Controls.Add(this.pictureBox4);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(933, 715);
            this.MinimumSize = new System.Drawing.Size(933, 713);
            this.Name = "Form1";
            this.Text = "Send HTTP Tool";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.grouper3.ResumeLayout(false);
            this.grouper3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PBstatuspic)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TBmaxRedir)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.grouper2.ResumeLayout(false);
            this.grouper2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.grouper1.ResumeLayout(false);
            this.grouper1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TBsizeOfPost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TBreadORwriteTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TBtimeoutSec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox CHboxMethod;
        private System.Windows.Forms.ComboBox CBprotocol;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox ChBisPipe;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.MaskedTextBox TBport;
        private System.Windows.Forms.CheckBox ChBIsProxy;
        private System.Windows.Forms.TextBox TBproxy;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown TBsizeOfPost;
        private System.Windows.Forms.CheckBox CBsendChunk;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.ComboBox CombImpLevel;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox CBAuthLevel;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.CheckBox CHboxIsAdvanceConf;
        private System.Windows.Forms.ComboBox CBoxCredential;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox TBCredUser;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox TBCredPass;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.NumericUpDown TBtimeoutSec;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.NumericUpDown TBreadORwriteTimeout;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox CBCachePolicy;
        private Grouper grouper1;
        private System.Windows.Forms.Label label18;
        private Grouper groupBox1;
        private Grouper groupBox3;
        private System.Windows.Forms.NumericUpDown TBmaxRedir;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.ToolTip toolTip1;
        private ProgressBar progressBar1;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Label LBcheckAll;
        private ProgressBar progressBar2;
        private System.Windows.Forms.Timer timer3;
        private System.Windows.Forms.PictureBox PBstatuspic;
        private System.Windows.Forms.RichTextBox lbstatusCode;
        private System.Windows.Forms.CheckBox ChboxIsProxyCred;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox TBproxyPassword;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox TBproxyUserName;
        private System.Windows.Forms.Label LBresTime;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ComboBox CBURL;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.CheckBox CBautoOpenReport;
        private System.Windows.Forms.Label LBopenDataFRM;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.Timer RefreshTimerOnNoConnection;
        private System.Windows.Forms.Button BTNviewFullReport;
        private System.Windows.Forms.Label label19;
        private Grouper grouper2;
        private System.Windows.Forms.Label label20;
        private Grouper grouper3;
        private System.Windows.Forms.Button BTNsendRequest;
        private System.Windows.Forms.Button BTNcancelReq;
    }
}
