/*
 * Sends real requests from the main window to TestServer instances on the loopback address, then
 * checks both what the server received and what the window shows afterwards. Each test gets a
 * fresh server and form as fields, released by Dispose, because xUnit creates a new instance of
 * the class for every test. Compose picks the method and URL, and form.Send returns the status
 * text; the tests then read the form's fields and controls and the server's Last request. The
 * cases cover sending by button and by Enter, bodies, headers, HTTP/1.0, a proxy, error statuses,
 * a refused connection and cancelling.
 */
using System;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace SendHTTPtool.Tests
{
    /// <summary>
    /// Requests sent from the main window, through PriteTix.Networker, to a server on 127.0.0.1.
    /// </summary>
    public class RequestTests : IDisposable
    {
        readonly TestServer server = new TestServer();
        readonly Form1 form = FormDriver.NewForm();

        public void Dispose()
        {
            // The server is disposed last; its Dispose also releases a connection held open by a
            // null reply.
            form.Dispose();
            server.Dispose();
        }

        void Compose(string method, string url)
        {
            form.Get<ComboBox>("CHboxMethod").SelectedItem = method;
            form.Get<ComboBox>("CBURL").Text = url;
        }

        [Fact]
        public void GetBySendButtonAndByEnter_ShowsStatusTimeAndReport_AndKeepsTheUrl()
        {
            Compose("GET", server.Url + "button");
            // Chunking is switched on for a GET, which has no body, and the send must still
            // succeed normally.
            form.Get<CheckBox>("CBsendChunk").Checked = true;
            Assert.Equal("HTTP Status CODE 200 OK", form.Send());
            Assert.Equal("GET", server.Last.Method);
            Assert.StartsWith("Response Time: ", form.Get<Label>("LBresTime").Text);
            Assert.True(form.Get<Button>("BTNviewFullReport").Visible);
            Assert.Equal("hello", form.Get<string>("htmlDATA"));
            // A URL that has been sent is added to the URL box's drop-down list.
            Assert.Contains(server.Url + "button", form.Get<ComboBox>("CBURL").Items.Cast<string>());

            form.Get<ComboBox>("CBURL").Text = server.Url + "enter";
            // Enter in the URL box starts the send without form.Send, so WaitForSend waits for it
            // to finish before Last is read.
            form.Call("CBURL_KeyDown", null, new KeyEventArgs(Keys.Return));
            form.WaitForSend();
            Assert.Equal("/enter", server.Last.Target);
        }

        [Fact]
        public void PostAndPutSendTheirBody_AsTextBySizeAndChunked()
        {
            // The emoji and accented letters make UTF-8 bytes differ from chars: this string is 16
            // UTF-16 chars but 20 UTF-8 bytes, and Content-Length must say 20.
            const string text = "grüße, 😀 & <ok>";
            // radioButton2 sends the text stored through verifyColorOfLabelOfPostData.
            // radioButton1, used later, sends a generated body sized by TBsizeOfPost.
            form.Get<RadioButton>("radioButton2").Checked = true;
            form.Call("verifyColorOfLabelOfPostData", text);
            foreach (string method in new[] { "POST", "PUT" })
            {
                Compose(method, server.Url);
                form.Get<CheckBox>("CBsendChunk").Checked = false;
                Assert.Equal("HTTP Status CODE 200 OK", form.Send());
                Assert.Equal(method, server.Last.Method);
                Assert.Equal(text, server.Last.Text);
                Assert.Equal(Encoding.UTF8.GetByteCount(text).ToString(), server.Last.Headers["Content-Length"]);
            }

            // The last composed method, PUT, is resent chunked, and the server decodes the chunks
            // back into the same text.
            form.Get<CheckBox>("CBsendChunk").Checked = true;
            Assert.Equal("HTTP Status CODE 200 OK", form.Send());
            Assert.Equal("chunked", server.Last.Headers["Transfer-Encoding"]);
            Assert.Equal(text, server.Last.Text);

            Compose("POST", server.Url);
            form.Get<CheckBox>("CBsendChunk").Checked = false;
            form.Get<RadioButton>("radioButton1").Checked = true;
            form.Get<NumericUpDown>("TBsizeOfPost").Value = 3;
            Assert.Equal("HTTP Status CODE 200 OK", form.Send());
            // The size box counts kilobytes, so 3 gives a 3 * 1024 = 3072-byte body.
            Assert.Equal(3 * 1024, server.Last.Body.Length);
            Assert.Equal("3072", server.Last.Headers["Content-Length"]);
        }

        [Fact]
        public void EnabledHeaderRowsReachTheServer_DisabledAndNamelessRowsDoNot()
        {
            // The columns are, in order, the enabled flag, the header name and the value. The
            // default User-Agent, Content-Type and Accept rows are enabled here and given values.
            DataTable headers = form.Get<DataTable>("tblOfHeaders");
            foreach (DataRow row in headers.Rows)
            {
                string value = row[1].ToString() == "User-Agent" ? "tester/1.0"
                    : row[1].ToString() == "Content-Type" ? "text/plain"
                    : row[1].ToString() == "Accept" ? "text/html" : null;
                if (value != null)
                {
                    row[0] = true;
                    row[2] = value;
                }
            }
            // Adds an enabled custom row, a disabled row, and an enabled row whose name is only a
            // space; only the first may be sent.
            headers.Rows.Add("True", "X-Custom", "custom value");
            headers.Rows.Add("False", "X-Disabled", "no");
            headers.Rows.Add("True", " ", "nameless");
            Compose("GET", server.Url);
            Assert.Equal("HTTP Status CODE 200 OK", form.Send());

            TestServer.Request received = server.Last;
            Assert.Equal("custom value", received.Headers["X-Custom"]);
            Assert.Equal("tester/1.0", received.Headers["User-Agent"]);
            Assert.Equal("text/plain", received.Headers["Content-Type"]);
            Assert.Equal("text/html", received.Headers["Accept"]);
            Assert.False(received.Headers.ContainsKey("X-Disabled"));
            Assert.DoesNotContain("nameless", received.Headers.Values);
        }

        [Fact]
        public void Http10_Proxy_404_AndRefusedConnection()
        {
            Compose("GET", server.Url);
            // The chosen version appears on the server's request line. It is set back to HTTP/1.1
            // so the later steps run with 1.1.
            form.Get<ComboBox>("CBprotocol").SelectedItem = "HTTP/1.0";
            Assert.Equal("HTTP Status CODE 200 OK", form.Send());
            Assert.Equal("HTTP/1.0", server.Last.Version);
            form.Get<ComboBox>("CBprotocol").SelectedItem = "HTTP/1.1";

            using (TestServer proxy = new TestServer())
            {
                // The proxy answers 407 with a Basic challenge until a Proxy-Authorization header
                // arrives, so a final 200 shows the credentials were sent.
                proxy.Respond = r => r.Headers.ContainsKey("Proxy-Authorization")
                    ? TestServer.Reply(200, "OK", "via proxy")
                    : TestServer.Reply(407, "Proxy Authentication Required", "", "Proxy-Authenticate: Basic realm=\"test\"\r\n");
                form.Get<CheckBox>("ChBIsProxy").Checked = true;
                form.Get<TextBox>("TBproxy").Text = "127.0.0.1";
                form.Get<MaskedTextBox>("TBport").Text = proxy.Port.ToString();
                form.Get<CheckBox>("ChboxIsProxyCred").Checked = true;
                form.Get<TextBox>("TBproxyUserName").Text = "proxy user";
                form.Get<TextBox>("TBproxyPassword").Text = "proxy pass";
                // A proxy is never used for a loopback address, so the target has a name the proxy alone sees.
                Compose("GET", "http://sendhttptool.test/through-proxy");
                Assert.Equal("HTTP Status CODE 200 OK", form.Send());
                // Through a proxy, the request line carries the absolute URL rather than just the
                // path.
                Assert.Equal("http://sendhttptool.test/through-proxy", proxy.Last.Target);
                // Basic credentials are the Base64 form of "user:password" in UTF-8.
                Assert.Equal("Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes("proxy user:proxy pass")), proxy.Last.Headers["Proxy-Authorization"]);
                Assert.Equal("via proxy", form.Get<string>("htmlDATA"));
                form.Get<CheckBox>("ChBIsProxy").Checked = false;
            }

            server.Respond = r => TestServer.Reply(404, "Not Found", "no such page");
            Compose("GET", server.Url + "missing");
            string status = form.Send();
            // For a 404 the status text is the WebException message, yet the body is still read
            // and the report button still appears.
            Assert.Equal(form.Get<WebException>("reqExcp").Message, status);
            Assert.Contains("404", status);
            Assert.Equal("no such page", form.Get<string>("htmlDATA"));
            Assert.True(form.Get<Button>("BTNviewFullReport").Visible);

            // Binding to port 0 and stopping at once yields a free port with nothing listening, so
            // the connection is refused.
            TcpListener closed = new TcpListener(IPAddress.Loopback, 0);
            closed.Start();
            int closedPort = ((IPEndPoint)closed.LocalEndpoint).Port;
            closed.Stop();
            Compose("GET", "http://127.0.0.1:" + closedPort + "/");
            status = form.Send();
            Assert.Equal(WebExceptionStatus.ConnectFailure, form.Get<WebException>("reqExcp").Status);
            Assert.Equal(form.Get<WebException>("reqExcp").Message, status);
            // A refused connection has no response, so no report button is shown.
            Assert.False(form.Get<Button>("BTNviewFullReport").Visible);
        }

        [Fact]
        public void CancelOnAServerThatNeverAnswers_ShowsTheCancelAndBringsSendBack()
        {
            // A null reply makes the server hold the connection open without answering until it is
            // disposed.
            server.Respond = r => null;
            Compose("GET", server.Url + "never");
            form.Get<Button>("BTNsendRequest").PerformClick();
            // Pumping messages until the server has recorded the request guarantees the worker is
            // waiting on the response when Enter and Cancel are tried.
            while (server.Requests.Count == 0)
                Application.DoEvents();
            // Enter in the URL box while the request is pending starts no second one.
            System.Threading.Thread worker = form.Get<System.Threading.Thread>("sendThread");
            form.Call("CBURL_KeyDown", null, new KeyEventArgs(Keys.Return));
            Assert.Same(worker, form.Get<System.Threading.Thread>("sendThread"));
            form.Get<Button>("BTNcancelReq").PerformClick();
            // The label shows Canceling... right after the click, before the worker has stopped.
            Assert.Equal("Canceling...", form.Get<ProgressBar>("progressBar2").label1.Text);
            form.WaitForSend();
            Assert.Contains("cancel", form.Get<RichTextBox>("lbstatusCode").Text.ToLower());
            Assert.True(form.Get<Button>("BTNsendRequest").Enabled);
            Assert.False(form.Get<Button>("BTNcancelReq").Visible);
        }
    }
}
