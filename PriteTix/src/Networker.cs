/*
 * Builds an HttpWebRequest from form values, sends it with or without a UTF-8 body, and returns
 * the response body as text. CreateHTTPwebRequest sets the protocol, proxy and body framing first,
 * then passes each header row to SetHeader, then sets the timeouts, credentials and cache policy.
 * Callers create the request, send it with one sendSingleHTTPrequest overload, then read it with
 * getHTMLfromResponse.
 */
using System;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Cache;
using System.Net.Security;
using System.Security.Principal;
using System.Text;

namespace PriteTix
{
    /// <summary>
    /// Builds an HttpWebRequest from the values the caller collected, sends it and reads the
    /// response. A WebException from sending reaches the caller unchanged.
    /// </summary>
    public class Networker
    {
        /// <summary>
        /// One kilobyte of text: 1024 characters that are one byte each in UTF-8.
        /// </summary>
        public readonly string K1_str = new string('A', 1024);

        /// <summary>
        /// Every enabled header is set: the restricted ones through their request properties, the
        /// rest through Headers. Host, TE and Date are left out. SendChunked and ContentLength are
        /// set only when a body is sent (contentLength &gt; 0), so a GET is never chunked.
        /// </summary>
        public HttpWebRequest CreateHTTPwebRequest(string method, string url, string protocol, bool isPipelined,
            bool isProxy, string proxyAddress, string proxyPort, bool isProxyCred, string proxyUserName, string proxyPassword,
            bool sendChunk, DataTable headers,
            TokenImpersonationLevel impersonationLevel, AuthenticationLevel authenticationLevel,
            bool PreAuthenticate, ICredentials credentials, long contentLength,
            int timeoutSec, int readWriteTimeoutMin,
            HttpRequestCachePolicy cachePolicy, int maxRedirections)
        {
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
            req.Method = method;
            // Any value other than exactly "HTTP/1.0" gives HTTP/1.1, null included.
            req.ProtocolVersion = protocol == "HTTP/1.0" ? HttpVersion.Version10 : HttpVersion.Version11;
            req.Pipelined = isPipelined;
            if (isProxy)
            {
                // With a blank port, the address is used on its own. A port that is not a number
                // makes int.Parse throw FormatException.
                WebProxy proxy = proxyPort.Trim() == "" ? new WebProxy(proxyAddress.Trim()) : new WebProxy(proxyAddress.Trim(), int.Parse(proxyPort));
                if (isProxyCred)
                    proxy.Credentials = new NetworkCredential(proxyUserName, proxyPassword);
                req.Proxy = proxy;
            }
            // This runs before the header loop, so a Transfer-Encoding row can still turn
            // SendChunked on when sendChunk is false.
            if (contentLength > 0)
            {
                req.SendChunked = sendChunk;
                if (!sendChunk)
                    req.ContentLength = contentLength;
            }
            foreach (DataRow row in headers.Rows)
            {
                // A DBNull cell becomes an empty string through ToString. hasBody uses the same
                // contentLength > 0 test as the framing block above.
                SetHeader(req, row["HeaderName"].ToString().Trim(), row["HeaderVal"].ToString().Trim(), contentLength > 0);
            }
            req.ImpersonationLevel = impersonationLevel;
            req.AuthenticationLevel = authenticationLevel;
            req.PreAuthenticate = PreAuthenticate;
            req.Credentials = credentials;
            // For example, 30 seconds gives 30000 ms, and 5 minutes for ReadWriteTimeout gives
            // 300000 ms.
            req.Timeout = timeoutSec * 1000;
            req.ReadWriteTimeout = readWriteTimeoutMin * 60 * 1000;
            req.CachePolicy = cachePolicy;
            req.MaximumAutomaticRedirections = maxRedirections;
            return req;
        }

        static void SetHeader(HttpWebRequest req, string name, string value, bool hasBody)
        {
            // Header names are matched case-insensitively. Values keep their case except in the
            // comparisons below.
            switch (name.ToLower())
            {
                case "host":
                case "te":
                case "date":
                    break;
                case "accept":
                    req.Accept = value;
                    break;
                case "connection":
                    // The Connection property rejects "close" and "keep-alive", so those two
                    // values set KeepAlive instead.
                    if (value.ToLower() == "close")
                        req.KeepAlive = false;
                    else if (value.ToLower() == "keep-alive")
                        req.KeepAlive = true;
                    else
                        req.Connection = value;
                    break;
                case "content-type":
                    req.ContentType = value;
                    break;
                case "expect":
                    // The Expect property rejects "100-continue", so it is switched on through the
                    // ServicePoint, which requests to the same host share.
                    if (value.ToLower() == "100-continue")
                        req.ServicePoint.Expect100Continue = true;
                    else
                        req.Expect = value;
                    break;
                case "user-agent":
                    req.UserAgent = value;
                    break;
                case "transfer-encoding":
                    // Only a body can be chunked; "chunked" itself is what SendChunked sends.
                    if (hasBody)
                    {
                        req.SendChunked = true;
                        if (value.ToLower() != "chunked")
                            req.TransferEncoding = value;
                    }
                    break;
                case "referer":
                    req.Referer = value;
                    break;
                case "if-modified-since":
                    // The date is parsed in the current culture. Text that cannot be parsed throws
                    // FormatException.
                    req.IfModifiedSince = DateTime.Parse(value);
                    break;
                case "range":
                    // "bytes=0-99,200-", and "bytes=-500" for the last 500 bytes.
                    string[] unitAndRanges = value.Split('=');
                    // For "bytes=0-99,200-,-500", the calls are AddRange("bytes",0,99),
                    // AddRange("bytes",200) and AddRange("bytes",-500). A value with no '=' throws
                    // IndexOutOfRangeException.
                    foreach (string range in unitAndRanges[1].Split(','))
                    {
                        string[] fromTo = range.Split('-');
                        if (fromTo[0].Trim() == "")
                            req.AddRange(unitAndRanges[0].Trim(), -long.Parse(fromTo[1]));
                        else if (fromTo[1].Trim() == "")
                            req.AddRange(unitAndRanges[0].Trim(), long.Parse(fromTo[0]));
                        else
                            req.AddRange(unitAndRanges[0].Trim(), long.Parse(fromTo[0]), long.Parse(fromTo[1]));
                    }
                    break;
                default:
                    // Restricted headers not handled above, such as Content-Length, make
                    // Headers.Add throw ArgumentException. A name that is added twice gets both
                    // values.
                    req.Headers.Add(name, value);
                    break;
            }
        }

        public HttpWebResponse sendSingleHTTPrequest(HttpWebRequest req)
        {
            // GetResponse throws WebException for error status codes and for timeouts.
            return (HttpWebResponse)req.GetResponse();
        }

        /// <summary>
        /// Writes data in UTF-8, the encoding the caller counted its length in, then reads the
        /// response.
        /// </summary>
        public HttpWebResponse sendSingleHTTPrequest(HttpWebRequest req, string data)
        {
            byte[] body = Encoding.UTF8.GetBytes(data);
            // The stream must be closed before GetResponse so the body is complete. When
            // ContentLength is set, body.Length must match it, or the write or close throws.
            using (Stream requestStream = req.GetRequestStream())
            {
                requestStream.Write(body, 0, body.Length);
            }
            return (HttpWebResponse)req.GetResponse();
        }

        public string getHTMLfromResponse(HttpWebResponse response)
        {
            // The reader detects UTF-8 or a byte order mark and does not read the response's
            // charset. Disposing it also closes the response stream.
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
