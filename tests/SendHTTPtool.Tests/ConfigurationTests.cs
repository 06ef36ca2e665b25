/*
 * Drives Form1 through FormDriver's reflection helpers. Get reads a private field, Call invokes a
 * private method, and NewForm deletes the tests' settings folder and reloads both settings classes
 * before showing a new window, so every test here begins as a first start. Tests that check what
 * survives a restart dispose the first window, reload the settings from disk and build a second
 * Form1 directly, because NewForm would wipe what was just saved. Headers and GridNames turn the
 * header table and the grid into string arrays, so the tests can check that the two agree.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace SendHTTPtool.Tests
{
    /// <summary>
    /// Saving and loading the configuration file, Quick Save, Restore to Default and the recent URLs.
    /// </summary>
    public class ConfigurationTests
    {
        /// <summary>
        /// Turns each row into "checked name: value", so the row ("True", "X-Saved", "a&amp;b")
        /// gives "True X-Saved: a&amp;b". DataTable.Select() with no filter returns only current
        /// rows, so rows marked Deleted drop out here but would still be counted by Rows.
        /// </summary>
        static string[] Headers(Form1 form)
        {
            return form.Get<DataTable>("tblOfHeaders").Select()
                .Select(r => r[0] + " " + r[1] + ": " + r[2]).ToArray();
        }

        /// <summary>
        /// The header names the grid shows, without the row for a new header.
        /// </summary>
        static string[] GridNames(Form1 form)
        {
            // Column 1 of the grid holds the header name, matching r[1] of the table in Headers.
            return form.Get<DataGridView>("dataGridView1").Rows.Cast<DataGridViewRow>()
                .Where(r => !r.IsNewRow).Select(r => r.Cells[1].Value.ToString()).ToArray();
        }

        [Fact]
        public void SavedFileLoadsEveryControlBack_WithThePasswordEncryptedAndAnEmptyOneEmpty()
        {
            string saved;
            string[] headers;
            using (Form1 form = FormDriver.NewForm())
            {
                form.Get<ComboBox>("CHboxMethod").SelectedItem = "PUT";
                form.Get<ComboBox>("CBURL").Text = "http://localhost/a?b=1&c=<2>";
                form.Get<ComboBox>("CBprotocol").SelectedItem = "HTTP/1.0";
                form.Get<RadioButton>("radioButton2").Checked = true;
                form.Get<NumericUpDown>("TBsizeOfPost").Value = 7;
                form.Call("verifyColorOfLabelOfPostData", " x < y & y > z ");
                form.Get<CheckBox>("ChBisPipe").Checked = true;
                form.Get<NumericUpDown>("TBtimeoutSec").Value = 30;
                form.Get<NumericUpDown>("TBreadORwriteTimeout").Value = 3;
                form.Get<ComboBox>("CBCachePolicy").SelectedItem = "Reload";
                form.Get<NumericUpDown>("TBmaxRedir").Value = 12;
                form.Get<CheckBox>("checkBox1").Checked = false;
                form.Get<CheckBox>("ChBIsProxy").Checked = true;
                form.Get<TextBox>("TBproxy").Text = "proxy.test";
                form.Get<MaskedTextBox>("TBport").Text = "8080";
                form.Get<CheckBox>("ChboxIsProxyCred").Checked = true;
                form.Get<TextBox>("TBproxyUserName").Text = "proxy-user";
                form.Get<TextBox>("TBproxyPassword").Text = "proxy-secret";
                form.Get<CheckBox>("CHboxIsAdvanceConf").Checked = true;
                form.Get<ComboBox>("CombImpLevel").SelectedItem = "Impersonation";
                form.Get<ComboBox>("CBAuthLevel").SelectedItem = "Mutual Auth Required";
                form.Get<ComboBox>("CBoxCredential").SelectedItem = "Network";
                form.Get<TextBox>("TBCredUser").Text = "cred-user";
                // The & in the value checks escaping in header elements as well.
                form.Get<DataTable>("tblOfHeaders").Rows.Add("True", "X-Saved", "a&b");
                headers = Headers(form);
                // As SavePressed writes the file and LoadPressed reads it.
                XmlDocument file = new XmlDocument();
                // Saving to a file and reading the text back tests the XML text that would be on
                // disk, not only the DOM held in memory.
                file.LoadXml((string)form.Call("createSaveXMLfile"));
                string path = Path.GetTempFileName();
                file.Save(path);
                saved = File.ReadAllText(path);
                File.Delete(path);
            }
            Assert.DoesNotContain("proxy-secret", saved);

            using (Form1 form = FormDriver.NewForm())
            {
                form.Get<TextBox>("TBCredPass").Text = "stale";
                form.Call("loadXMLtoControl", saved);
                Assert.Equal("PUT", form.Get<ComboBox>("CHboxMethod").SelectedItem);
                Assert.Equal("http://localhost/a?b=1&c=<2>", form.Get<ComboBox>("CBURL").Text);
                Assert.Equal("HTTP/1.0", form.Get<ComboBox>("CBprotocol").SelectedItem);
                // radioButton2 was checked before saving, so after loading its partner
                // radioButton1 must be off.
                Assert.False(form.Get<RadioButton>("radioButton1").Checked);
                Assert.Equal(7, form.Get<NumericUpDown>("TBsizeOfPost").Value);
                Assert.Equal(" x < y & y > z ", form.Get<string>("dataToPostFromForm"));
                Assert.False(form.Get<CheckBox>("CBsendChunk").Checked);
                Assert.True(form.Get<CheckBox>("ChBisPipe").Checked);
                Assert.Equal(30, form.Get<NumericUpDown>("TBtimeoutSec").Value);
                Assert.Equal(3, form.Get<NumericUpDown>("TBreadORwriteTimeout").Value);
                Assert.Equal("Reload", form.Get<ComboBox>("CBCachePolicy").SelectedItem);
                Assert.Equal(12, form.Get<NumericUpDown>("TBmaxRedir").Value);
                Assert.False(form.Get<CheckBox>("checkBox1").Checked);
                Assert.True(form.Get<CheckBox>("ChBIsProxy").Checked);
                Assert.Equal("proxy.test", form.Get<TextBox>("TBproxy").Text);
                Assert.Equal("8080", form.Get<MaskedTextBox>("TBport").Text);
                Assert.True(form.Get<CheckBox>("ChboxIsProxyCred").Checked);
                Assert.Equal("proxy-user", form.Get<TextBox>("TBproxyUserName").Text);
                Assert.Equal("proxy-secret", form.Get<TextBox>("TBproxyPassword").Text);
                Assert.True(form.Get<CheckBox>("CHboxIsAdvanceConf").Checked);
                Assert.Equal("Impersonation", form.Get<ComboBox>("CombImpLevel").SelectedItem);
                Assert.Equal("Mutual Auth Required", form.Get<ComboBox>("CBAuthLevel").SelectedItem);
                Assert.Equal("Network", form.Get<ComboBox>("CBoxCredential").SelectedItem);
                Assert.Equal("cred-user", form.Get<TextBox>("TBCredUser").Text);
                Assert.Equal("", form.Get<TextBox>("TBCredPass").Text);
                // Compared in lower case, so loading may change the letter case of header names or
                // values without failing the test.
                Assert.Equal(headers.Select(h => h.ToLower()), Headers(form).Select(h => h.ToLower()));
                // Takes the name from the Headers form: "True X-Saved: a&b" split on spaces gives
                // "X-Saved:" at index 1, and trimming the colon gives "X-Saved". The grid must
                // show the same names in the same order.
                Assert.Equal(Headers(form).Select(h => h.Split(' ')[1].TrimEnd(':')), GridNames(form));
            }
        }

        [Fact]
        public void QuickSaveIsShownAtTheNextStart_HeadersIncluded()
        {
            using (Form1 form = FormDriver.NewForm())
            {
                form.Get<ComboBox>("CHboxMethod").SelectedItem = "POST";
                form.Get<ComboBox>("CBURL").Text = "http://localhost/next-start";
                form.Get<NumericUpDown>("TBtimeoutSec").Value = 42;
                form.Get<CheckBox>("ChBIsProxy").Checked = true;
                form.Get<DataTable>("tblOfHeaders").Rows.Add("True", "X-Kept", "kept");
                // The fourth holder button, counted in the order Form1 adds them.
                form.IconHolder.HolderButtons[3].Button.PerformClick();
                ProgressBar bar = form.Get<ProgressBar>("progressBar1");
                // The progress bar shows while the quick save runs. Pumping messages for up to 10
                // seconds lets the save finish before the check that the bar is hidden again.
                Assert.True(bar.Visible);
                Stopwatch clock = Stopwatch.StartNew();
                while (bar.Visible && clock.Elapsed < TimeSpan.FromSeconds(10))
                    Application.DoEvents();
                Assert.False(bar.Visible);
            }
            // Drops the in-memory values, so the new Form1 reads what the quick save stored.
            Properties.Settings.Default.Reload();
            using (Form1 next = new Form1())
            {
                Assert.Equal("POST", next.Get<ComboBox>("CHboxMethod").SelectedItem);
                Assert.Equal("http://localhost/next-start", next.Get<ComboBox>("CBURL").Text);
                Assert.Equal(42, next.Get<NumericUpDown>("TBtimeoutSec").Value);
                Assert.True(next.Get<CheckBox>("ChBIsProxy").Checked);
                Assert.Equal(7, Headers(next).Length);
                Assert.Equal("True X-Kept: kept", Headers(next)[6]);
            }
        }

        [Fact]
        public void RestoreToDefaultShowsTheDefaults_AndKeepsRecentUrlsAndAutoOpen()
        {
            using (Form1 form = FormDriver.NewForm())
            {
                form.Call("saveAnotherURL", "http://localhost/recent");
                form.Get<CheckBox>("CBautoOpenReport").Checked = true;
                form.Get<ComboBox>("CHboxMethod").SelectedItem = "DELETE";
                form.Get<ComboBox>("CBURL").Text = "http://localhost/changed";
                // Clearing the headers checks that the reset brings the six defaults back instead
                // of keeping the emptied table.
                form.Get<DataTable>("tblOfHeaders").Rows.Clear();
                // Stores the changed values first, so the reset has saved values to undo.
                form.Call("saveToSetting");

                // What RestoreToDefaultPressed does after Yes.
                Properties.Settings.Default.Reset();
                form.Call("loadFromSetting");
                Assert.Equal("GET", form.Get<ComboBox>("CHboxMethod").SelectedItem);
                Assert.Equal("http://www.landatix.net", form.Get<ComboBox>("CBURL").Text);
                Assert.Equal(new[] { "Connection", "Accept", "User-Agent", "Expect", "Content-Type", "Transfer-Encoding" }, GridNames(form));
                Assert.True(form.Get<CheckBox>("CBautoOpenReport").Checked);
                Assert.Equal(new[] { "http://localhost/recent" }, form.Get<ComboBox>("CBURL").Items.Cast<string>());
            }
        }

        [Fact]
        public void DeleteRowRemovesTheSelectedHeader_AndNotTheNewRow()
        {
            using (Form1 form = FormDriver.NewForm())
            {
                // Unchanged rows, as loaded rows are once their changes are accepted, stay in the
                // table marked Deleted; sending, Check all and saving must pass over them.
                form.Get<DataTable>("tblOfHeaders").AcceptChanges();
                DataGridView grid = form.Get<DataGridView>("dataGridView1");
                // Row 3 is Expect in the default order Connection, Accept, User-Agent, Expect, so
                // deleting it leaves the five names below.
                grid.CurrentCell = grid.Rows[3].Cells[2];
                form.Call("pictureBox3_Click", form, EventArgs.Empty);
                string[] five = { "Connection", "Accept", "User-Agent", "Content-Type", "Transfer-Encoding" };
                Assert.Equal(five, Headers(form).Select(h => h.Split(' ')[1].TrimEnd(':')));
                Assert.Equal(five, GridNames(form));
                // Check all, then the table built for the request, with the name in column 0, must
                // not bring back the deleted row.
                form.Call("LBcheckAll_Click", form, EventArgs.Empty);
                Assert.Equal(five, ((DataTable)form.Call("getTBLtoReq")).Rows.Cast<DataRow>().Select(r => r[0].ToString()));
                XmlDocument saved = new XmlDocument();
                saved.LoadXml((string)form.Call("createSaveXMLfile"));
                // Saving must skip the deleted row too, giving five Header elements.
                Assert.Equal(5, saved.GetElementsByTagName("Header").Count);

                // Selected, not made current: Mono's grid adds a row when its new row becomes current.
                grid.ClearSelection();
                // The last row is the grid's row for a new header. Deleting with it selected must
                // change neither the grid nor the table.
                grid.Rows[grid.Rows.Count - 1].Cells[1].Selected = true;
                form.Call("pictureBox3_Click", form, EventArgs.Empty);
                Assert.Equal(five, GridNames(form));
                Assert.Equal(5, Headers(form).Length);
            }
        }

        [Fact]
        public void RecentUrlsKeepTheLast20_WithoutDuplicatesOrBlanks_AcrossARestart()
        {
            using (Form1 form = FormDriver.NewForm())
            {
                // Adds 01 to 22, two more than the 20 the list keeps. Then 22 is added again as a
                // duplicate, and a blank made only of spaces is added.
                for (int i = 1; i <= 22; i++)
                    form.Call("saveAnotherURL", "http://localhost/" + i.ToString("00"));
                form.Call("saveAnotherURL", "http://localhost/22");
                form.Call("saveAnotherURL", "  ");
            }
            // Reloads from disk so the new window reads the list the first window saved.
            SettingNoRestore.Default.Reload();
            using (Form1 next = new Form1())
            {
                // Expects 03 to 22 in the order they were added. The two oldest, 01 and 02, are
                // dropped; the repeated 22 gives no second entry; and the blank is not stored.
                Assert.Equal(Enumerable.Range(3, 20).Select(i => "http://localhost/" + i.ToString("00")),
                    next.Get<ComboBox>("CBURL").Items.Cast<string>());
            }
        }
    }
}
