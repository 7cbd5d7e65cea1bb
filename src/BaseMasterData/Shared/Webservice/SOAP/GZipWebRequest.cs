using System;
using System.IO;
using System.IO.Compression;
using System.Net;

namespace BaseMasterData.Shared.Webservice.SOAP
{
    /// <summary>
    /// The HTTP request of a compressed SOAP proxy: the body is sent gzip-compressed
    /// (Content-Encoding: gzip), and an answer in gzip (Accept-Encoding) is decompressed, a plain
    /// answer is read as it is. All other members go to the wrapped HttpWebRequest.
    /// </summary>
    internal class GZipWebRequest : WebRequest
    {
        private readonly HttpWebRequest request;

        public GZipWebRequest(HttpWebRequest request)
        {
            this.request = request;
            this.request.Headers[HttpRequestHeader.ContentEncoding] = "gzip";
            this.request.AutomaticDecompression = DecompressionMethods.GZip;
        }

        public override string Method { get => request.Method; set => request.Method = value; }
        public override WebHeaderCollection Headers { get => request.Headers; set => request.Headers = value; }
        public override string ContentType { get => request.ContentType; set => request.ContentType = value; }
        public override Uri RequestUri => request.RequestUri;
        public override int Timeout { get => request.Timeout; set => request.Timeout = value; }
        public override ICredentials Credentials { get => request.Credentials; set => request.Credentials = value; }
        public override bool UseDefaultCredentials { get => request.UseDefaultCredentials; set => request.UseDefaultCredentials = value; }
        public override bool PreAuthenticate { get => request.PreAuthenticate; set => request.PreAuthenticate = value; }
        public override IWebProxy Proxy { get => request.Proxy; set => request.Proxy = value; }
        public override string ConnectionGroupName { get => request.ConnectionGroupName; set => request.ConnectionGroupName = value; }

        // The proxy closes the stream after writing the envelope; closing the GZipStream writes the
        // gzip trailer and closes the request stream.
        public override Stream GetRequestStream() => new GZipStream(request.GetRequestStream(), CompressionMode.Compress);
        public override IAsyncResult BeginGetRequestStream(AsyncCallback callback, object state) => request.BeginGetRequestStream(callback, state);
        public override Stream EndGetRequestStream(IAsyncResult asyncResult) => new GZipStream(request.EndGetRequestStream(asyncResult), CompressionMode.Compress);

        public override WebResponse GetResponse() => request.GetResponse();
        public override IAsyncResult BeginGetResponse(AsyncCallback callback, object state) => request.BeginGetResponse(callback, state);
        public override WebResponse EndGetResponse(IAsyncResult asyncResult) => request.EndGetResponse(asyncResult);

        public override void Abort() => request.Abort();

        /// <summary>
        /// Wraps an HTTP request; any other request (e.g. file://) is left as it is.
        /// </summary>
        public static WebRequest Wrap(WebRequest webRequest)
        {
            return webRequest is HttpWebRequest httpWebRequest ? new GZipWebRequest(httpWebRequest) : webRequest;
        }
    }
}
