/*
 * Drives the main window's post-data link and full-report button, and checks what they store and
 * show. The first test opens the post-data dialog three times on one form, so each step starts
 * from what the previous OK left behind: OK stores the text and turns the link green, Cancel keeps
 * the stored text, and whitespace-only text turns the link red. The report tests read the report's
 * text box in two ways: from a report the main window opened after a real send, and from a report
 * built directly from an exception with no response.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Xunit;

namespace SendHTTPtool.Tests
{
    /// <summary>
    /// The post-data dialog and the full report, as the main window opens them.
    /// </summary>
    public class FormsTests
    {
        [Fact]
        public void PostDataDialog_OkStoresTheText_CancelKeepsIt_EmptyTurnsTheLinkRed()
        {
            using (Form1 form = FormDriver.NewForm())
            {
                Label link = form.Get<Label>("LBopenDataFRM");
                // The dialog's actions are set up before the click that opens it. The text
                // includes a non-ASCII letter, so the stored string must match exactly.
                FormDriver.WhenOpen<PostDataFRM>(dialog =>
                {
                    dialog.Get<TextBox>("TBpostData").Text = "name=Zoë";
                    dialog.Get<Button>("BTNok").PerformClick();
                });
                form.Call("LBopenDataFRM_Click", null, EventArgs.Empty);
                Assert.Equal("name=Zoë", form.Get<string>("dataToPostFromForm"));
                Assert.Equal(Color.Green, link.ForeColor);

                // The reopened dialog must show the stored text. Editing it and then pressing
                // Cancel must leave dataToPostFromForm unchanged.
                FormDriver.WhenOpen<PostDataFRM>(dialog =>
                {
                    Assert.Equal("name=Zoë", dialog.Get<TextBox>("TBpostData").Text);
                    dialog.Get<TextBox>("TBpostData").Text = "changed";
                    dialog.Get<Button>("BTNcancel").PerformClick();
                });
                form.Call("LBopenDataFRM_Click", null, EventArgs.Empty);
                Assert.Equal("name=Zoë", form.Get<string>("dataToPostFromForm"));

                FormDriver.WhenOpen<PostDataFRM>(dialog =>
                {
                    // A single space counts as empty data, so the link turns red.
                    dialog.Get<TextBox>("TBpostData").Text = " ";
                    dialog.Get<Button>("BTNok").PerformClick();
                });
                form.Call("LBopenDataFRM_Click", null, EventArgs.Empty);
                Assert.Equal(Color.Red, link.ForeColor);
            }
        }

        /// <summary>
        /// Runs the action that should open a report, reads the newest report window's text, and
        /// closes that window so a later call does not find it again.
        /// </summary>
        static string OpenReport(Action open)
        {
            open();
            FRMreportView report = Application.OpenForms.OfType<FRMreportView>().Last();
            string text = report.Get<TextBox>("TBreport").Text;
            report.Close();
            return text;
        }

        [Fact]
        public void ReportShowsRequestResponseTimeAndBody_ForSuccessAndError_AndOpensByItselfWhenAsked()
        {
            using (TestServer server = new TestServer())
            using (Form1 form = FormDriver.NewForm())
            {
                server.Respond = r => TestServer.Reply(200, "OK", "<p>body</p>", "X-Served-By: test server\r\n");
                form.Get<ComboBox>("CBURL").Text = server.Url + "report";
                form.Send();
                string report = OpenReport(() => form.Get<Button>("BTNviewFullReport").PerformClick());
                Assert.Contains("Method: GET", report);
                Assert.Contains("URI: " + server.Url + "report", report);
                Assert.Contains("Status: 200 OK", report);
                Assert.Contains("X-Served-By: test server", report);
                // The expected time is built from the form's own responseTime field, because the
                // real duration differs on every run.
                Assert.Contains("Response Time: " + form.Get<TimeSpan>("responseTime").TotalSeconds + " Seconds", report);
                Assert.EndsWith("<p>body</p>", report);

                server.Respond = r => TestServer.Reply(404, "Not Found", "no such page");
                // With auto-open checked, Send alone brings up the report, so no button click is
                // passed.
                form.Get<CheckBox>("CBautoOpenReport").Checked = true;
                report = OpenReport(() => form.Send());
                Assert.Contains("Status: 404 Not Found", report);
                Assert.Contains("ERROR: " + form.Get<WebException>("reqExcp").Message, report);
                Assert.EndsWith("no such page", report);
            }
        }

        [Fact]
        public void ReportOfAnErrorWithoutResponse()
        {
            WebException refused = new WebException("Connection refused", WebExceptionStatus.ConnectFailure);
            // Built with no request, no response and an empty body. 1250 ms prints as 1.25
            // Seconds, and no RESPONSE section appears.
            using (FRMreportView report = new FRMreportView(null, null, refused, "", TimeSpan.FromMilliseconds(1250)))
            {
                string text = report.Get<TextBox>("TBreport").Text;
                Assert.Contains("ERROR: Connection refused", text);
                Assert.Contains("Response Time: 1.25 Seconds", text);
                Assert.DoesNotContain("RESPONSE", text);
            }
        }
    }
}
