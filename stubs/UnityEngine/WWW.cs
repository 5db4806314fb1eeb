// Stand-in for Unity's WWW: a real HTTP GET, made at once (it follows the http_proxy setting).
namespace UnityEngine
{
    public class WWW
    {
        static HttpClient client = new HttpClient();
        public string text = string.Empty;

        public WWW(string url)
        {
            try { text = client.GetStringAsync(url).Result; }
            catch (AggregateException) { }
        }

        public static string EscapeURL(string s) { return Uri.EscapeDataString(s); }
    }
}
