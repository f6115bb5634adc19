// Stand-in for Unity's web requests (UnityEngine.Networking's UnityWebRequest and download handlers,
// UnityEngine's WWW): real HTTP sent with HttpClient. The setting GAME_SERVER (an
// environment variable such as http://127.0.0.1:8093) takes the place of the scheme and host of every
// URL; without it a request fails as it does offline. A request completes in the frame after the one
// that sent it, like any wait of a coroutine: that frame waits for the reply.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine
{
    public enum AudioType { MPEG = 13 }

    /// <summary>One HTTP exchange: sent when made, its outcome taken in a later frame.</summary>
    internal class WebTransfer
    {
        static readonly HttpClient Client = new HttpClient { Timeout = Timeout.InfiniteTimeSpan };
        readonly int _sentFrame = Time.frameCount;
        readonly Task<HttpResponseMessage> _task;
        bool _collected;
        internal long responseCode;
        internal string reason = "";
        internal byte[] data = new byte[0];
        internal string networkError;

        internal WebTransfer(string method, string url, byte[] body, int timeout)
        {
            string server = Environment.GetEnvironmentVariable("GAME_SERVER");
            if (string.IsNullOrEmpty(server))
            {
                networkError = "Cannot resolve destination host";
                return;
            }
            var request = new HttpRequestMessage(new HttpMethod(method), new Uri(new Uri(server), new Uri(url).PathAndQuery));
            if (body != null)
            {
                request.Content = new ByteArrayContent(body);
                request.Content.Headers.ContentType = new MediaTypeHeaderValue("application/x-www-form-urlencoded");
            }
            var cancel = timeout > 0 ? new CancellationTokenSource(TimeSpan.FromSeconds(timeout)) : new CancellationTokenSource();
            _task = Client.SendAsync(request, cancel.Token);
        }

        internal bool IsDone
        {
            get
            {
                if (Time.frameCount <= _sentFrame) return false;
                if (!_collected) { _collected = true; Collect(); }
                return true;
            }
        }

        void Collect()
        {
            if (_task == null) return;
            try
            {
                var response = _task.GetAwaiter().GetResult();
                responseCode = (long)response.StatusCode;
                reason = response.ReasonPhrase;
                data = response.Content.ReadAsByteArrayAsync().GetAwaiter().GetResult();
            }
            catch (OperationCanceledException) { networkError = "Request timeout"; }
            catch (HttpRequestException) { networkError = "Cannot connect to destination host"; }
        }

        internal string Error => networkError ?? (responseCode >= 400 ? "HTTP/1.1 " + responseCode + " " + reason : null);
    }

    public class WWW : CustomYieldInstruction
    {
        readonly WebTransfer _transfer;
        public WWW(string url) { _transfer = new WebTransfer("GET", url, null, 0); }
        public bool isDone => _transfer.IsDone;
        public override bool keepWaiting => !isDone;
        public string error => isDone ? _transfer.Error : null;
        public byte[] bytes => _transfer.data;
        /// <summary>A blank clip: the sound is not decoded.</summary>
        public AudioClip GetAudioClip(bool threeD, bool stream, AudioType audioType) => new AudioClip();
    }
}

namespace UnityEngine.Networking
{
    public class UnityWebRequest : IDisposable
    {
        WebTransfer _transfer;
        byte[] _body;
        public string url;
        public string method = "GET";
        /// <summary>Seconds; 0 waits as long as the reply takes.</summary>
        public int timeout;
        public DownloadHandler downloadHandler;

        public UnityWebRequest(string url) { this.url = url; }
        public static UnityWebRequest Get(string uri) => new UnityWebRequest(uri) { downloadHandler = new DownloadHandlerBuffer() };
        public static UnityWebRequest Post(string uri, WWWForm formData) =>
            new UnityWebRequest(uri) { method = "POST", _body = formData.Body, downloadHandler = new DownloadHandlerBuffer() };

        public UnityWebRequestAsyncOperation SendWebRequest()
        {
            _transfer = new WebTransfer(method, url, _body, timeout);
            if (downloadHandler != null) downloadHandler.transfer = _transfer;
            return new UnityWebRequestAsyncOperation(this);
        }

        public bool isDone => _transfer != null && _transfer.IsDone;
        public bool isNetworkError => isDone && _transfer.networkError != null;
        public bool isHttpError => isDone && _transfer.responseCode >= 400;
        public long responseCode => isDone ? _transfer.responseCode : 0;
        public string error => isDone ? _transfer.Error : null;
        /// <summary>
        /// Does nothing in this stub, unlike Unity, where Dispose releases the request's native
        /// resources.
        /// </summary>
        public void Dispose() { }
    }

    public class UnityWebRequestAsyncOperation : AsyncOperation
    {
        internal UnityWebRequestAsyncOperation(UnityWebRequest request) { webRequest = request; }
        public UnityWebRequest webRequest { get; }
        public override bool isDone => webRequest.isDone;
    }

    public class DownloadHandler
    {
        internal WebTransfer transfer;
        public byte[] data => transfer?.data ?? new byte[0];
        public string text => Encoding.UTF8.GetString(data);
    }

    public class DownloadHandlerBuffer : DownloadHandler { }

    public class DownloadHandlerTexture : DownloadHandler
    {
        Texture2D _texture;
        /// <summary>
        /// The readable argument is ignored here, whereas Unity uses it to choose whether the
        /// downloaded texture's pixels can be read from script.
        /// </summary>
        public DownloadHandlerTexture(bool readable) { }
        /// <summary>The texture keeps the downloaded bytes; the picture is not decoded.</summary>
        public Texture2D texture
        {
            get
            {
                if (_texture == null) { _texture = new Texture2D(); _texture.LoadImage(data); }
                return _texture;
            }
        }
    }
}
