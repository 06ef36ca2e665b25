/*
 * Checks how Networker.CreateHTTPwebRequest maps its many arguments onto an HttpWebRequest without
 * sending anything. Create fills every argument with fixed values and lets each test override only
 * the ones it examines. Headers builds the two-column name/value table the method reads. The tests
 * cover restricted headers, protocol version, proxy and proxy credentials, timeouts, cache policy,
 * redirections, and when chunking and content length apply.
 */
using System;
using System.Data;
using System.Net;
using System.Net.Cache;
using System.Net.Security;
using System.Security.Principal;
using PriteTix;
using Xunit;

namespace SendHTTPtool.Tests
{
    /// <summary>
    /// The rules of CreateHTTPwebRequest; no request is sent.
    /// </summary>
    public class NetworkerTests
    {
        /// <summary>
        /// Arguments are read two at a time as name then value, so Headers("A", "1", "B", "2")
        /// gives the rows A=1 and B=2.
        /// </summary>
        static DataTable Headers(params string[] nameValues)
        {
            DataTable headers = new DataTable();
            headers.Columns.Add("HeaderName");
            headers.Columns.Add("HeaderVal");
            for (int i = 0; i < nameValues.Length; i += 2)
                headers.Rows.Add(nameValues[i], nameValues[i + 1]);
            return headers;
        }

        /// <summary>
        /// The fixed arguments 7, 2 and 9 come back as a 7000 ms timeout, a 120000 ms read/write
        /// timeout and 9 redirections. A null headers argument becomes an empty table.
        /// </summary>
        static HttpWebRequest Create(string method = "GET", string protocol = "HTTP/1.1", bool isProxy = false, string proxyPort = "",
            bool isProxyCred = false, bool sendChunk = false, DataTable headers = null, long contentLength = 0)
        {
            return new Networker().CreateHTTPwebRequest(method, "http://localhost:8080/path", protocol, false,
                isProxy, "proxy.test", proxyPort, isProxyCred, "user", "pass", sendChunk, headers ?? Headers(),
                TokenImpersonationLevel.Delegation, AuthenticationLevel.MutualAuthRequested, false, null, contentLength,
                7, 2, new HttpRequestCachePolicy(HttpRequestCacheLevel.Reload), 9);
        }

        [Fact]
        public void RestrictedHeadersGoThroughTheirProperties_HostTeAndDateAreLeftOut()
        {
            HttpWebRequest request = Create(headers: Headers(
                "Accept", "text/html", "Content-Type", "text/plain", "User-Agent", "agent/2", "Referer", "http://localhost/from",
                "If-Modified-Since", "Tue, 01 Dec 2026 10:00:00 GMT", "Range", "bytes=0-99", "Connection", "close",
                "Expect", "100-continue", "X-Custom", "value", "Host", "elsewhere", "TE", "gzip", "Date", "Tue, 01 Dec 2026 10:00:00 GMT"));
            Assert.Equal("text/html", request.Accept);
            Assert.Equal("text/plain", request.ContentType);
            Assert.Equal("agent/2", request.UserAgent);
            Assert.Equal("http://localhost/from", request.Referer);
            // Compared in UTC so the result does not depend on the machine's time zone.
            Assert.Equal(new DateTime(2026, 12, 1, 10, 0, 0, DateTimeKind.Utc), request.IfModifiedSince.ToUniversalTime());
            Assert.Equal("bytes=0-99", request.Headers["Range"]);
            // A Connection: close row shows up as KeepAlive false, and an Expect: 100-continue row
            // as the service point's Expect100Continue.
            Assert.False(request.KeepAlive);
            Assert.True(request.ServicePoint.Expect100Continue);
            Assert.Equal("value", request.Headers["X-Custom"]);
            // Host, TE and Date rows in the table never reach the request's header collection.
            Assert.Null(request.Headers["Host"]);
            Assert.Null(request.Headers["TE"]);
            Assert.Null(request.Headers["Date"]);
        }

        [Fact]
        public void ProtocolVersionIs10OnlyForHttp10()
        {
            Assert.Equal(HttpVersion.Version10, Create(protocol: "HTTP/1.0").ProtocolVersion);
            Assert.Equal(HttpVersion.Version11, Create(protocol: "HTTP/1.1").ProtocolVersion);
        }

        [Fact]
        public void ProxyAtAddressAndPort_WithCredentialsOnlyWhenAsked()
        {
            WebProxy proxy = (WebProxy)Create(isProxy: true, proxyPort: "3128", isProxyCred: true).Proxy;
            Assert.Equal(new Uri("http://proxy.test:3128/"), proxy.Address);
            NetworkCredential credential = (NetworkCredential)proxy.Credentials;
            Assert.Equal("user", credential.UserName);
            Assert.Equal("pass", credential.Password);

            // Without isProxyCred the proxy carries no credentials. Without isProxy the request
            // does not route a site through proxy.test:3128, even when a port is given.
            Assert.Null(((WebProxy)Create(isProxy: true, proxyPort: "3128").Proxy).Credentials);
            Assert.NotEqual(proxy.Address, Create(proxyPort: "3128").Proxy.GetProxy(new Uri("http://site.test/")));
        }

        [Fact]
        public void TimeoutsInMilliseconds_CacheAndRedirections()
        {
            HttpWebRequest request = Create();
            Assert.Equal(7000, request.Timeout);
            // The read/write argument is in minutes while the timeout argument is in seconds: 2
            // becomes 2 * 60 * 1000 = 120000 ms.
            Assert.Equal(2 * 60 * 1000, request.ReadWriteTimeout);
            Assert.Equal(HttpRequestCacheLevel.Reload, ((HttpRequestCachePolicy)request.CachePolicy).Level);
            Assert.Equal(9, request.MaximumAutomaticRedirections);
        }

        [Fact]
        public void ChunkingAndLengthOnlyWithABody()
        {
            HttpWebRequest get = Create(sendChunk: true, headers: Headers("Transfer-Encoding", "chunked"));
            // A GET ignores both sendChunk and a Transfer-Encoding row, and leaves ContentLength
            // at -1.
            Assert.False(get.SendChunked);
            Assert.Equal(-1, get.ContentLength);

            HttpWebRequest chunked = Create("POST", sendChunk: true, contentLength: 10);
            Assert.True(chunked.SendChunked);

            // Without chunking, the contentLength argument becomes ContentLength, 10 here.
            HttpWebRequest sized = Create("POST", contentLength: 10);
            Assert.False(sized.SendChunked);
            Assert.Equal(10, sized.ContentLength);
        }
    }
}
