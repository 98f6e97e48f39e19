// Stand-in for the Unity engine's UnityWebRequest: a real HTTP GET through HttpClient. A failed
// connection or a bad or empty URL sets isNetworkError, a status of 400 or more sets isHttpError,
// and error says why.
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine.Networking
{
    public class DownloadHandler
    {
        public string text;
    }

    public class UnityWebRequest : IDisposable
    {
        static readonly HttpClient client = new HttpClient();
        readonly string url;
        public bool isNetworkError;
        public bool isHttpError;
        public string error;
        public DownloadHandler downloadHandler = new DownloadHandler();

        UnityWebRequest(string url)
        {
            this.url = url;
        }

        public static UnityWebRequest Get(string url)
        {
            return new UnityWebRequest(url);
        }

        // A coroutine that yields the returned task resumes once the response or the failure is in.
        public async Task SendWebRequest()
        {
            try
            {
                using (HttpResponseMessage response = await client.GetAsync(url).ConfigureAwait(false))
                {
                    downloadHandler.text = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    if ((int)response.StatusCode >= 400)
                    {
                        isHttpError = true;
                        error = "HTTP/1.1 " + (int)response.StatusCode + " " + response.ReasonPhrase;
                    }
                }
            }
            catch (Exception e)
            {
                isNetworkError = true;
                error = e.Message;
            }
        }

        // Nothing is held once the response is read.
        public void Dispose()
        {
        }
    }
}
