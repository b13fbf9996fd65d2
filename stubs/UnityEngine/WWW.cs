// Stand-in for UnityEngine.WWW (Unity engine, not available here): http(s) and file:// for real. The
// request starts at once; reading any result waits until it is done, so a coroutine yielding it resumes on the
// next frame with the answer, and a run repeats.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine {
	public class WWW : CustomYieldInstruction, IDisposable {
		static readonly HttpClient sClient = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };
		readonly Task mTask;
		byte[] mBytes = new byte[0];
		string mError;
		public readonly string url;
		public Dictionary<string, string> responseHeaders = new Dictionary<string, string>();

		public WWW(string url) : this(url, null, null) { }
		public WWW(string url, byte[] postData, Dictionary<string, string> headers) {
			this.url = url;
			mTask = Task.Run(() => Fetch(postData, headers));
		}

		async Task Fetch(byte[] postData, Dictionary<string, string> headers) {
			try {
				if (url.StartsWith("file://", StringComparison.OrdinalIgnoreCase)) {
					mBytes = File.ReadAllBytes(new Uri(url).LocalPath);
					return;
				}
				HttpRequestMessage req = new HttpRequestMessage(postData == null ? HttpMethod.Get : HttpMethod.Post, url);
				if (postData != null) {
					req.Content = new ByteArrayContent(postData);
					req.Content.Headers.TryAddWithoutValidation("Content-Type", "application/x-www-form-urlencoded");
				}
				if (headers != null)
					foreach (KeyValuePair<string, string> h in headers)
						if (!req.Headers.TryAddWithoutValidation(h.Key, h.Value) && req.Content != null) {
							req.Content.Headers.Remove(h.Key);
							req.Content.Headers.TryAddWithoutValidation(h.Key, h.Value);
						}
				using (HttpResponseMessage res = await sClient.SendAsync(req)) {
					mBytes = await res.Content.ReadAsByteArrayAsync();
					foreach (var h in res.Headers) responseHeaders[h.Key.ToUpperInvariant()] = string.Join(",", h.Value);
					if (!res.IsSuccessStatusCode) mError = (int)res.StatusCode + " " + res.ReasonPhrase;
				}
			} catch (Exception e) {
				mBytes = new byte[0];
				mError = e is TaskCanceledException ? "Request timeout" : e.Message;
			}
		}

		void Done() { mTask.Wait(); }
		public bool isDone { get { Done(); return true; } }
		public string error { get { Done(); return mError; } }
		public byte[] bytes { get { Done(); return mBytes; } }
		public string text { get { Done(); return Decode(mBytes); } }
		public override bool keepWaiting { get { return !isDone; } }
		public void Dispose() { }

		internal static string Decode(byte[] b) {
			int skip = b.Length >= 3 && b[0] == 0xEF && b[1] == 0xBB && b[2] == 0xBF ? 3 : 0;
			return System.Text.Encoding.UTF8.GetString(b, skip, b.Length - skip);
		}

		// UTF-8, lower-case %xx, a space as '+', like Unity's.
		public static string EscapeURL(string s) { return System.Web.HttpUtility.UrlEncode(s); }
		public static string UnEscapeURL(string s) { return System.Web.HttpUtility.UrlDecode(s); }
	}
}
