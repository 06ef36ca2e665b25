/*
 * Drives the main window of an HTTP request tester. Its controls hold the method, URL, protocol,
 * body, headers, timeouts, cache, proxy and security options, and GetHTTPreqFromControls turns
 * them into an HttpWebRequest through PriteTix.Networker. Sending is split across threads:
 * sendRequestPressed builds the request on the UI thread, sendRequest runs it on a background
 * thread and fills the shared result fields, and timer3_Tick polls that thread and calls
 * displayResponse once it has ended. Control values persist in two places: Properties.Settings
 * holds the request options and the header table, and SettingNoRestore holds the URL history,
 * theme XML and auto-open flag, which Restore To Default leaves alone. The same options can also
 * be written to and read from a standalone XML file through createSaveXMLfile and
 * loadXMLtoControl, and tblOfHeaders backs dataGridView1 as the source of the headers that are
 * sent, saved and loaded.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Net;
using Microsoft.Win32;

namespace SendHTTPtool
{
    public partial class Form1 : XCoolForm.XCoolForm
    {
        #region PROPERTIES & CONSTRUCTOR
        /// <summary>
        /// Theme loader; initFormTheme points it at this form and applies the theme XML kept in
        /// SettingNoRestore.
        /// </summary>
        XmlThemeLoader xtl = new XmlThemeLoader();
        /// <summary>
        /// Backs dataGridView1 with a check column named by a single space, then Name and Value
        /// columns. readHeaderFromXML may replace it with a table inferred from saved XML, so code
        /// reads the check cell through ToString rather than as a bool.
        /// </summary>
        DataTable tblOfHeaders = new DataTable();
        /// <summary>
        /// Set by BTNcancelReq_Click and cleared at each send; displayResponse uses it to tell a
        /// cancel apart from an empty result with no explanation.
        /// </summary>
        bool isReqCanceled = false;
        /// <summary>
        /// The post text typed in PostDataFRM or loaded from settings or a file. It is kept here
        /// between sends and saved, while dataToPost is only the body built for one send.
        /// </summary>
        string dataToPostFromForm = "";
        /// <summary>
        /// request, response, reqExcp and responseTime are written by the worker thread and read on
        /// the UI thread only after it has ended.
        /// </summary>
        System.Net.HttpWebRequest request = null;
        System.Net.HttpWebResponse response = null;
        System.Net.WebException reqExcp = null;
        /// <summary>
        /// Reset at each send and read by displayResponse for its message when neither a response
        /// nor a WebException is present.
        /// </summary>
        Exception appException = null;
        /// <summary>
        /// Body for the current send. SetPostData fills it on the UI thread before the worker
        /// starts, and timer3_Tick clears it once the worker has ended.
        /// </summary>
        string dataToPost = "";
        /// <summary>
        /// Worker thread running sendRequest; timer3_Tick polls its IsAlive and BTNcancelReq_Click
        /// aborts it.
        /// </summary>
        System.Threading.Thread sendThread = null;
        /// <summary>
        /// Response body text, filled by displayResponse and handed to FRMreportView.
        /// </summary>
        string htmlDATA = "";
        /// <summary>
        /// Duration of the single send call, computed by the worker; it stays zero when no send
        /// happens.
        /// </summary>
        TimeSpan responseTime;
        public Form1()
        {
            // The controls must exist before the theme, the header table and the settings touch
            // them.
            InitializeComponent();
            initFormTheme();
            // Runs before loadFromSetting so the grid has its columns and six default headers;
            // readHeaderFromXML then clears these rows before reading the saved header XML.
            initHeaderTBL(tblOfHeaders);
            // Fills every control from stored settings. Many of these assignments fire the
            // CheckedChanged and SelectedValueChanged handlers below, which set the enabled state
            // of the dependent groups.
            loadFromSetting();
            progressBar1.BackColor = Color.Transparent;
            progressBar1.EndColor = Color.FromArgb(0, 163, 211);
            progressBar1.StartColor = Color.FromArgb(0, 211, 40);
            progressBar1.Value = 0;

            // A fresh header style replaces the one set in InitializeComponent.
            // EnableHeadersVisualStyles must be false, or the system visual style draws the
            // headers and ignores this BackColor.
            DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
            dataGridViewCellStyle.BackColor = Color.FromArgb(224, 236, 252);
                    dataGridViewCellStyle.Font = new Font(this.Font, FontStyle.Bold);
                    dataGridView1.EnableHeadersVisualStyles = false;
                    dataGridView1.GridColor = Color.FromArgb(197, 220, 255);
                    dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
                    dataGridView1.Invalidate();
        }

        #endregion
        #region XML input - output
        /// <summary>
        /// Restores the header grid from the XML string in Properties.Settings.HeaderXML.
        /// DataSet.ReadXml is given a path, so the string goes through a temporary file
        /// XMLFileOut.xml in the current directory, which is deleted afterwards. The file holds
        /// only data, because writeHeaderToXML uses IgnoreSchema, so InferSchema builds the columns
        /// from the element names. Any exception is swallowed, and because Rows.Clear runs first, a
        /// failed read leaves an empty grid.
        /// </summary>
        private void readHeaderFromXML()
        {
            try
            {
                tblOfHeaders.Rows.Clear();
                FileInfo f = new FileInfo("XMLFileOut.xml");

                StreamWriter w = f.CreateText();
                w.Write(Properties.Settings.Default.HeaderXML);
                w.Close();
                // Once writeHeaderToXML or an earlier read has attached the table to a DataSet,
                // the rows are read back into that same DataSet. Otherwise a new DataSet is made,
                // and its first table replaces tblOfHeaders.
                if (tblOfHeaders.DataSet != null)
                {
                    tblOfHeaders.DataSet.ReadXml("XMLFileOut.xml", XmlReadMode.InferSchema);
                }
                else
                {
                    DataSet ds = new DataSet();
                    ds.ReadXml("XMLFileOut.xml", XmlReadMode.InferSchema);
                    // Tables[0] throws when the XML yields no table; the catch then keeps the old
                    // table, which is now empty.
                    tblOfHeaders = ds.Tables[0];
                }
                System.IO.File.Delete("XMLFileOut.xml");
                // Rebinding is needed because tblOfHeaders may now be a different object.
                dataGridView1.DataSource = tblOfHeaders.DefaultView;
            }
            catch { }
        }
        /// <summary>
        /// Serialises tblOfHeaders into Properties.Settings.HeaderXML through the same temporary
        /// file that readHeaderFromXML uses, writing data only, without schema. Only the in-memory
        /// setting changes here; saveToSetting calls Save afterwards. Errors are swallowed and
        /// leave HeaderXML as it was.
        /// </summary>
        private void writeHeaderToXML()
        {
            try
            {
                if (tblOfHeaders.DataSet != null)
                {
                    tblOfHeaders.DataSet.WriteXml("XMLFileOut.xml", XmlWriteMode.IgnoreSchema);
                }
                else
                {
                    DataSet ds = new DataSet();
                    // Adding the table ties it to this DataSet, so later calls take the first
                    // branch.
                    ds.Tables.Add(tblOfHeaders);
                    ds.WriteXml("XMLFileOut.xml", XmlWriteMode.IgnoreSchema);
                }
                StreamReader r = File.OpenText("XMLFileOut.xml");
                string fromXML = r.ReadToEnd();
                r.Close();
                Properties.Settings.Default.HeaderXML = fromXML;
                System.IO.File.Delete("XMLFileOut.xml");
            }
            catch { }
        }

        /// <summary>
        /// Copies every stored setting into the controls. The assignments fire the controls' change
        /// handlers, so their order matters: CBprotocol's handler sets CBsendChunk.Checked, and the
        /// stored chunk flag is assigned afterwards so that it wins.
        /// </summary>
        private void loadFromSetting()
        {
            loadURLs_ComboBox();
            readHeaderFromXML();
            // A new view rebinds the grid: Mono's DataGridView loses rows when the view it is bound
            // to is cleared and filled again, and shows its own pending new row when bound to it
            // again.
            dataGridView1.DataSource = new DataView(tblOfHeaders);
            // Selecting a method raises CHboxMethod_SelectedValueChanged, which enables the
            // post-data group for methods that carry a body.
            CHboxMethod.SelectedItem = Properties.Settings.Default.Method;
            CBprotocol.SelectedItem = Properties.Settings.Default.Protocol;
            CombImpLevel.SelectedItem = Properties.Settings.Default.ImpersonationLevel;
            CBAuthLevel.SelectedItem = Properties.Settings.Default.AuthenticationLevel;
            CBoxCredential.SelectedItem = Properties.Settings.Default.Credentials;
            ChBisPipe.Checked = Properties.Settings.Default.IsPipelied;
            // Setting this fires CBautoOpenReport_CheckedChanged, which writes the value straight
            // back to SettingNoRestore and saves it.
            CBautoOpenReport.Checked = SettingNoRestore.Default.AutoOpenReport;
            dataGridView1.BackgroundColor = Color.Snow;
            CBURL.Text = Properties.Settings.Default.URL;
            CBCachePolicy.SelectedItem = Properties.Settings.Default.CatchPolicy;
            // Both radio buttons are set explicitly from the one flag, so exactly one of them ends
            // up checked.
            bool isPostBySize = Properties.Settings.Default.IsPostBySize;
            radioButton1.Checked = isPostBySize;
            radioButton2.Checked = !isPostBySize;
            // Stores the saved post text in dataToPostFromForm and colours the link red when the
            // text is blank, green otherwise.
            verifyColorOfLabelOfPostData(Properties.Settings.Default.PostTXTdata);
            CBsendChunk.Checked = Properties.Settings.Default.IsSendChunk;
            ChBIsProxy.Checked = Properties.Settings.Default.IsProxy;
            CHboxIsAdvanceConf.Checked = Properties.Settings.Default.IsSecuratyConfig;
            LBopenDataFRM.Enabled = !Properties.Settings.Default.IsPostBySize;
            // NumericUpDown.Value throws ArgumentOutOfRangeException for a value outside its
            // Minimum and Maximum, and nothing here catches it. Stored timeouts must therefore
            // stay within 1 to 600 seconds and 1 to 15 minutes.
            TBtimeoutSec.Value = Properties.Settings.Default.ReqTimeout_Sec;
            TBreadORwriteTimeout.Value = Properties.Settings.Default.ReadWriteTimeout_MIN;
            TBmaxRedir.Value = Properties.Settings.Default.ReadWriteTimeout_MIN;
            TBCredUser.Text = Properties.Settings.Default.CredUserName;
            TBCredPass.Text = Properties.Settings.Default.CredUserPass;
            // MaxAutoRedirection is the value TBmaxRedir keeps; its range is 1 to 999.
            TBmaxRedir.Value = Properties.Settings.Default.MaxAutoRedirection;
            TBport.Text = Properties.Settings.Default.ProxyPort;
            TBproxy.Text = Properties.Settings.Default.ProxyAddress;
            ChboxIsProxyCred.Checked = Properties.Settings.Default.IsUseProxyCred;
            TBproxyUserName.Text = Properties.Settings.Default.ProxyUserName;
            TBproxyPassword.Text = Properties.Settings.Default.ProxyPassword;
            checkBox1.Checked = false;  // because i want to get an event of true check.
            // Because the box was cleared first, a stored true is a real change, so
            // checkBox1_CheckedChanged runs and enables the redirection limit controls.
            checkBox1.Checked = Properties.Settings.Default.AllowRediraction;

        }
        /// <summary>
        /// Writes the header table and every control back to Properties.Settings and persists them
        /// with Save, refreshing the header XML first. A combo box with no selection makes
        /// SelectedItem null, so ToString throws. The catch then shows the error and Save is never
        /// reached: nothing is written to disk, though some in-memory values may already have
        /// changed.
        /// </summary>
        private void saveToSetting()
        {
            try
            {
                writeHeaderToXML();
                Properties.Settings.Default.AllowRediraction = checkBox1.Checked;
                Properties.Settings.Default.IsUseProxyCred = ChboxIsProxyCred.Checked;
                Properties.Settings.Default.ProxyPassword = TBproxyPassword.Text.Trim();
                Properties.Settings.Default.ProxyUserName = TBproxyUserName.Text.Trim();
                Properties.Settings.Default.Method = CHboxMethod.SelectedItem.ToString();
                Properties.Settings.Default.Protocol = CBprotocol.SelectedItem.ToString();
                Properties.Settings.Default.ImpersonationLevel = CombImpLevel.SelectedItem.ToString();
                Properties.Settings.Default.AuthenticationLevel = CBAuthLevel.SelectedItem.ToString();
                Properties.Settings.Default.Credentials = CBoxCredential.SelectedItem.ToString();
                Properties.Settings.Default.URL = CBURL.Text;
                Properties.Settings.Default.CatchPolicy = CBCachePolicy.SelectedItem.ToString();
                Properties.Settings.Default.IsPipelied = ChBisPipe.Checked;
                Properties.Settings.Default.IsPostBySize = radioButton1.Checked;
                // Saves the post text the user entered, not dataToPost, which is only the body of
                // one send.
                Properties.Settings.Default.PostTXTdata = dataToPostFromForm;
                Properties.Settings.Default.IsSendChunk = CBsendChunk.Checked;
                Properties.Settings.Default.IsProxy = ChBIsProxy.Checked;
                Properties.Settings.Default.IsSecuratyConfig = CHboxIsAdvanceConf.Checked;
                // Value is a decimal. With no decimal places set, it prints as a whole number such
                // as 100, which int.Parse accepts.
                Properties.Settings.Default.ReqTimeout_Sec = int.Parse(TBtimeoutSec.Value.ToString());
                Properties.Settings.Default.ReadWriteTimeout_MIN = int.Parse(TBreadORwriteTimeout.Value.ToString());
                Properties.Settings.Default.MaxAutoRedirection = int.Parse(TBmaxRedir.Value.ToString());
                Properties.Settings.Default.CredUserName = TBCredUser.Text;
                Properties.Settings.Default.CredUserPass = TBCredPass.Text;
                Properties.Settings.Default.ProxyPort = TBport.Text;
                Properties.Settings.Default.ProxyAddress = TBproxy.Text;
                Properties.Settings.Default.Save();

            }
            catch (Exception ex)
            {
                MessageBox.Show("Fail to save, Report this to www.landatix.net.\nError message EM002: " + ex.Message);
            }
        }


        /// <summary>
        /// Gives an empty table its three columns and six unchecked default headers with empty
        /// values, then binds the grid. The Boolean column makes the grid show a check box, and the
        /// DataTable converts the string "False" given for it to false. A table that already has
        /// rows is only bound.
        /// </summary>
        private void initHeaderTBL(DataTable dt)
        {

            if (dt.Rows.Count == 0)
            {
                dt.Columns.Add(" ", System.Type.GetType("System.Boolean"));
                dt.Columns.Add("Name", System.Type.GetType("System.String"));
                dt.Columns.Add("Value", System.Type.GetType("System.String"));
                dt.Rows.Add("False", "Connection", "");
                dt.Rows.Add("False", "Accept", "");
                dt.Rows.Add("False", "User-Agent", "");
                dt.Rows.Add("False", "Expect", "");
                dt.Rows.Add("False", "Content-Type", "");
                dt.Rows.Add("False", "Transfer-Encoding", "");
            }
            dataGridView1.DataSource = dt.DefaultView;
        }
        #endregion 
        #region FORM  INIT.

        /// <summary>
        /// Sets up the custom title bar and its seven holder buttons, then applies the theme. The
        /// order of the HolderButtons.Add calls fixes the indices that
        /// Form1_XCoolFormHolderButtonClick switches on, and the description assignments below use
        /// the same indices. ApplyTheme takes a file path, so the theme XML in SettingNoRestore is
        /// written to XMLFileOut2.xml in the current directory, applied through its full path and
        /// then deleted. Nothing here catches errors, so any failure stops construction of the
        /// form.
        /// </summary>
        private void initFormTheme()
        {
            this.TitleBar.TitleBarCaption = "Send HTTP Tool";
            this.Border.BorderStyle = XCoolForm.X3DBorderPrimitive.XBorderStyle.Caption;
            this.TitleBar.TitleBarType = XCoolForm.XTitleBar.XTitleBarType.Normal;
            this.TitleBar.TitleBarFill = XCoolForm.XTitleBar.XTitleBarFill.Flat_Color;
            
            this.MenuIcon = Properties.Resources.WINLOGO50x50.GetThumbnailImage(24, 24, null, System.IntPtr.Zero);
            this.IconHolder.HolderButtons.Add(new XCoolForm.XTitleBarIconHolder.XHolderButton(Properties.Resources.B_B_Home.GetThumbnailImage(20, 20, null, System.IntPtr.Zero), "LandaTix Home"));
            this.IconHolder.HolderButtons.Add(new XCoolForm.XTitleBarIconHolder.XHolderButton(Properties.Resources.Floppy_Drive_3.GetThumbnailImage(20, 20, null, System.IntPtr.Zero), "Save"));
            this.IconHolder.HolderButtons.Add(new XCoolForm.XTitleBarIconHolder.XHolderButton(Properties.Resources.DURANIUM_FOLDER_DOWNLOAD.GetThumbnailImage(20, 20, null, System.IntPtr.Zero), "Load"));
            this.IconHolder.HolderButtons.Add(new XCoolForm.XTitleBarIconHolder.XHolderButton(Properties.Resources.FLOPPY_2.GetThumbnailImage(20, 20, null, System.IntPtr.Zero), "Quick Save"));
            this.IconHolder.HolderButtons.Add(new XCoolForm.XTitleBarIconHolder.XHolderButton(Properties.Resources.Symbol_Help.GetThumbnailImage(20, 20, null, System.IntPtr.Zero), "Help"));
            this.IconHolder.HolderButtons.Add(new XCoolForm.XTitleBarIconHolder.XHolderButton(Properties.Resources.Refresh.GetThumbnailImage(20, 20, null, System.IntPtr.Zero), "Default"));
            this.IconHolder.HolderButtons.Add(new XCoolForm.XTitleBarIconHolder.XHolderButton(Properties.Resources.Info1.GetThumbnailImage(20, 20, null, System.IntPtr.Zero), "About"));
            this.IconHolder.HolderButtons[0].XHolderButtonDescription = "Go to landatix home";
            this.IconHolder.HolderButtons[1].XHolderButtonDescription = "Save to file";
            this.IconHolder.HolderButtons[2].XHolderButtonDescription = "Load from file";
            this.IconHolder.HolderButtons[4].XHolderButtonDescription = "Get help from landatix";
            this.IconHolder.HolderButtons[3].XHolderButtonDescription = "Save for next time";
            this.IconHolder.HolderButtons[5].XHolderButtonDescription = "Restore to default";
            this.IconHolder.HolderButtons[6].XHolderButtonDescription = "About";
            this.XCoolFormHolderButtonClick += new XCoolForm.XCoolForm.XCoolFormHolderButtonClickHandler(Form1_XCoolFormHolderButtonClick);

            //apply theme:
            xtl.ThemeForm = this;
           
        
            FileInfo f = new FileInfo("XMLFileOut2.xml");
            StreamWriter w = f.CreateText();
            w.Write(SettingNoRestore.Default.themeXML);
            w.Close();
            xtl.ApplyTheme(Path.Combine(Environment.CurrentDirectory, "XMLFileOut2.xml"));
            System.IO.File.Delete("XMLFileOut2.xml");
            this.Refresh();
        }
        /// <summary>
        /// groupBox1 holds the proxy address, port and credential controls, and disabling the group
        /// disables all of them.
        /// </summary>
        private void ChBIsProxy_CheckedChanged(object sender, EventArgs e)
        {
            groupBox1.Enabled = ChBIsProxy.Checked;
        }
        /// <summary>
        /// Validates the proxy port when focus leaves the box; a blank box is allowed. The mask
        /// "00000" accepts up to five digits, so values up to 99999 can be typed, and anything
        /// outside IPEndPoint.MinPort to MaxPort (0 to 65535) is rejected with a message and
        /// cleared. For example, 70000 parses, fails the range test and empties the box, while 8080
        /// stays.
        /// </summary>
        private void TBport_Leave(object sender, EventArgs e)
        {
            if (TBport.Text.Trim() != "")
            {
                bool goodPort = true;
                int TBtoINT = 0;
                try
                {
                    // The catch handles any text the mask let through that is not a plain integer.
                    TBtoINT = int.Parse(TBport.Text);
                }
                catch
                {
                    MessageBox.Show("Port: " + TBport.Text.Trim() + " is illegal!!");
                    TBport.Text = "";
                    goodPort = false;
                }
                if (goodPort)
                {
                    if ((TBtoINT < IPEndPoint.MinPort) || (TBtoINT > IPEndPoint.MaxPort))
                    {
                        MessageBox.Show("Port:" + TBport.Text.Trim() + " is illegal!!" + "\nMust be between 0-65535.");
                        TBport.Text = "";
                        goodPort = false;
                    }
                }
            }
        }
        /// <summary>
        /// Enables the post-data group for methods that carry a body. Keep it in step with the
        /// lists in SetPostData and sendRequest.
        /// </summary>
        private void CHboxMethod_SelectedValueChanged(object sender, EventArgs e)
        {
            string selectedItem = this.CHboxMethod.SelectedItem.ToString();
            switch (selectedItem)
            {
                case "POST":
                case "PUT":
                case "UNLOCK":
                case "BPROPPATCH":
                case "LOCK":
                case "BPROPFIND":
                case "BMOVE":
                case "BDELETE":
                case "SEARCH":
                case "BCOPY":
                case "PROPPATCH":
                case "URLOCK":
                case "PROPFIND":
                    // grouper1 holds the size, text and chunk options; it stays disabled for
                    // methods without a body.
                    this.grouper1.Enabled = true;
                    break;
                default:
                    this.grouper1.Enabled = false;
                    break;
            }
        }
        private void CHboxIsAdvanceConf_CheckedChanged(object sender, EventArgs e)
        {
            // groupBox3 holds the impersonation, authentication and credential controls, which
            // GetHTTPreqFromControls reads only while this box is checked.
            groupBox3.Enabled = CHboxIsAdvanceConf.Checked;
        }
        /// <summary>
        /// Only "Network" uses the user name and password. This matches GetHTTPreqFromControls,
        /// which builds a NetworkCredential for that choice alone; the other choices grey the
        /// fields out.
        /// </summary>
        private void CBoxCredential_SelectedValueChanged(object sender, EventArgs e)
        {
            string selectedItem = CBoxCredential.SelectedItem.ToString();
            switch (selectedItem)
            {
                case "Network":
                    label12.Enabled = true;
                    label13.Enabled = true;
                    TBCredPass.Enabled = true;
                    TBCredUser.Enabled = true;
                    break;
                default:
                    label12.Enabled = false;
                    label13.Enabled = false;
                    TBCredPass.Enabled = false;
                    TBCredUser.Enabled = false;
                    break;
            }
        }
        /// <summary>
        /// Size mode and text mode exclude each other: the size spinner works only in size mode,
        /// and the text link only in text mode.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            TBsizeOfPost.Enabled = radioButton1.Checked;
            LBopenDataFRM.Enabled = !radioButton1.Checked;
        }
        private void Form1_XCoolFormHolderButtonClick(XCoolForm.XCoolForm.XCoolFormHolderButtonClickArgs e)
        {
            // ButtonIndex follows the order of HolderButtons.Add in initFormTheme.
            switch (e.ButtonIndex)
            {
                case 0://home button:
                    homePageBTNpressed();
                    break;
                case 1://save
                    SavePressed();
                    break;
                case 2://load
                    LoadPressed();
                    break;
                case 3://save for next time
                    QuickSavePressed();
                    break;
                case 4://help button:
                    HelpPressed();
                    break;
                case 5://restore to default:
                    RestoreToDefaultPressed();
                    break;
                case 6://about:
                    AboutT ab = new AboutT();
                    ab.ShowDialog();
                    break;
            }
        }
        /// <summary>
        /// Asks first, and only Yes resets. Reset restores Properties.Settings to its defaults, and
        /// loadFromSetting then copies them into the controls. SettingNoRestore is a separate
        /// settings class, so the URL history, theme and auto-open flag keep their values.
        /// </summary>
        private void RestoreToDefaultPressed()
        {
            DialogResult dr = MessageBox.Show("Are you sure you want to restore to default configuration?", "Restore To Default?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (dr == System.Windows.Forms.DialogResult.Yes)
            {
                Properties.Settings.Default.Reset();
                loadFromSetting();
            }
        }
        /// <summary>
        /// Opens the help page in the browser found by GetDefaultBrowserPath. Any failure, such as
        /// a missing registry key, is swallowed, so the click then does nothing.
        /// </summary>
        private void HelpPressed()
        {
            try
            {
                System.Diagnostics.Process process1 = new System.Diagnostics.Process();
                process1.StartInfo.FileName = GetDefaultBrowserPath();
                process1.StartInfo.Arguments = "http://landatix.net/send-http-tool-help";
                process1.Start();
            }
            catch { }
        }
        /// <summary>
        /// Shows the short progress animation while the settings are written.
        /// </summary>
        private void QuickSavePressed()
        {
            startProgressBar();
            saveToSetting();
        }
        /// <summary>
        /// Reads the whole XML file the user chooses and hands its text to loadXMLtoControl. A read
        /// error shows a message and leaves the controls unchanged, and a cancelled dialog does
        /// nothing.
        /// </summary>
        private void LoadPressed()
        {
            string read = "";
            System.Windows.Forms.OpenFileDialog opFileD = new System.Windows.Forms.OpenFileDialog();
            opFileD.Filter = "XML Files|*.xml";
            opFileD.Title = "Select a xml file";
            if (opFileD.ShowDialog() == DialogResult.OK)
            {
                bool doLoadXml = true;
                try
                {

                    TextReader tr = new StreamReader(opFileD.FileName);
                    read = tr.ReadToEnd();
                    tr.Close();
                }
                catch
                {
                    MessageBox.Show("Fail load from file!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    doLoadXml = false;
                }
                if (doLoadXml)
                {
                    loadXMLtoControl(read);
                }
            }
        }
        /// <summary>
        /// Builds the configuration XML and parses it to check that it is well-formed, and only
        /// then asks for a file name. A parse error shows a message before any dialog appears. An
        /// empty file name, which the dialog leaves when cancelled, skips writing.
        /// </summary>
        private void SavePressed()
        {
            string resSaveFile = createSaveXMLfile();
            XmlDocument xmldoc = new XmlDocument();
            try
            {
                xmldoc.LoadXml(resSaveFile);
                string fileName = openSaveDialogGetFileName();
                if (fileName != "")
                {
                    xmldoc.Save(fileName);
                }
            }
            catch (Exception Exp)
            {
                MessageBox.Show("Fail to save file with error:\n" + Exp.Message + "\n\nPlease report this failure to landatix.net.", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        /// <summary>
        /// Escapes the three characters that matter in element text. The ampersand goes first so
        /// the entities added by the next two replacements are not escaped again: "a&lt;b&amp;c"
        /// becomes "a&amp;lt;b&amp;amp;c". Quotes are left alone because no value is written into
        /// an attribute.
        /// </summary>
        private string escapeXMLchars(string str)
        {
            str = str.Replace("&", "&amp;");
            str = str.Replace("<", "&lt;");
            str = str.Replace(">", "&gt;");
            return str;
        }
        /// <summary>
        /// Builds the save file by string concatenation: a root Send_HTTP_Tool element with
        /// URL_Format, POST_PROP, REQUEST_PROP, Proxy_Setting, Security_Conf and HTTP_Headers
        /// sections. The element names must match those read by loadXMLtoControl and its helpers.
        /// Free text goes through escapeXMLchars, while the method, protocol, cache and security
        /// names come from fixed combo lists and are written as they are. Booleans are written with
        /// bool.ToString, as "True" or "False".
        /// </summary>
        private string createSaveXMLfile()
        {
            string resSaveFile = "";
            resSaveFile += "<Send_HTTP_Tool>";
            resSaveFile += "<URL_Format>";
            try { resSaveFile += "<Method>" + CHboxMethod.Text + "</Method>"; }
            catch { resSaveFile += "<Method> GET </Method>"; }
            try { resSaveFile += "<URL>" + escapeXMLchars(CBURL.Text.Trim()) + "</URL>"; }
            catch { resSaveFile += "<URL> http://www.landatix.net </URL>"; }
            try { resSaveFile += "<Protocol>" + CBprotocol.Text + "</Protocol>"; }
            catch { resSaveFile += "<Protocol> HTTP/1.1 </Protocol>"; }
            resSaveFile += "</URL_Format>";
            //
            resSaveFile += "<POST_PROP>";
            resSaveFile += "<Is_Post_By_Size>" + radioButton1.Checked.ToString() + "</Is_Post_By_Size>";
            resSaveFile += "<Size_Of_Post>" + TBsizeOfPost.Value.ToString() + "</Size_Of_Post>";
            // The raw post text is saved, so the file can restore text mode even while size mode
            // is selected.
            resSaveFile += "<Text_To_Post>" + escapeXMLchars(dataToPostFromForm) + "</Text_To_Post>";
            resSaveFile += "<Is_To_Send_Chunk>" + CBsendChunk.Checked.ToString() + "</Is_To_Send_Chunk>";
            resSaveFile += "</POST_PROP>";
            //
            resSaveFile += "<REQUEST_PROP>";
            resSaveFile += "<Is_Pipelined>" + ChBisPipe.Checked.ToString() + "</Is_Pipelined>";
            resSaveFile += "<Req_Timeout_In_sec>" + TBtimeoutSec.Value.ToString() + "</Req_Timeout_In_sec>";
            resSaveFile += "<Read_Write_Timeout_In_Min>" + TBreadORwriteTimeout.Value.ToString() + "</Read_Write_Timeout_In_Min>";
            try { resSaveFile += "<Cache_Policy>" + CBCachePolicy.Text + "</Cache_Policy>"; }
            catch { resSaveFile += "<Cache_Policy>Bypass Cache</Cache_Policy>"; }
            resSaveFile += "<Allow_Redirection>" + checkBox1.Checked.ToString() + "</Allow_Redirection>";
            resSaveFile += "<MAX_Redirections>" + TBmaxRedir.Value.ToString() + "</MAX_Redirections>";
            resSaveFile += "</REQUEST_PROP>";
            //


            resSaveFile += "<Proxy_Setting>";
            resSaveFile += "<Use_Proxy>" + ChBIsProxy.Checked.ToString() + "</Use_Proxy>";
            resSaveFile += "<Proxy_Address>" + escapeXMLchars(TBproxy.Text.Trim()) + "</Proxy_Address>";
            resSaveFile += "<Proxy_Port>" + TBport.Text.Trim() + "</Proxy_Port>";
            resSaveFile += "<Use_Proxy_Credentials>" + ChboxIsProxyCred.Checked.ToString() + "</Use_Proxy_Credentials>";
            resSaveFile += "<Proxy_Cred_User_Name>" + escapeXMLchars(TBproxyUserName.Text.Trim()) + "</Proxy_Cred_User_Name>";
            resSaveFile += "<Proxy_Cred_Password>";
            // An empty password is stored as empty text, which loadProxy_SettingFormatNode treats
            // as no password and does not pass to CryptorEngine.Decrypt.
            resSaveFile += TBproxyPassword.Text.Trim() == "" ? "" : CryptorEngine.Encrypt(TBproxyPassword.Text.Trim(), true);
            resSaveFile += "</Proxy_Cred_Password>";
            resSaveFile += "</Proxy_Setting>";


            resSaveFile += "<Security_Conf>";
            resSaveFile += "<Use_Security_Conf>" + CHboxIsAdvanceConf.Checked.ToString() + "</Use_Security_Conf>";
            try { resSaveFile += "<Impersonation_Level>" + CombImpLevel.Text + "</Impersonation_Level>"; }
            catch { resSaveFile += "<Impersonation_Level>None</Impersonation_Level>"; }
            try { resSaveFile += "<Authentication_Level>" + CBAuthLevel.Text + "</Authentication_Level>"; }
            catch { resSaveFile += "<Authentication_Level>None</Authentication_Level>"; }
            try { resSaveFile += "<Credentials>" + CBoxCredential.Text + "</Credentials>"; }
            catch { resSaveFile += "<Credentials>None</Credentials>"; }
            resSaveFile += "<Cred_User_Name>" + escapeXMLchars(TBCredUser.Text.Trim()) + "</Cred_User_Name>";
            resSaveFile += "<Cred_Password>";
            resSaveFile += TBCredPass.Text.Trim() == "" ? "" : CryptorEngine.Encrypt(TBCredPass.Text.Trim(), true);
            resSaveFile += "</Cred_Password>";
            resSaveFile += "</Security_Conf>";
            //
            resSaveFile += "<HTTP_Headers>";
            // Commits any cell still being edited, so its value reaches tblOfHeaders before the
            // rows are read.
            dataGridView1.EndEdit();
            foreach (DataRow r in tblOfHeaders.Rows)
            {
                // A loaded row deleted in the grid stays in Rows, marked Deleted, and can't be read.
                if (r.RowState == DataRowState.Deleted)
                    continue;
                try
                {
                    resSaveFile += "<Header>";
                    resSaveFile += "<Is_Enable>";
                    // An unset check cell reads as empty text and is written as False, so
                    // Is_Enable is never written empty.
                    resSaveFile += r[0].ToString().Trim() == "" ? false.ToString() : r[0].ToString();
                    resSaveFile += "</Is_Enable>";
                    resSaveFile += "<Name>" + escapeXMLchars(r[1].ToString().Trim()) + "</Name>";
                    resSaveFile += "<Value>" + escapeXMLchars(r[2].ToString().Trim()) + "</Value>";
                    resSaveFile += "</Header>";
                }
                catch
                {
                }
            }
            resSaveFile += "</HTTP_Headers>";
            //
            resSaveFile += "</Send_HTTP_Tool>";
            return resSaveFile;
        }
        /// <summary>
        /// Applies a configuration file to the controls. XmlResolver is set to null so that
        /// external entities and DTDs are not fetched while parsing. A parse error shows a message
        /// and returns before any control changes. The section loaders run in order, each catching
        /// its own errors, so a missing element ends only the rest of its section.
        /// loadProxy_SettingFormatNode, however, reads its port outside its try, so a file without
        /// Proxy_Setting reaches the outer catch and the sections after it are skipped.
        /// </summary>
        private void loadXMLtoControl(string xmlSTRING)
        {
            //load from xml
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.XmlResolver = null;
            try
            {
                xmldoc.LoadXml(xmlSTRING);
            }
            catch (Exception Exp)
            {
                MessageBox.Show("Fail to load XML file with error:\n" + Exp.Message + ".\nError probably occur due to manually change in the XML file.\nRemove the incorrect char in the mentioned position.");
                return;
            }
            try
            {
                XmlElement root = xmldoc.DocumentElement;
                // URL_Format goes first. Choosing the method enables or disables the post group,
                // and choosing the protocol resets CBsendChunk, which POST_PROP then overwrites
                // with the saved value.
                loadURLFormatNode(root.SelectSingleNode("URL_Format"));
                loadPOST_PROPformatNode(root.SelectSingleNode("POST_PROP"));
                loadREQUEST_PROPformatNode(root.SelectSingleNode("REQUEST_PROP"));
                loadHTTP_HeadersFormatNode(root.SelectSingleNode("HTTP_Headers"));
                loadProxy_SettingFormatNode(root.SelectSingleNode("Proxy_Setting"));
                loadHTTP_HeadersFormatNode(root.SelectSingleNode("HTTP_Headers"));
                loadSecurity_ConfFormatNode(root.SelectSingleNode("Security_Conf"));
            }
            catch
            {

            }
        }
        /// <summary>
        /// Loads Security_Conf. Passwords are decrypted only when non-empty. Each level is accepted
        /// only if it is one of the combo's items, and otherwise None is chosen, so a hand-edited
        /// value cannot select something missing from the list. Credentials is set last, and its
        /// change handler enables the user and password fields only for Network. One try covers the
        /// whole section, so a missing element leaves the later fields unchanged.
        /// </summary>
        private void loadSecurity_ConfFormatNode(XmlNode node)
        {
            string type = "";
            try
            {
                type = node.SelectSingleNode("Use_Security_Conf").InnerText.Trim().ToLower();
                // Only text equal to "true", in any case, checks the box; anything else unchecks
                // it.
                CHboxIsAdvanceConf.Checked = type == true.ToString().ToLower();
                TBCredUser.Text = node.SelectSingleNode("Cred_User_Name").InnerText.Trim();
                type = node.SelectSingleNode("Cred_Password").InnerText;
                TBCredPass.Text = type == "" ? "" : CryptorEngine.Decrypt(type, true);
                type = node.SelectSingleNode("Impersonation_Level").InnerText.Trim();
                if ((type == "Anonymous") || (type == "Delegation") || (type == "Identification") || (type == "Impersonation") || (type == "None"))
                {
                    CombImpLevel.SelectedItem = type;
                }
                else
                    CombImpLevel.SelectedItem = "None";
                type = node.SelectSingleNode("Authentication_Level").InnerText.Trim();
                if ((type == "Mutual Auth Requested") || (type == "Mutual Auth Required") || (type == "None"))
                {
                    CBAuthLevel.SelectedItem = type;
                }
                else
                    CBAuthLevel.SelectedItem = "None";
                type = node.SelectSingleNode("Credentials").InnerText.Trim();
                if ((type == "Default") || (type == "Default Network") || (type == "Network") || (type == "None"))
                {
                    CBoxCredential.SelectedItem = type;
                }
                else
                    CBoxCredential.SelectedItem = "None";
            }
            catch
            {

            }
        }
        /// <summary>
        /// Loads Proxy_Setting, applying the port first. Values above IPEndPoint.MaxPort are
        /// clamped, so "70000" becomes "65535", and text that does not parse clears the box. The
        /// rest of the section sits under one try and stops at the first missing element.
        /// </summary>
        private void loadProxy_SettingFormatNode(XmlNode node)
        {
            #region PORT
            string type = node.SelectSingleNode("Proxy_Port").InnerText.Trim();
            TBport.Text = type;
            try
            {
                if (type != "")
                {
                    if (int.Parse(TBport.Text) > IPEndPoint.MaxPort)
                        TBport.Text = IPEndPoint.MaxPort.ToString();
                }
            }
            catch
            {
                TBport.Text = "";
            }
            #endregion
            try
            {
                type = node.SelectSingleNode("Use_Proxy").InnerText.Trim().ToLower();
                ChBIsProxy.Checked = type == true.ToString().ToLower();
                TBproxy.Text = node.SelectSingleNode("Proxy_Address").InnerText.Trim();
                type = node.SelectSingleNode("Use_Proxy_Credentials").InnerText.Trim().ToLower();
                ChboxIsProxyCred.Checked = type == true.ToString().ToLower();
                TBproxyUserName.Text = node.SelectSingleNode("Proxy_Cred_User_Name").InnerText.Trim();
                type = node.SelectSingleNode("Proxy_Cred_Password").InnerText;
                TBproxyPassword.Text = type == "" ? "" : CryptorEngine.Decrypt(type, true);
            }
            catch
            {

            }
        }
        /// <summary>
        /// Replaces the header rows with the section's Header elements. Rows are cleared before
        /// anything is read, so a missing section (node is null, and SelectNodes throws) leaves an
        /// empty table. A Header with a missing child is skipped on its own. Is_Enable becomes
        /// "True" only for "true" in any case and "False" otherwise, and the table converts that
        /// text to its column type.
        /// </summary>
        private void loadHTTP_HeadersFormatNode(XmlNode node)
        {
            tblOfHeaders.Rows.Clear();
            XmlNodeList xmlheader = null;
            try
            {
                xmlheader = node.SelectNodes("Header");
            }
            catch
            {
                return;
            }

            foreach (XmlNode oneHeader in xmlheader)
            {
                try
                {
                    string headerIsSelected = oneHeader.SelectSingleNode("Is_Enable").InnerText.ToLower().Trim();

                    string headerIsSelectedBOOL = headerIsSelected == true.ToString().ToLower() ? true.ToString() : false.ToString();
                    string headerTXT = oneHeader.SelectSingleNode("Name").InnerText.Trim();
                    string headerVAL = oneHeader.SelectSingleNode("Value").InnerText.Trim();
                    tblOfHeaders.Rows.Add(headerIsSelectedBOOL, headerTXT, headerVAL);
                }
                catch
                {
                }
            }
            dataGridView1.DataSource = new DataView(tblOfHeaders);

        }
       
        #endregion
        /// <summary>
        /// Loads REQUEST_PROP. Each number falls back to the InitializeComponent default (100
        /// seconds, 5 minutes, 50 redirections) when it is not an integer or when the spinner
        /// rejects it as out of range. For example, "700" seconds exceeds the maximum of 600, so
        /// Value throws and 100 is used instead.
        /// </summary>
        private void loadREQUEST_PROPformatNode(XmlNode node)
        {
            try
            {
                string prop = node.SelectSingleNode("Req_Timeout_In_sec").InnerText.Trim();
                try
                {
                    TBtimeoutSec.Value = int.Parse(prop);
                }
                catch
                {
                    TBtimeoutSec.Value = 100;
                }
                prop = node.SelectSingleNode("Read_Write_Timeout_In_Min").InnerText.Trim();
                try
                {
                    TBreadORwriteTimeout.Value = int.Parse(prop);
                }
                catch
                {
                    TBreadORwriteTimeout.Value = 5;
                }

                prop = node.SelectSingleNode("MAX_Redirections").InnerText.Trim();
                try
                {
                    TBmaxRedir.Value = int.Parse(prop);
                }
                catch
                {
                    TBmaxRedir.Value = 50;
                }

                prop = node.SelectSingleNode("Is_Pipelined").InnerText.ToLower().Trim();
                // Pipelining is on only for "true", but redirection is on for anything except
                // "false", so an empty or odd value enables redirection.
                ChBisPipe.Checked = prop == true.ToString().ToLower();
                prop = node.SelectSingleNode("Allow_Redirection").InnerText.ToLower().Trim();
                checkBox1.Checked = prop != false.ToString().ToLower();
                prop = node.SelectSingleNode("Cache_Policy").InnerText.Trim();
                // "Bypass Cache", "Cache If Available",
                if ((prop == "Bypass Cache") || (prop == "Cache If Available") || (prop == "Cache Only") ||
                (prop == "Cache Or Next Cache Only") || (prop == "Default") || (prop == "No Cache No Store") ||
                (prop == "Refresh") || (prop == "Reload") || (prop == "Revalidate"))
                {
                    // A cache policy outside the nine known names falls back to Bypass Cache.
                    CBCachePolicy.SelectedItem = prop;
                }
                else
                    CBCachePolicy.SelectedItem = "Bypass Cache";
            }
            catch
            {
            }
        }
        /// <summary>
        /// Loads URL_Format. The method is compared in lower case and shown in upper case, so
        /// "Post" selects POST, and an unknown method selects GET. The URL is taken as written. The
        /// protocol is HTTP/1.0 only for "http/1.0" in any case; anything else, including an empty
        /// element, gives HTTP/1.1.
        /// </summary>
        private void loadURLFormatNode(XmlNode node)
        {
            try
            {
                string method = node.SelectSingleNode("Method").InnerText.ToLower().Trim();
                if ((method == "get") || (method == "head") || (method == "mkcol") ||
                    (method == "copy") || (method == "delete") || (method == "move") ||
                    (method == "notify") || (method == "poll") || (method == "subscribe") ||
                    (method == "unsubscribe") || (method == "x-ms-enumatts") || (method == "connect") ||
                    (method == "trace") || (method == "options") || (method == "post") ||
                    (method == "propfind") || (method == "unlock") ||
                    (method == "proppatch") || (method == "bcopy") || (method == "search") ||
                    (method == "bdelete") || (method == "bmove") || (method == "bpropfind") ||
                    (method == "lock") || (method == "bproppatch") || (method == "unlock") || (method == "put"))
                {
                    CHboxMethod.SelectedItem = method.ToUpper();
                }
                else
                    CHboxMethod.SelectedItem = "GET";

                method = node.SelectSingleNode("URL").InnerText.Trim();
                CBURL.Text = method;
                method = node.SelectSingleNode("Protocol").InnerText.ToLower().Trim();
                CBprotocol.Text = method == "http/1.0" ? "HTTP/1.0" : "HTTP/1.1";
            }
            catch { }
        }
        /// <summary>
        /// Loads POST_PROP. Size mode is chosen unless the flag is "false", and both radios are set
        /// so that one is checked. A size that is not an integer, or lies outside the spinner's
        /// default range of 0 to 100 (no bounds are set on it), falls back to 1. The post text is
        /// read untrimmed, and InnerText has already undone escapeXMLchars.
        /// </summary>
        private void loadPOST_PROPformatNode(XmlNode node)
        {
            try
            {
                string val = node.SelectSingleNode("Is_Post_By_Size").InnerText.ToLower().Trim();
                radioButton1.Checked = val != false.ToString().ToLower();
                radioButton2.Checked = val == false.ToString().ToLower();
                string valint = node.SelectSingleNode("Size_Of_Post").InnerText.Trim();
                try
                {
                    TBsizeOfPost.Value = int.Parse(valint);
                }
                catch
                {
                    TBsizeOfPost.Value = 1;
                }
                dataToPostFromForm = node.SelectSingleNode("Text_To_Post").InnerText;
                verifyColorOfLabelOfPostData(dataToPostFromForm);
                val = node.SelectSingleNode("Is_To_Send_Chunk").InnerText.ToLower().Trim();
                CBsendChunk.Checked = val != false.ToString().ToLower();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Builds the header list handed to CreateHTTPwebRequest: only rows that are checked and
        /// have a non-blank name, as HeaderName and HeaderVal columns. Deleted rows are skipped
        /// because reading them throws. The check cell is compared as text with "True", which works
        /// both for the Boolean column made by initHeaderTBL and for a string column inferred from
        /// saved XML. An empty cell reads as "" and counts as unchecked, and values are copied
        /// untrimmed.
        /// </summary>
        private DataTable getTBLtoReq()
        {
            DataTable dt = new DataTable("a");
            dt.Columns.Add("HeaderName");
            dt.Columns.Add("HeaderVal");

            foreach (DataRow r in tblOfHeaders.Rows)
            {
                if (r.RowState == DataRowState.Deleted)
                    continue;
                if (r[0].ToString() == true.ToString())
                {//selected
                    if (r[1].ToString().Trim() != "")//no empty name
                    {
                        DataRow newrow = dt.NewRow();
                        newrow[0] = r[1];
                        newrow[1] = r[2];
                        dt.Rows.Add(newrow);
                    }
                }
            }
            return dt;
        }
        /// <summary>
        /// Returns the chosen path, or the dialog's empty FileName when cancelled, which
        /// SavePressed treats as no file.
        /// </summary>
        private string openSaveDialogGetFileName()
        {
            System.Windows.Forms.SaveFileDialog SvFileD = new System.Windows.Forms.SaveFileDialog();
            SvFileD.Filter = "XML Files|*.xml";
            SvFileD.Title = "Save Configuration to XML File";
            SvFileD.ShowDialog();
            SvFileD.AddExtension = true;
            return SvFileD.FileName;
        }
        /// <summary>
        /// Opens the home page in the default browser; failures are swallowed, as in HelpPressed.
        /// </summary>
        private void homePageBTNpressed()
        {
            try
            {
                System.Diagnostics.Process process1 = new System.Diagnostics.Process();
                process1.StartInfo.FileName = GetDefaultBrowserPath();
                process1.StartInfo.Arguments = "http://landatix.net/send-http-tool/";
                process1.Start();
            }
            catch { }
        }
        #region PROGRESS BAR
        /// <summary>
        /// Shows progressBar1 and starts timer2, whose ticks fill the bar and hide it again. The
        /// animation runs beside saveToSetting and does not track its progress.
        /// </summary>
        private void startProgressBar()
        {
            progressBar1.Visible = true;
            timer2.Start();
        }
        /// <summary>
        /// Adds 10 per tick until MaxValue is reached, then hides and resets the bar and stops the
        /// timer. timer2 keeps the default 100 ms interval, so a full run takes about MaxValue / 10
        /// ticks of 100 ms each.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            if (progressBar1.Value < progressBar1.MaxValue)
            {
                progressBar1.Value += 10;
            }
            else
            {
                this.progressBar1.Visible = false;
                progressBar1.Value = 0;
                timer2.Stop();
            }
        }
        #endregion
        #region DATA GRID VIEW BUTTONS
        /// <summary>
        /// Ticks every header row. EndEdit first commits any cell still being edited, so that edit
        /// is in the table before the loop, and rows marked Deleted are skipped because writing to
        /// them throws.
        /// </summary>
        private void LBcheckAll_Click(object sender, EventArgs e)
        {
            dataGridView1.EndEdit();
            foreach (DataRow r in tblOfHeaders.Rows)
            {
                if (r.RowState != DataRowState.Deleted)
                    r[0] = true;
            }
        }
        private void pictureBox3_Click(object sender, EventArgs e)
        {
            // MultiSelect is off, so the first selected cell gives the one row to delete.
            if (dataGridView1.SelectedCells.Count != 0)
            {
                int row = dataGridView1.SelectedCells[0].RowIndex;
                // If there is a new row and the selected row is last.
                if (!(dataGridView1.Rows.Count - 1 == row))
                {
                    // Deleting the row's bound DataRowView removes it from tblOfHeaders and the
                    // grid alike; Mono's Rows.Remove drops another display row and keeps the data.
                    DataGridViewRow dgrv = dataGridView1.Rows[row];
                    ((DataRowView)dgrv.DataBoundItem).Delete();
                }
            }
        }
        #endregion
        /// <summary>
        /// Runs on the UI thread and polls the worker. While the worker is alive the bar counts
        /// from 1 to MaxValue and wraps. Once the worker ends, the interval drops to 5 ms so the
        /// bar fills fast. Then state is reset, the designer's 70 ms interval is restored and the
        /// result is shown. Results are read only after IsAlive is false, so the worker's writes to
        /// response, reqExcp and responseTime are complete.
        /// </summary>
        private void timer3_Tick(object sender, EventArgs e)
        {
            if (!sendThread.IsAlive)
            {
                timer3.Interval = 5;
                progressBar2.Value = progressBar2.Value + 1;
                if (progressBar2.Value >= progressBar2.MaxValue)
                {
                    timer3.Stop();
                    BTNcancelReq.Visible = false;
                    // The cancel button is hidden but enabled again, ready for the next send.
                    BTNcancelReq.Enabled = true;
                    progressBar2.Visible = false;
                    BTNsendRequest.Enabled = true;
                    progressBar2.Value = 1;
                    timer3.Interval = 70;
                    // The body string is released once the send is over; SetPostData builds it
                    // again for the next send.
                    dataToPost = "";
                    displayResponse();
                }
            }
            else
            {
                progressBar2.Value = progressBar2.Value + 1;
                if (progressBar2.Value >= progressBar2.MaxValue)
                {
                    progressBar2.Value = 1;
                }
            }
        }
        /// <summary>
        /// Turns response.StatusCode into text for displayResponse. For 200 to 206 it returns just
        /// the number, which displayResponse maps to a full line with a check icon. For 301 to 307
        /// and any other code it returns a complete sentence, which falls to displayResponse's
        /// default branch and gets a warning icon. response must not be null.
        /// </summary>
        private string okStatusCode()
        {
            if (response.StatusCode == HttpStatusCode.OK) return "200";
            else if (response.StatusCode == HttpStatusCode.Created) return "201";
            else if (response.StatusCode == HttpStatusCode.Accepted) return "202";
            else if (response.StatusCode == HttpStatusCode.NonAuthoritativeInformation) return "203";
            else if (response.StatusCode == HttpStatusCode.NoContent) return "204";
            else if (response.StatusCode == HttpStatusCode.ResetContent) return "205";
            else if (response.StatusCode == HttpStatusCode.PartialContent) return "206";
            else
            {
                if (response.StatusCode == HttpStatusCode.MovedPermanently) return "Request Succeed with status: 301 " + response.StatusDescription;
                else if (response.StatusCode == HttpStatusCode.Found) return "Request Succeed with status: 302 " + response.StatusDescription;
                else if (response.StatusCode == HttpStatusCode.NotModified) return "Request Succeed with status: 304 " + response.StatusDescription;
                else if (response.StatusCode == HttpStatusCode.SeeOther) return "Request Succeed with status: 303 " + response.StatusDescription;
                else if (response.StatusCode == HttpStatusCode.UseProxy) return "Request Succeed with status: 305 " + response.StatusDescription;
                else if (response.StatusCode == HttpStatusCode.Unused) return "Request Succeed with status: 306 " + response.StatusDescription;
                else if (response.StatusCode == HttpStatusCode.TemporaryRedirect) return "Request Succeed with status: 307 " + response.StatusDescription;
                else return "Request Succeed with undefined HTTP status: " + response.StatusDescription;
            }


        }
        /// <summary>
        /// Shows the outcome of the last send, telling three cases apart: a WebException in
        /// reqExcp, a response in response, or neither, which means a cancel or an error not raised
        /// as a WebException. The full-report button starts visible and is hidden when no body can
        /// be shown. A report window opens only when that button stays visible and auto-open is
        /// checked. The send button is enabled again at the end.
        /// </summary>
        private void displayResponse()
        {
            #region display response, errors....

            PBstatuspic.Visible = true;
            lbstatusCode.Visible = true;
            BTNviewFullReport.Visible = true;
            LBresTime.Visible = true;
            // TotalSeconds includes fractions, so a quarter-second call shows 0.25 Seconds; it
            // shows zero when no send happened.
            LBresTime.Text = "Response Time: " + responseTime.TotalSeconds.ToString() + " Seconds";

            
            if (reqExcp != null)
            {
                PBstatuspic.BackgroundImage = Properties.Resources.Symbol_Error;
                // A WebException whose message carries the thread-abort text is reported as a
                // cancel rather than as a server error.
                if (reqExcp.Message.Contains("Thread was being aborted."))
                {
                    lbstatusCode.Text = "Requests was being canceled";
                }
                else
                {
                    lbstatusCode.Text = reqExcp.Message;
                    // A WebException may carry the server's error response, whose body is then
                    // read for the report. When there is none, the cast gives null, reading
                    // throws, and the report button is hidden.
                    response = (HttpWebResponse)reqExcp.Response;
                    try
                    {
                        StreamReader sr = new StreamReader(response.GetResponseStream());
                        htmlDATA = sr.ReadToEnd();
                        sr.Close();
                    }
                    catch
                    {
                        BTNviewFullReport.Visible = false;
                    }
                }
            }
            else if (response != null)
            {
                PBstatuspic.BackgroundImage = Properties.Resources.Symbol_Check;
                string status = okStatusCode();
                switch (status)
                {
                    case "200": lbstatusCode.Text = "HTTP Status CODE 200 OK"; break;
                    case "201": lbstatusCode.Text = "HTTP Status CODE 201 Created"; break;
                    case "202": lbstatusCode.Text = "HTTP Status CODE 202 Accepted"; break;
                    case "203": lbstatusCode.Text = "HTTP Status CODE 203 Non-Authoritative Information"; break;
                    case "204": lbstatusCode.Text = "HTTP Status CODE 204 No Content"; break;
                    case "205": lbstatusCode.Text = "HTTP Status CODE 205 Reset Content"; break;
                    case "206": lbstatusCode.Text = "HTTP Status CODE 206 Partial Content"; break;
                    default:
                        lbstatusCode.Text = status;
                        PBstatuspic.BackgroundImage = Properties.Resources.Warning_ok_v2;
                        break;
                }
                // The body is read through PriteTix.Networker. If that fails, htmlDATA gets an
                // error text instead, so the report still opens.
                PriteTix.Networker n = new PriteTix.Networker();
                try
                {
                    htmlDATA = n.getHTMLfromResponse(response);
                }
                catch (Exception LowExp)
                {
                    htmlDATA = "Application Erorr: Fail to get HTML from Response.\nError Message:\n" + LowExp.Message;
                }
            }
            else
            {
                BTNviewFullReport.Visible = false;
                if (isReqCanceled)
                {
                    lbstatusCode.Text = "Request canceled!";
                    PBstatuspic.BackgroundImage = null;
                }
                else
                {
                    PBstatuspic.BackgroundImage = Properties.Resources.Symbol_Exclamation;
                    // appException may be null here, in which case an empty message is shown.
                    lbstatusCode.Text = "Un-handled error occur.\nMessage:\n" + (appException != null ? appException.Message : "");
                }
            }
            if (BTNviewFullReport.Visible)
            {
                if (CBautoOpenReport.Checked)
                {
                    FRMreportView frm=new FRMreportView(request, response, reqExcp, htmlDATA,responseTime);
                    frm.Show();
                }
            }
            #endregion
            BTNsendRequest.Enabled = true;
        }
        /// <summary>
        /// Fills the URL drop-down from the history XML in SettingNoRestore, shaped as
        /// &lt;URLS&gt;&lt;URL&gt;...&lt;/URL&gt;&lt;/URLS&gt;. The combo is Sorted, so items
        /// appear alphabetically rather than in history order. Malformed XML throws to the caller.
        /// </summary>
        private void loadURLs_ComboBox()
        {
            CBURL.Items.Clear();
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.LoadXml(SettingNoRestore.Default.XMLURLs);
            XmlNodeList readedNodes = xmldoc.SelectNodes("URLS/URL");
            foreach (XmlNode node in readedNodes)
            {
                CBURL.Items.Add(node.InnerText);
            }
        }
        /// <summary>
        /// Adds a URL to the history kept in SettingNoRestore and reloads the drop-down. Blank
        /// input is ignored, and an exact, case-sensitive match already in the list leaves the
        /// history untouched. Blank stored entries are dropped while copying.
        /// </summary>
        private void saveAnotherURL(string URLTOSAVE)//@"<URLS><URL></URL></URLS>
        {
            if (URLTOSAVE.Trim() == "")
                return;
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.LoadXml(SettingNoRestore.Default.XMLURLs);
            XmlNodeList readedNodes = xmldoc.SelectNodes("URLS/URL");
            List<string> URLs = new List<string>();
            foreach (XmlNode node in readedNodes)
            {
                if (node.InnerText == URLTOSAVE)
                {
                    return;
                }
                else if (node.InnerText.Trim() != "")
                {
                    URLs.Add(node.InnerText);
                }
            }

            // The history holds at most 20 entries. With 20 stored, the new URL is appended to
            // make 21, and the oldest, at index 0, is removed, leaving 20.
            if (URLs.Count < 20)
            {//add
                URLs.Add(URLTOSAVE);
            }
            else
            {
                URLs.Add(URLTOSAVE);
                URLs.RemoveAt(0);//remove first!!!!
            }

            // The XML is rebuilt from the list rather than edited, so dropped and removed entries
            // disappear from the saved string.
            xmldoc = new XmlDocument();
            XmlElement root = xmldoc.CreateElement("URLS");
            XmlElement newElement;
            foreach (string url in URLs)
            {
                newElement = xmldoc.CreateElement("URL");
                newElement.InnerText = url;
                root.AppendChild(newElement);
            }
            xmldoc.AppendChild(root);
            SettingNoRestore.Default.XMLURLs = xmldoc.OuterXml;
            SettingNoRestore.Default.Save();
            loadURLs_ComboBox();
        }
        /// <summary>
        /// Starts one send. All result fields and result controls are reset first, so
        /// displayResponse never mixes in values from the previous send. The send button stays
        /// disabled until setRequest fails or timer3_Tick finishes. When setRequest returns false,
        /// no worker starts and no timer runs.
        /// </summary>
        private void sendRequestPressed()
        {
            // The label is set back to Sending because a cancel changes it to Canceling.
            progressBar2.label1.Text = "Sending...";
            request = null;
            response = null;
            reqExcp = null;
            LBresTime.Visible = false;
            htmlDATA = "";
            BTNsendRequest.Enabled = false;
            appException = null;
            dataToPost = "";
            sendThread = null;
            isReqCanceled = false;
            lbstatusCode.Visible = false;
            PBstatuspic.Visible = false;
            BTNviewFullReport.Visible = false;
            // setRequest reads the controls and builds request and dataToPost here on the UI
            // thread, before the worker starts.
            bool req = setRequest();
            if (req)
            {
                BTNcancelReq.Visible = true;
                BTNcancelReq.Enabled = true;
                progressBar2.Value = 1;
                progressBar2.Visible = true;
                timer3.Start();
                // timer3 starts first, but its first tick runs on this UI thread after this method
                // returns, so sendThread is set before timer3_Tick reads it. IsBackground lets the
                // application exit while a request is still pending.
                sendThread=new System.Threading.Thread(new System.Threading.ThreadStart(sendRequest));
                sendThread.IsBackground = true;
                sendThread.Start();
            }
        }
        /// <summary>
        /// Runs on the worker thread. It fills response, reqExcp and responseTime for the UI to read
        /// later. Only WebException is caught. The two method lists together must cover every
        /// CHboxMethod item: a method in neither list sends nothing and leaves both response and
        /// reqExcp null.
        /// </summary>
        private void sendRequest()
        {
            // Both times start as DateTime.MinValue, so when neither branch runs, their
            // difference, and so responseTime, is zero.
            DateTime startTime = new DateTime();
            DateTime endTime = new DateTime();
            responseTime = new TimeSpan();
            PriteTix.Networker n = new PriteTix.Networker();
            // Methods in this list are sent with no body.
            if ((request.Method.ToLower() == "get") ||
                (request.Method.ToLower() == "head") ||
                (request.Method.ToLower() == "mkcol") ||
                (request.Method.ToLower() == "copy") ||
                (request.Method.ToLower() == "delete") ||
                (request.Method.ToLower() == "move") ||
                (request.Method.ToLower() == "notify") ||
                (request.Method.ToLower() == "poll") ||
                (request.Method.ToLower() == "subscribe") ||
                (request.Method.ToLower() == "unsubscribe") || (request.Method.ToLower() == "x-ms-enumatts") ||
                (request.Method.ToLower() == "connect") ||
                (request.Method.ToLower() == "trace") ||
                (request.Method.ToLower() == "options"))
            {
                try
                {
                    request.AllowAutoRedirect = checkBox1.Checked;
                    startTime = DateTime.Now;
                    response = n.sendSingleHTTPrequest(request);
                    endTime = DateTime.Now;
                }
                catch (System.Net.WebException ex)
                {
                    // The end time is taken on failure as well, so responseTime also covers a
                    // failed attempt.
                    endTime = DateTime.Now;
                    reqExcp = ex;
                }
            }
            else if ((request.Method.ToLower() == "post") ||
                (request.Method.ToLower() == "propfind") || (request.Method.ToLower() == "unlock") ||
                (request.Method.ToLower() == "proppatch") || (request.Method.ToLower() == "bcopy") ||
                (request.Method.ToLower() == "search") || (request.Method.ToLower() == "bdelete") ||
                (request.Method.ToLower() == "bmove") || (request.Method.ToLower() == "bpropfind") ||
                (request.Method.ToLower() == "lock") || (request.Method.ToLower() == "bproppatch") ||
                (request.Method.ToLower() == "unlock") || (request.Method.ToLower() == "put"))
            {
                try
                {
                    request.AllowAutoRedirect = checkBox1.Checked;
                    startTime = DateTime.Now;
                    // Body methods send dataToPost, which SetPostData prepared before the thread
                    // started.
                    response = n.sendSingleHTTPrequest(request, dataToPost);
                    endTime = DateTime.Now;
                }
                catch (System.Net.WebException ex)
                {
                    endTime = DateTime.Now;
                    reqExcp = ex;
                }
            }
            try
            {
                responseTime = endTime - startTime;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Reads every control into an HttpWebRequest built by
        /// PriteTix.Networker.CreateHTTPwebRequest. It returns null when the user backs out at the
        /// post-size prompt or at the unsupported-header prompt, and setRequest treats null as
        /// nothing to send. Exceptions from building the request are rethrown with a prefixed
        /// message, which setRequest shows. SetPostData runs here, so dataToPost is set as a side
        /// effect.
        /// </summary>
        private HttpWebRequest GetHTTPreqFromControls()
        {
            PriteTix.Networker n = new PriteTix.Networker();
            HttpWebRequest req = null;
            System.Security.Principal.TokenImpersonationLevel ImpLevel;
            System.Net.Security.AuthenticationLevel AuthLevel;
            System.Net.ICredentials Credentials = null;
            // Without the security options, fixed values are used: Delegation impersonation,
            // mutual authentication requested and no credentials.
            if (!CHboxIsAdvanceConf.Checked)
            {
                ImpLevel = System.Security.Principal.TokenImpersonationLevel.Delegation;
                AuthLevel = System.Net.Security.AuthenticationLevel.MutualAuthRequested;
                Credentials = null;
            }
            else
            {

                // Delegation has no branch of its own; it is reached through the final else, like
                // any unmatched text.
                if (CombImpLevel.SelectedItem.ToString() == "Anonymous")
                    ImpLevel = System.Security.Principal.TokenImpersonationLevel.Anonymous;
                else if (CombImpLevel.SelectedItem.ToString() == "Identification")
                    ImpLevel = System.Security.Principal.TokenImpersonationLevel.Identification;
                else if (CombImpLevel.SelectedItem.ToString() == "Impersonation")
                    ImpLevel = System.Security.Principal.TokenImpersonationLevel.Impersonation;
                else if (CombImpLevel.SelectedItem.ToString() == "None")
                    ImpLevel = System.Security.Principal.TokenImpersonationLevel.None;
                else
                    ImpLevel = System.Security.Principal.TokenImpersonationLevel.Delegation;

                // Mutual Auth Requested is likewise the else case.
                if (CBAuthLevel.SelectedItem.ToString() == "Mutual Auth Required")
                    AuthLevel = System.Net.Security.AuthenticationLevel.MutualAuthRequired;
                else if (CBAuthLevel.SelectedItem.ToString() == "None")
                    AuthLevel = System.Net.Security.AuthenticationLevel.None;
                else
                    AuthLevel = System.Net.Security.AuthenticationLevel.MutualAuthRequested;

                if (CBoxCredential.SelectedItem.ToString() == "Default")
                    Credentials = System.Net.CredentialCache.DefaultCredentials;
                else if (CBoxCredential.SelectedItem.ToString() == "Default Network")
                    Credentials = System.Net.CredentialCache.DefaultNetworkCredentials;
                else if (CBoxCredential.SelectedItem.ToString() == "Network")
                {
                    Credentials = new System.Net.NetworkCredential(TBCredUser.Text.Trim(), TBCredPass.Text.Trim());
                }
                else
                    Credentials = null;
            }
            System.Net.Cache.HttpRequestCachePolicy CachePolicy;
            // Bypass Cache is the final else and also covers any unmatched text.
            if (CBCachePolicy.SelectedItem.ToString() == "Cache If Available")
                CachePolicy = new System.Net.Cache.HttpRequestCachePolicy(System.Net.Cache.HttpRequestCacheLevel.CacheIfAvailable);
            else if (CBCachePolicy.SelectedItem.ToString() == "Cache Only")
                CachePolicy = new System.Net.Cache.HttpRequestCachePolicy(System.Net.Cache.HttpRequestCacheLevel.CacheOnly);
            else if (CBCachePolicy.SelectedItem.ToString() == "Cache Or Next Cache Only")
                CachePolicy = new System.Net.Cache.HttpRequestCachePolicy(System.Net.Cache.HttpRequestCacheLevel.CacheOrNextCacheOnly);
            else if (CBCachePolicy.SelectedItem.ToString() == "Default")
                CachePolicy = new System.Net.Cache.HttpRequestCachePolicy(System.Net.Cache.HttpRequestCacheLevel.Default);
            else if (CBCachePolicy.SelectedItem.ToString() == "No Cache No Store")
                CachePolicy = new System.Net.Cache.HttpRequestCachePolicy(System.Net.Cache.HttpRequestCacheLevel.NoCacheNoStore);
            else if (CBCachePolicy.SelectedItem.ToString() == "Refresh")
                CachePolicy = new System.Net.Cache.HttpRequestCachePolicy(System.Net.Cache.HttpRequestCacheLevel.Refresh);
            else if (CBCachePolicy.SelectedItem.ToString() == "Reload")
                CachePolicy = new System.Net.Cache.HttpRequestCachePolicy(System.Net.Cache.HttpRequestCacheLevel.Reload);
            else if (CBCachePolicy.SelectedItem.ToString() == "Revalidate")
                CachePolicy = new System.Net.Cache.HttpRequestCachePolicy(System.Net.Cache.HttpRequestCacheLevel.Revalidate);
            else
                CachePolicy = new System.Net.Cache.HttpRequestCachePolicy(System.Net.Cache.HttpRequestCacheLevel.BypassCache);
            string ProxyUserName = "";
            bool isProxyCred = ChboxIsProxyCred.Checked;
            string ProxyPass = "";
            // The proxy user name and password stay empty unless proxy credentials are ticked,
            // even when the fields hold text.
            if (isProxyCred)
            {
                ProxyPass = TBproxyPassword.Text.Trim();
                ProxyUserName = TBproxyUserName.Text.Trim();
            }
            
            // -1 means the user declined the 1 KB fallback, so no request is built.
            long dataSizeToPost = SetPostData();
            if (dataSizeToPost == -1)
                return null;
            // These fallbacks apply only if parsing a spinner value fails.
            int MaxRedirection=50;
            int timeoutSec=100;
            int readWriteTimeoutMIN=10;
            try { MaxRedirection = int.Parse(TBmaxRedir.Value.ToString()); }
            catch { }
            try { timeoutSec = int.Parse(TBtimeoutSec.Value.ToString()); }
            catch { }
            try { readWriteTimeoutMIN = int.Parse(TBreadORwriteTimeout.Value.ToString()); }
            catch { }
             // Host, te and date headers, compared in lower case, are listed in a warning. The
             // scan only builds the warning text; headerTBL goes on to CreateHTTPwebRequest as
             // built.
             DataTable headerTBL = getTBLtoReq();
             string unSupportedHeaderSentOutMessage = "";
             foreach (DataRow r in headerTBL.Rows)
             {
                 try
                 {
                     if (r["HeaderName"].ToString().ToLower() == "host")
                     {
                         unSupportedHeaderSentOutMessage += "- Host\n";
                         continue;
                     }
                 }
                 catch
                 {
                 }
                 try
                 {
                     if (r["HeaderName"].ToString().ToLower() == "te")
                     {
                         unSupportedHeaderSentOutMessage += "- te\n";
                         continue;
                     }
                 }
                 catch
                 {
                 }
                 try
                 {
                     if (r["HeaderName"].ToString().ToLower() == "date")
                     {
                         unSupportedHeaderSentOutMessage += "- date\n";
                         continue;
                     }
                 }
                 catch
                 {
                 }
             }
             DialogResult rslt = DialogResult.Yes;
             if (unSupportedHeaderSentOutMessage != "")
             {//else,there is a problem that i will not send.
                  rslt=MessageBox.Show("Next Headers:\n" + unSupportedHeaderSentOutMessage + "is not supported and can't be send!\n" +
                     "Do you want to send request without those headers?","",MessageBoxButtons.YesNoCancel);
             }
             // Only Yes goes on; No, Cancel or closing the box returns null.
             if (rslt != DialogResult.Yes)
             { return null; }
             string url = "";
             try 
             {
                 // The URL text is taken before saveAnotherURL rebuilds the drop-down's items. A
                 // failure while saving the history is ignored and does not stop the send.
                 url = CBURL.Text;
                 try { saveAnotherURL(CBURL.Text.Trim()); }
                 catch { }
             }
             catch { MessageBox.Show("Fail to get URL! Please type/select your URL again."); return null; }
            try
            {

                req = n.CreateHTTPwebRequest(CHboxMethod.SelectedItem.ToString(),
                        url,
                        CBprotocol.SelectedItem.ToString(), ChBisPipe.Checked,
                        ChBIsProxy.Checked, TBproxy.Text, TBport.Text, isProxyCred, ProxyUserName, ProxyPass,
                    CBsendChunk.Checked, headerTBL,
                        ImpLevel, AuthLevel,
                        false, Credentials, dataSizeToPost,
                        timeoutSec, readWriteTimeoutMIN,
                        CachePolicy, MaxRedirection
                    );
                
            }
            catch (Exception Exp)
            {
                throw new Exception("Fail to create HTTP requests with error:\n" + Exp.Message);
            }
            return req;
        }
        /// <summary>
        /// Builds request from the controls and reports whether a send should start. A null request
        /// and an exception both re-enable the send button, because sendRequestPressed disabled it.
        /// </summary>
        private bool setRequest()
        {
            try
            {
                request = GetHTTPreqFromControls();
                if (request == null)
                {
                    BTNsendRequest.Enabled = true;
                    return false;
                }
                // Each request gets a new, empty CookieContainer, so it can collect cookies from
                // responses without carrying any over from an earlier send.
                request.CookieContainer = new CookieContainer();
            }
            catch (Exception Exp)
            {
                MessageBox.Show("Request didn't sent with error message:\n" + Exp.Message);
                BTNsendRequest.Enabled = true;
                return false;
            }
            return true;
        }
        /// <summary>
        /// Prepares the body for the selected method and returns its length in bytes; this list of
        /// body methods must agree with those in sendRequest and CHboxMethod_SelectedValueChanged.
        /// In size mode the length is the spinner value times 1024, and Networker.K1_str is
        /// appended once per unit: a value of 3 gives 3072 and three copies. In text mode the body
        /// is the stored post text and the length is its UTF-8 byte count, so "héllo" counts 6
        /// bytes because é takes two. Other methods get an empty body and 0.
        /// </summary>
        private long SetPostData()
        {
            long lng = 0;
            if ((CHboxMethod.SelectedItem.ToString().ToLower() == "post") ||
                (CHboxMethod.SelectedItem.ToString().ToLower() == "put") ||
                (CHboxMethod.SelectedItem.ToString().ToLower() == "propfind") || (CHboxMethod.SelectedItem.ToString().ToLower() == "unlock") ||
                (CHboxMethod.SelectedItem.ToString().ToLower() == "proppatch") || (CHboxMethod.SelectedItem.ToString().ToLower() == "bcopy") ||
                (CHboxMethod.SelectedItem.ToString().ToLower() == "search") || (CHboxMethod.SelectedItem.ToString().ToLower() == "bdelete") ||
                (CHboxMethod.SelectedItem.ToString().ToLower() == "bmove") || (CHboxMethod.SelectedItem.ToString().ToLower() == "bpropfind") ||
                (CHboxMethod.SelectedItem.ToString().ToLower() == "lock") || (CHboxMethod.SelectedItem.ToString().ToLower() == "bproppatch") ||
                (CHboxMethod.SelectedItem.ToString().ToLower() == "unlock"))
            {
                if (radioButton1.Checked)
                {
                    try
                    {
                        PriteTix.Networker n = new PriteTix.Networker();
                        dataToPost = "";
                        lng = long.Parse(TBsizeOfPost.Value.ToString()) * 1024;
                        int count = int.Parse(TBsizeOfPost.Value.ToString());
                        for (int i = 0; i < count; i++)
                        {
                            dataToPost += n.K1_str;
                        }
                    }
                    catch
                    {
                        // If the size cannot be read, Yes returns 1024 and No returns -1, which
                        // makes GetHTTPreqFromControls stop.
                        DialogResult result = MessageBox.Show("Could not read post size!\nSend HTTP Tool will post 1KB.", "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        if (DialogResult.Yes == result)
                        {
                            return 1024;
                        }
                        return -1;
                    }
                }
                else
                {
                    dataToPost = dataToPostFromForm;
                    return System.Text.Encoding.UTF8.GetByteCount(dataToPostFromForm);
                }
            }
            else
            {
                lng = 0;
                dataToPost = "";
            }
            return lng;
        }
        /// <summary>
        /// The proxy user name and password fields work only while proxy credentials are ticked.
        /// </summary>
        private void ChboxIsProxyCred_CheckedChanged(object sender, EventArgs e)
        {
            label23.Enabled = ChboxIsProxyCred.Checked;
            label22.Enabled = ChboxIsProxyCred.Checked;
            TBproxyUserName.Enabled = ChboxIsProxyCred.Checked;
            TBproxyPassword.Enabled = ChboxIsProxyCred.Checked;
        }
        /// <summary>
        /// Chunked sending is an HTTP/1.1 feature, so choosing HTTP/1.1 enables and ticks the chunk
        /// box, and HTTP/1.0 disables and clears it. Any error, such as having no selection, is
        /// ignored.
        /// </summary>
        private void CBprotocol_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (CBprotocol.SelectedItem.ToString().Trim() == "HTTP/1.1")
                {
                    CBsendChunk.Enabled = true;
                    CBsendChunk.Checked = true;
                }
                else
                {
                    CBsendChunk.Enabled = false;
                    CBsendChunk.Checked = false;
                }
            }
            catch { }
        }

        /// <summary>
        /// The redirection limit can be edited only while redirection is allowed.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            label24.Enabled = checkBox1.Checked;
            label25.Enabled = checkBox1.Checked;
            TBmaxRedir.Enabled = checkBox1.Checked;
        }
        /// <summary>
        /// Opens the bug-report page in the default browser; failures are swallowed.
        /// </summary>
        private void pictureBox5_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process process1 = new System.Diagnostics.Process();
                process1.StartInfo.FileName = GetDefaultBrowserPath();
                process1.StartInfo.Arguments = "http://landatix.net/contact-us/";
                process1.Start();
            }
            catch { }
        }

        /// <summary>
        /// Opens PostDataFRM modally with the current post text. After it closes, stores whatever
        /// its postedData holds and recolours the link.
        /// </summary>
        private void LBopenDataFRM_Click(object sender, EventArgs e)
        {
            PostDataFRM frm = new PostDataFRM(dataToPostFromForm);
            frm.ShowDialog();
            verifyColorOfLabelOfPostData(frm.postedData);
        }
        /// <summary>
        /// Stores the post text and colours the link red when it is blank or whitespace and green
        /// otherwise, so the user can see whether text mode has anything to send.
        /// </summary>
        private void verifyColorOfLabelOfPostData(string textToPost)
        {
            dataToPostFromForm = textToPost;
            if (dataToPostFromForm.Trim() == "")
                LBopenDataFRM.ForeColor = Color.Red;
            else
                LBopenDataFRM.ForeColor = Color.Green;
        }

        /// <summary>
        /// Saved at once in SettingNoRestore, apart from Quick Save, so the choice survives Restore
        /// To Default.
        /// </summary>
        private void CBautoOpenReport_CheckedChanged(object sender, EventArgs e)
        {
            SettingNoRestore.Default.AutoOpenReport = CBautoOpenReport.Checked;
            SettingNoRestore.Default.Save();
        }

        /// <summary>
        /// Finds the browser registered for HTML files by reading the default value of
        /// HKEY_CLASSES_ROOT\htmlfile\shell\open\command and returning the text between its first
        /// pair of double quotes. For a value like "C:\Apps\viewer.exe" -url "%1", the split gives
        /// an empty string, the path and the rest, and element 1 is the path. A missing key, a
        /// missing value or an unquoted path throws, and every caller catches it.
        /// </summary>
        private static string GetDefaultBrowserPath()
        {
            string key = @"htmlfile\shell\open\command";
            using (RegistryKey registryKey = Registry.ClassesRoot.OpenSubKey(key, false))
            {
                // get default browser path
                return ((string)registryKey.GetValue(null, null)).Split('"')[1];
            }
        }

        /// <summary>
        /// Opens a new, non-modal report window with the current results on each click.
        /// </summary>
        private void BTNviewFullReport_Click(object sender, EventArgs e)
        {
            FRMreportView frm = new FRMreportView(request,response,reqExcp,htmlDATA,responseTime);
            frm.Show();
        }

        private void BTNsendRequest_Click(object sender, EventArgs e)
        {
            sendRequestPressed();
        }

        /// <summary>
        /// Cancels the running send. isReqCanceled is set before the aborts so displayResponse can
        /// report a cancel, and the request is aborted before the worker thread. timer3 keeps
        /// polling and runs the usual finish once the worker has ended; meanwhile the cancel button
        /// is disabled, so a second click does nothing.
        /// </summary>
        private void BTNcancelReq_Click(object sender, EventArgs e)
        {
        
                isReqCanceled = true;
                progressBar2.label1.Text = "Canceling...";
                BTNcancelReq.Enabled = false;
                if (request != null)
                {
                    request.Abort();
                }
                if (sendThread != null)
                {
                    sendThread.Abort();
                }
        


        }
        #region TEXT BOX CHANGED
        /// <summary>
        /// Shows enabled text boxes in white and disabled ones in LavenderBlush, the colour
        /// InitializeComponent gives them at start. The three handlers below do the same for
        /// spinners, the port box and combo boxes. Each one casts sender, so it must be attached
        /// only to a control of its own type.
        /// </summary>
        private void textBox_EnabledChanged(object sender, EventArgs e)
        {
            TextBox senderTB = (TextBox)sender;
            if (senderTB.Enabled)
            {
                senderTB.BackColor = Color.White;
            }
            else
            {
                senderTB.BackColor = Color.LavenderBlush;
            }
        }
        private void NumericUpDown_EnabledChanged(object sender, EventArgs e)
        {
            NumericUpDown senderTB = (NumericUpDown)sender;
            if (senderTB.Enabled)
            {
                senderTB.BackColor = Color.White;
            }
            else
            {
                senderTB.BackColor = Color.LavenderBlush;
            }
        }
        private void TBport_EnabledChanged(object sender, EventArgs e)
        {
            MaskedTextBox senderTB = (MaskedTextBox)sender;
            if (senderTB.Enabled)
            {
                senderTB.BackColor = Color.White;
            }
            else
            {
                senderTB.BackColor = Color.LavenderBlush;
            }
        }
        private void ComboBox_EnabledChanged(object sender, EventArgs e)
        {
            ComboBox senderTB = (ComboBox)sender;
            if (senderTB.Enabled)
            {
                senderTB.BackColor = Color.White;
            }
            else
            {
                senderTB.BackColor = Color.LavenderBlush;
            }
        }


        #endregion

        private void CBURL_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter sends the request unless the URL box is blank or a request is still pending.
            if (e.KeyCode == Keys.Return)
            {
                if (CBURL.Text.Trim() != "" && BTNsendRequest.Enabled)
                {
                    sendRequestPressed();
                }
            }
        }
    }
}
