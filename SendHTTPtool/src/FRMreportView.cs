using System;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace SendHTTPtool
{
    public partial class FRMreportView : Form
    {
        /// <summary>
        /// Any of request, response and error may be null: a refused connection has an error and
        /// no response, and for an error status Form1 passes the error's response.
        /// </summary>
        public FRMreportView(HttpWebRequest request, HttpWebResponse response, WebException error, string body, TimeSpan responseTime)
        {
            InitializeComponent();
            TBreport.Text = createReport(request, response, error, body, responseTime);
        }

        private string createReport(HttpWebRequest request, HttpWebResponse response, WebException error, string body, TimeSpan responseTime)
        {
            StringBuilder report = new StringBuilder();
            if (request != null)
            {
                report.AppendLine("REQUEST");
                report.AppendLine("Method: " + request.Method);
                report.AppendLine("URI: " + request.RequestUri);
                report.AppendLine("Protocol: HTTP/" + request.ProtocolVersion);
                appendHeaders(report, "Headers sent:", request.Headers);
                report.AppendLine();
            }
            if (response != null)
            {
                report.AppendLine("RESPONSE");
                report.AppendLine("Status: " + (int)response.StatusCode + " " + response.StatusDescription);
                appendHeaders(report, "Headers received:", response.Headers);
                report.AppendLine();
            }
            if (error != null)
            {
                report.AppendLine("ERROR: " + error.Message);
                report.AppendLine();
            }
            report.AppendLine("Response Time: " + responseTime.TotalSeconds + " Seconds");
            report.AppendLine();
            report.AppendLine("BODY");
            report.Append(body);
            return report.ToString();
        }

        private void appendHeaders(StringBuilder report, string title, WebHeaderCollection headers)
        {
            report.AppendLine(title);
            foreach (string name in headers.AllKeys)
            {
                report.AppendLine("    " + name + ": " + headers[name]);
            }
        }
    }
}
