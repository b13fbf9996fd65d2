// Stand-in for the game's server: HTTP on 127.0.0.1, one player's state in memory (mState), seeded from
// seed.json. Tests: `var s = new GameServer(); s.Start(port, seedPath); ... s.Stop();`. Console: `Server [port]`.
// GET {base}api?n={name}{query} answers a JSON object whose members are named after the client's Dt fields:
//   network: dlist (ser and cdn at this server) and dVersion;
//   server (&type=login|register&username=..&password=..): dVersion, or {"err": tip} when refused;
//   home: dCub (s silver, g gems, e exp, l level), dBag, mguide; any other name: {}.
// GET {ser}data/data.txt: "name@ver|" for each asset. GET {cdn}uo/{ver}/Assets/{name}: the asset's text d packed
// as .lzma (5 property bytes, 8-byte size, data); 404 from the first `off` cdn hosts.
// Seed: accounts {name: password}, ser and cdn (paths under this server), assets [{n, v, d, off}], Dt members.
using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using LitJson;
using SharpCompress.Compressors.LZMA;

public class GameServer{
	public JsonData mState;
	private HttpListener mListener;

	public static void Main(string[] args){
		int port = args.Length > 0 ? int.Parse(args[0]) : 8080;
		new GameServer().Start(port, Path.Combine(AppContext.BaseDirectory, "seed.json"));
		Console.WriteLine("http://127.0.0.1:" + port + "/");
		Thread.Sleep(Timeout.Infinite);
	}

	public void Start(int port, string seedPath){
		mState = JsonMapper.ToObject(File.ReadAllText(seedPath));
		mListener = new HttpListener();
		mListener.Prefixes.Add("http://127.0.0.1:" + port + "/");
		mListener.Start();
		new Thread(Loop){IsBackground = true}.Start();
	}

	public void Stop(){
		mListener.Close();
	}

	private void Loop(){
		while (true){
			HttpListenerContext c;
			try{
				c = mListener.GetContext();
			}catch (Exception){
				return;
			}
			byte[] body;
			lock (mState){
				body = Answer(c.Request, "http://" + c.Request.Url.Authority + "/");
			}
			try{
				if (body == null){
					c.Response.StatusCode = 404;
				}else{
					c.Response.OutputStream.Write(body, 0, body.Length);
				}
				c.Response.Close();
			}catch (Exception){
				// the client went away before the answer
			}
		}
	}

	private byte[] Answer(HttpListenerRequest rq, string url){
		string path = Uri.UnescapeDataString(rq.Url.AbsolutePath.Substring(1));
		if (path == "api"){
			return Encoding.UTF8.GetBytes(Api(rq.QueryString, url).ToJson());
		}
		JsonData assets = mState["assets"];
		if (path.EndsWith("data/data.txt") && Host("ser", path.Substring(0, path.Length - 13)) >= 0){
			StringBuilder sb = new StringBuilder();
			for (int i = 0; i < assets.Count; i++){
				sb.Append(assets[i]["n"] + "@" + assets[i]["v"] + "|");
			}
			return Encoding.UTF8.GetBytes(sb.ToString());
		}
		int uo = path.IndexOf("uo/");
		int host = uo < 0 ? -1 : Host("cdn", path.Substring(0, uo));
		for (int i = 0; host >= 0 && i < assets.Count; i++){
			JsonData a = assets[i];
			if (path.Substring(uo) == "uo/" + a["v"] + "/Assets/" + a["n"] && !(a.ContainsKey("off") && host < (int)a["off"])){
				return Pack(Encoding.UTF8.GetBytes((string)a["d"]));
			}
		}
		return null;
	}

	private int Host(string key, string prefix){
		for (int i = 0; i < mState[key].Count; i++){
			if ((string)mState[key][i] == prefix){
				return i;
			}
		}
		return -1;
	}

	private JsonData Api(NameValueCollection q, string url){
		JsonData r = new JsonData();
		r.SetJsonType(JsonType.Object);
		switch (q["n"]){
			case "network":
				JsonData list = new JsonData();
				foreach (string key in new string[]{"ser", "cdn"}){
					list[key] = new JsonData();
					list[key].SetJsonType(JsonType.Array);
					for (int i = 0; i < mState[key].Count; i++){
						list[key].Add(url + mState[key][i]);
					}
				}
				r["dlist"] = new JsonData();
				r["dlist"].Add(list);
				r["dVersion"] = mState["dVersion"];
				break;
			case "server":
				JsonData accounts = mState["accounts"];
				string name = q["username"] ?? string.Empty;
				if (q["type"] == "register"){
					if (accounts.ContainsKey(name)){
						r["err"] = "账号已存在";
					}else{
						accounts[name] = q["password"];
					}
				}else if (!accounts.ContainsKey(name) || (string)accounts[name] != q["password"]){
					r["err"] = "账号或密码错误";
				}
				if (!r.ContainsKey("err")){
					r["dVersion"] = mState["dVersion"];
				}
				break;
			case "home":
				foreach (string key in new string[]{"dCub", "dBag", "mguide"}){
					r[key] = mState[key];
				}
				break;
		}
		return r;
	}

	/// <summary>
	/// Packs data in the .lzma layout: 5 property bytes, the size as 8 bytes, then the packed data.
	/// </summary>
	private static byte[] Pack(byte[] data){
		MemoryStream ms = new MemoryStream();
		LzmaStream lz = new LzmaStream(new LzmaEncoderProperties(), false, ms);
		ms.Write(lz.Properties, 0, 5);
		ms.Write(BitConverter.GetBytes((long)data.Length), 0, 8);
		lz.Write(data, 0, data.Length);
		lz.Dispose();
		return ms.ToArray();
	}
}
