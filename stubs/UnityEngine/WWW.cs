// Stand-in for UnityEngine.WWW (Unity engine, not available here): a GET over http(s), or a file:// read, for real.
// The request starts at once; reading a result waits until it is done, so a coroutine yielding it resumes on the
// next frame with the answer, and a run repeats.
using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine {
	public class WWW {
		static readonly HttpClient sClient = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };
		readonly Task mTask;
		byte[] mBytes = new byte[0];
		string mError;

		public WWW(string url) { mTask = Task.Run(() => Fetch(url)); }

		async Task Fetch(string url) {
			try {
				if (url.StartsWith("file://", StringComparison.OrdinalIgnoreCase)) {
					mBytes = File.ReadAllBytes(new Uri(url).LocalPath);
					return;
				}
				using (HttpResponseMessage res = await sClient.GetAsync(url)) {
					mBytes = await res.Content.ReadAsByteArrayAsync();
					if (!res.IsSuccessStatusCode) mError = (int)res.StatusCode + " " + res.ReasonPhrase;
				}
			} catch (Exception e) {
				mBytes = new byte[0];
				mError = e is TaskCanceledException ? "Request timeout" : e.Message;
			}
		}

		public string error { get { mTask.Wait(); return mError; } }
		public byte[] bytes { get { mTask.Wait(); return mBytes; } }
		public string text { get { mTask.Wait(); return Decode(mBytes); } }

		internal static string Decode(byte[] b) {
			int skip = b.Length >= 3 && b[0] == 0xEF && b[1] == 0xBB && b[2] == 0xBF ? 3 : 0;
			return System.Text.Encoding.UTF8.GetString(b, skip, b.Length - skip);
		}

		// UTF-8, lower-case %xx, a space as '+', like Unity's.
		public static string EscapeURL(string s) { return System.Web.HttpUtility.UrlEncode(s); }
		public static string UnEscapeURL(string s) { return System.Web.HttpUtility.UrlDecode(s); }
	}
}
