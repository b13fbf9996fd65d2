/*
 * Shows a loading screen while it fetches a '|'-separated asset list from a server, picks the
 * entries newer than the version saved in PlayerPrefs, and downloads each bundle from a CDN.
 * Download runs as a coroutine on RgNetwork and acts as the producer: it appends each fetched
 * bundle's bytes and target path to the parallel lists mBs and mDs. Uncompress runs as a
 * TaskManager task and consumes the head of those lists, decompressing one bundle at a time and
 * moving the progress bar. A failed request moves through the server or CDN list until one
 * succeeds or the rotation comes back to the last index that worked. When both sides finish, the
 * version may be stored and a "home" request is sent.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System.IO;
using System.Text;

namespace com.rg.VeldeTor{
	public class UWinUncompress:UWin{
		public UMain mRt;
		public RgContainer mUncompressCont;
		/// <summary>
		/// Bytes of downloaded bundles waiting to be decompressed. Entry k pairs with entry k of
		/// mDs, and both lists are only taken from at index 0.
		/// </summary>
		private List<byte[]> mBs = new List<byte[]>();
		private List<string> mDs = new List<string>();
		
		private RgSprite mCaseBg;
		private RgSprite mRedBot;
		private RgSprite mLoadStar;
		private RgLabel mProgressTxt;
		private RgLabel mDescTxt;
		
		/// <summary>
		/// Download sets this once every selected bundle has been requested. Uncompress keeps
		/// polling until this is true and the queue is empty.
		/// </summary>
		private bool mDownloadIsEnd;
		/// <summary>
		/// mCurUnComNum counts finished decompressions and mMacUnComNum holds how many bundles were
		/// selected. Their ratio drives UpdateProgress.
		/// </summary>
		private int mCurUnComNum;
		private int mMacUnComNum;
		
		// npc
		private RgSprite mNpcEye;
		private RgSprite mNpcFace;
		private int mIndex;
		
		// 主机相关
		private int mCdnIndex;
		private int mSerIndex;
		/// <summary>
		/// Indices of the last CDN and server that answered. The retry coroutines stop when their
		/// rotation comes back round to these, so a failing run tries each other entry once.
		/// </summary>
		private int mEndCdnIndex;
		private int mEndSerIndex;
		private string cdn;
		private string ser;
		/// <summary>
		/// Raw asset list text. If no server delivers it, it stays empty, which later yields zero
		/// entries and prevents the version save.
		/// </summary>
		private string assetTxt = string.Empty;
		
		public UWinUncompress():base(){
		}
		
		public override void Init(UMain _uMain){
			base.Init(_uMain);
			mRt = _uMain;
			
			// The UI must exist before either coroutine starts, because Uncompress writes to the
			// progress widgets. The lists are emptied so a repeated Init starts from a clean
			// queue.
			AddStatic();
			mBs.Clear();
			mDs.Clear();
			mCurUnComNum = 0;
			mMacUnComNum = 0;
			RgNetwork.instance.StartCoroutine(Download());
			TaskManager.inst.RunSimpleTask(Uncompress(), 0);
		}
		
		public void AddStatic(){
			// Any earlier container is destroyed first, so calling this again does not stack a
			// second screen.
			mUncompressCont = UtilG.Destory (mUncompressCont);
			mUncompressCont = RgCreator.CreateContainer(this, "mUncompressCont", 0, 0, 0, 0);
			
			UtilUI.CreateCoverLayer(mUncompressCont, 0xFF, 0.5f, -1);
			Sound.instance.PlaySound("internalNGUI/Loading/bgm_novel_lowtempo");
			mCaseBg = RgCreator.CreateSprite(mUncompressCont, "internalNGUI/Atlas/Uncompress/Uncompress", "uncompress01",
				0, 0, mUncompressCont.Depth + 1, UIWidget.Pivot.Center); 
			RgTexture texL = RgCreator.CreateTexture(mCaseBg.tf, "internalNGUI/Textures/Login/logo", "logo",
				320,225, mCaseBg.Depth+2, UIWidget.Pivot.Center,false);
			texL.SetScale(0.6f);
			RgSprite infoCase = RgCreator.CreateSprite(mCaseBg.tf, "internalNGUI/Atlas/Uncompress/Uncompress", "uncompress02",
				270, 0, mCaseBg.Depth + 1, UIWidget.Pivot.Center); 
			RgLabel gameInfo = RgCreator.CreateText(infoCase.tf, "抵制不良游戏，拒绝盗版游戏。注意自我保护，谨防受骗上当。适度游戏益脑，" +
				"沉迷游戏伤身。合理安排时间，享受健康生活。", 15, 0, infoCase.Depth + 1, 25, UIWidget.Pivot.Center);
			gameInfo.SetColor(0x555555FF);
			gameInfo.SetMaxWidth(440);
			gameInfo.SetSpacling(5,10);
			
			RgSprite mBot = RgCreator.CreateSprite(mCaseBg.tf, "internalNGUI/Atlas/Uncompress/Uncompress", "uncompress06",
				0, -255, mCaseBg.Depth + 2, UIWidget.Pivot.Center); 
			RgSprite mRedBg = RgCreator.CreateSprite(mBot.tf, "internalNGUI/Atlas/Uncompress/Uncompress", "uncompress03",
				0, 0, mBot.Depth + 1, UIWidget.Pivot.Center);
			mRedBg.SetStyle(UIBasicSprite.Type.Sliced);
			mRedBg.SetWH(550, 34);
			mRedBot = RgCreator.CreateSprite(mRedBg.tf, "internalNGUI/Atlas/Uncompress/Uncompress", "uncompress04",
				-267, 0, mRedBg.Depth + 1, UIWidget.Pivot.Left); 
			mRedBot.SetStyle(UIBasicSprite.Type.Sliced);
			// The fill bar starts at zero width, and UpdateProgress widens it up to 535.
			mRedBot.SetWH(0, 19);
			mLoadStar = RgCreator.CreateSprite(mRedBg.tf, "internalNGUI/Atlas/Uncompress/Uncompress", "uncompress05",
				-270, 0, mRedBg.Depth + 2, UIWidget.Pivot.Center); 
			mLoadStar.SetTweenRot(0,0,-359.9f,1,UITweener.Style.Loop);
			mProgressTxt = RgCreator.CreateText(mRedBg.tf, "0%", 310,0 , mRedBg.Depth + 1, 25, UIWidget.Pivot.Center);
			mProgressTxt.SetColor(0xF54966FF);
			
			mDescTxt = RgCreator.CreateText(mBot.tf, "购买学园装修材料……", 0,-40 , mBot.Depth + 1, 20, UIWidget.Pivot.Center);
			mDescTxt.SetColor(0x555555FF);
			
			CreatActor();
		}
		
		/// <summary>
		/// 大神对话框
		/// </summary>
		private void CreatActor() {
			RgSprite actor = RgCreator.CreateSprite(mCaseBg.tf, "internalNGUI/Atlas/Uncompress/Uncompress", "100028_1_stand",
				-300, -70, mCaseBg.Depth + 1, UIWidget.Pivot.Center); 
			actor.SetScale(0.7f);
			string[] soundStr = new string[] {"100018_angry", "100018_normal", "100018_relax", "100018_sad", "100018_smile"};
			// Each entry is a "face,eye" sprite pair split on the comma.
			string[] faceStr = new string[] {"100028_1_angry,100028_1_angry_eye", 
				"100028_1_normal,100028_1_normal_eye",
				"100028_1_relax,100028_1_relax_eye",
				"100028_1_sad,100028_1_sad_eye",
				"100028_1_smile,100028_1_smile_eye"};
			// soundStr and faceStr are index-aligned, so one random index picks both the sprite
			// pair and the matching voice line. For example, index 2 gives the relax face and
			// 100018_relax.
			mIndex = UnityEngine.Random.Range(0, faceStr.Length);
			string str = faceStr[mIndex];
			mNpcFace = RgCreator.CreateSprite(actor.tf, "internalNGUI/Atlas/Uncompress/Uncompress", str.Split(',')[0],
				35, 345, actor.Depth + 1, UIWidget.Pivot.Center); 
			mNpcEye = RgCreator.CreateSprite(actor.tf, "internalNGUI/Atlas/Uncompress/Uncompress", str.Split(',')[1],
				35, 345, actor.Depth + 2, UIWidget.Pivot.Center); 
			Sound.instance.PlaySoundPeiYin("internalNGUI/Loading/" + soundStr[mIndex]);
			// A click re-rolls until a different index comes up, so the expression always changes.
			// The loop only ends because faceStr has more than one entry. The voice line is not
			// replayed.
			actor.GetEventLis(false, false, true).onClick += (GameObject obj) => {
				int tempIndex = -1;
				while(true) {
					tempIndex = UnityEngine.Random.Range(0, faceStr.Length);
					if(tempIndex != mIndex) break;
				}
				mIndex = tempIndex;
				string tempStr = faceStr[mIndex];
				if(mNpcEye != null) {
					mNpcEye.mUISprite.spriteName = tempStr.Split(',')[1];
				}
				if(mNpcFace != null) {
					mNpcFace.mUISprite.spriteName = tempStr.Split(',')[0];
				}
			};
		}
		
		/// <summary>
		/// Consumer side. It polls every frame while downloads are pending. When a bundle is
		/// queued, it waits for that bundle's decompression before removing it, so the head entry
		/// stays in place during the wait. For example, 3 of 12 done reports 0.25.
		/// </summary>
		IEnumerator Uncompress(){
			while(!mDownloadIsEnd || mBs.Count > 0){
				if (mBs.Count > 0) {
					yield return new _WaitTask(LZMA.DecompressLzmaBundleAsync(mBs[0], mDs[0]));
					mBs.RemoveAt(0);
					mDs.RemoveAt(0);
					mCurUnComNum++;
					UMain.mr.uWinUncompress.UpdateProgress((float)mCurUnComNum/ (float)mMacUnComNum);
				}else {
					yield return null;
				}
			}
			Debug.Log("UnComOver");
			// 取到资源列表且全部解压完才记下版本，否则下次启动再下载
			if(mCurUnComNum == mMacUnComNum && assetTxt.Length > 0) {
				PlayerPrefs.SetString("VERSION_KEY", Dt.inst.dVersion.v);
			}
			// This runs whether or not the version was saved, so the game continues after failed
			// downloads.
			RgNetwork.SendHttp(mRt,"home");
		}
		
		/// <summary>
		/// Producer side. It fetches data/data.txt from the current server, falling back through
		/// TryNewTextCDNUrl, then builds the update list. It fetches the bundles in order and waits
		/// for each request before starting the next.
		/// </summary>
		IEnumerator Download(){
			mDownloadIsEnd = false;
			string platformFolder = "uo/";
			
			cdn = Dt.inst.dlist[0].cdn[mCdnIndex];
			ser = Dt.inst.dlist[0].ser[mSerIndex];
			string txtPath = ser + "data/data.txt";
			WWW txtWWW = new WWW(txtPath);
			yield return txtWWW;
			
			if(string.IsNullOrEmpty(txtWWW.error)) {
				mEndCdnIndex = mCdnIndex;
				mEndSerIndex = mSerIndex;
				WWWLoadAssetTXT(txtWWW, "data.txt");
			}else {
				UWinTool.ShowTextPrompt(UMain.mr, "下载配置文件失败", 10,0);
				Debug.Log("下载配置文件失败" + txtPath);
				yield return RgNetwork.instance.StartCoroutine(TryNewTextCDNUrl(txtWWW));
			}
			// Trimming the trailing '|' keeps the split from producing an empty last entry. Each
			// entry is read as name@version.
			assetTxt = assetTxt.TrimEnd('|');
			string[] assetNames = assetTxt.Split('|');
			string nowV = PlayerPrefs.GetString("VERSION_KEY", string.Empty);
			List<string> mNeedUpdateNames = new List<string>();
			List<string> mNeedUpdateVers = new List<string>();
			// With no saved version, every entry containing an '@' is selected.
			if(string.IsNullOrEmpty(nowV)) {
				for(int i = 0, imax = assetNames.Length; i < imax; i++) {
					if(!string.IsNullOrEmpty(assetNames[i])) {
						string[] msg = assetNames[i].Split('@');
						if(msg.Length > 1) {
							mNeedUpdateNames.Add(msg[0]);
							mNeedUpdateVers.Add(msg[1]);
						}
					}
				}
			}else {
				string[] nowVers = nowV.Split('.');
				for(int i = 0, imax = assetNames.Length; i < imax; i++) {
					string[] msg = assetNames[i].Split('@');
					if(msg.Length > 1) {
						string[] vers = msg[1].Split('.');
						// Otherwise an entry is selected only if its version has at least three
						// dot parts, differs from the saved one and is larger part by part. With
						// saved 1.2.3, entry 1.3.0 is selected because its second part 3 is
						// greater than 2, while 1.2.3 and 1.1.9 are not.
						if(vers.Length > 2 && msg[1] != nowV) {
							if(UtilG.ConvertToInt32(vers[0]) > UtilG.ConvertToInt32(nowVers[0])) {
								mNeedUpdateNames.Add(msg[0]);
								mNeedUpdateVers.Add(msg[1]);
							}else if(UtilG.ConvertToInt32(vers[0]) == UtilG.ConvertToInt32(nowVers[0])) {
								if(UtilG.ConvertToInt32(vers[1]) > UtilG.ConvertToInt32(nowVers[1])) {
									mNeedUpdateNames.Add(msg[0]);
									mNeedUpdateVers.Add(msg[1]);
								}else if(UtilG.ConvertToInt32(vers[1]) == UtilG.ConvertToInt32(nowVers[1])) {
									if(UtilG.ConvertToInt32(vers[2]) > UtilG.ConvertToInt32(nowVers[2])) {
										mNeedUpdateNames.Add(msg[0]);
										mNeedUpdateVers.Add(msg[1]);
									}
								}
							}
						}
					}
				}
			}
			// The count is fixed before the first request, so progress uses the final divisor. An
			// asset that no CDN delivers is never queued, so mCurUnComNum stays below this and the
			// version is not saved.
			mMacUnComNum = mNeedUpdateNames.Count;
			for(int i = 0, imax = mNeedUpdateNames.Count; i < imax; i++) {
				// For example, version 1.3.0 and name ui/x give <cdn>uo/1.3.0/Assets/ui/x.
				string webPath = cdn + platformFolder + mNeedUpdateVers[i] + "/Assets/" + mNeedUpdateNames[i];
				WWW www = new WWW(webPath);
				yield return www;
				if(string.IsNullOrEmpty(www.error)) {
					// Recording the working indices moves the stop point of later retry rotations
					// to this CDN and server.
					mEndCdnIndex = mCdnIndex;
					mEndSerIndex = mSerIndex;
					WWWLoadAssetBundle(www, mNeedUpdateNames[i]);
				}else {
					// This loop waits until the retry chain ends, which keeps bundles in list
					// order.
					yield return RgNetwork.instance.StartCoroutine(TryNewAssetCDNUrl(platformFolder, www, mNeedUpdateNames, mNeedUpdateVers, i));
				}
			}
			mDownloadIsEnd = true;
			Debug.Log("DownloadOver");
		}
		
		/// <summary>
		/// Advances to the next CDN, wrapping at the end of the list, and retries the same asset,
		/// recursing on each failure. It gives up with a prompt when the index reaches the last CDN
		/// that worked. With three CDNs and the last success at 0, a failure at 0 tries 1 and 2 and
		/// then stops. The switched cdn stays in effect for later assets.
		/// </summary>
		private IEnumerator TryNewAssetCDNUrl(string platformFolder, WWW www, List<string> assetNames, List<string> assetVers, int assetIndex) {
			mCdnIndex++;
			if(mCdnIndex >= Dt.inst.dlist[0].cdn.Length) {
				mCdnIndex = 0;
			}
			if(mCdnIndex == mEndCdnIndex) {
				UWinTool.ShowTextPrompt(UMain.mr, "CDN Disconnect!", 10,0);
				yield break;
			}
			cdn = Dt.inst.dlist[0].cdn[mCdnIndex];
			string webPath = cdn + platformFolder + assetVers[assetIndex] + "/Assets/" + assetNames[assetIndex];
			www = new WWW(webPath);
			yield return www;
			if(string.IsNullOrEmpty(www.error)) {
				mEndCdnIndex = mCdnIndex;
				WWWLoadAssetBundle(www, assetNames[assetIndex]);
			}else {
				yield return RgNetwork.instance.StartCoroutine(TryNewAssetCDNUrl(platformFolder, www, assetNames, assetVers, assetIndex));
			}
		}	
		
		/// <summary>
		/// Uses the same rotation as TryNewAssetCDNUrl, but over the server list for data.txt. If
		/// it gives up, assetTxt is left unchanged.
		/// </summary>
		private IEnumerator TryNewTextCDNUrl(WWW txtWWW) {
			mSerIndex++;
			if(mSerIndex >= Dt.inst.dlist[0].ser.Length) {
				mSerIndex = 0;
			}
			if(mSerIndex == mEndSerIndex) {
				UWinTool.ShowTextPrompt(UMain.mr, "SER Disconnect!", 10,0);
				yield break;
			}
			ser = Dt.inst.dlist[0].ser[mSerIndex];
			string txtPath = ser + "data/data.txt";
			txtWWW = new WWW(txtPath);
			yield return txtWWW;
			
			if(string.IsNullOrEmpty(txtWWW.error)) {
				mEndSerIndex = mSerIndex;
				WWWLoadAssetTXT(txtWWW, "data.txt");
			}else {
				yield return RgNetwork.instance.StartCoroutine(TryNewTextCDNUrl(txtWWW));
			}
		}	
		
		/// <summary>
		/// Saves the response under persistentDataPath as name plus ".txt", which gives
		/// data.txt.txt for the list, replacing any old file. It then reads the file back as UTF-8
		/// into assetTxt.
		/// </summary>
		private void WWWLoadAssetTXT(WWW www, string name) {
			string localPath = Application.persistentDataPath + "/" + name + ".txt";
			Stream sm;
			FileInfo file = new FileInfo(localPath);
			if(file.Exists) {
				file.Delete();
			}
			sm = file.Create();
			sm.Write(www.bytes,0,www.bytes.Length);
			sm.Close();
			sm.Dispose();
			assetTxt = File.ReadAllText(localPath, System.Text.Encoding.UTF8);
		}	
		
		/// <summary>
		/// Maps the asset name to a local .assetbundle path, e.g. ui/x.unity3d becomes
		/// &lt;persistent&gt;/ui/x.assetbundle in folder &lt;persistent&gt;/ui. It creates the
		/// folder, removes any old file, then queues bytes and path together. A path that resolves
		/// outside persistentDataPath is logged and dropped, so it is never counted as done.
		/// </summary>
		private void WWWLoadAssetBundle(WWW www, string name) {
			string bundlePath = Path.ChangeExtension(name, ".assetbundle");
			int lastIndex = bundlePath.LastIndexOf('/');
			string catalogPath = bundlePath.Substring(0, lastIndex);
			string localPath = Application.persistentDataPath + "/" + bundlePath;
			string catalog = Application.persistentDataPath + "/" + catalogPath;
			if(!IsInsideFolder(Application.persistentDataPath, localPath) || !IsInsideFolder(Application.persistentDataPath, catalog)) {
				Debug.Log("资源路径无效" + name);
				return;
			}
			if(!Directory.Exists(catalog)) {
				Directory.CreateDirectory(catalog);
			}
			if(File.Exists(localPath)) {
				File.Delete(localPath);
			}
			mBs.Add(www.bytes);
			mDs.Add(localPath);
		}	
		
		/// <summary>
		/// Resolving both paths applies any '..' segments, and the result must start with the base
		/// plus a separator. &lt;base&gt;/../x is rejected, and the added separator stops a sibling
		/// folder such as &lt;base&gt;2 from matching.
		/// </summary>
		private static bool IsInsideFolder(string baseFolder, string path) {
			string root = Path.GetFullPath(baseFolder).TrimEnd('/', '\\') + Path.DirectorySeparatorChar;
			string full = Path.GetFullPath(path);
			return full.StartsWith(root, StringComparison.Ordinal);
		}
		
		public override void CloseWin(GameObject _go = null){
			// With the queues emptied, a still-running Uncompress finds nothing left to process.
			mBs.Clear();
			mDs.Clear();
			base.CloseWin(_go);
			mUncompressCont = UtilG.Destory (mUncompressCont);
			
		}
		
		/// <summary>
		/// Expects v from 0 to 1. At v = 0.5 the bar is 267.5 wide, the star sits at X 0 on its way
		/// from -270 to 270, and i = 50 picks the sixth message. The message changes every 10
		/// percent, and 90 and above use the last one.
		/// </summary>
		public void UpdateProgress(float v) {
			mRedBot.SetWH(535 * v, 19);
			mLoadStar.X = (540 * v) - 270;
			int i = (int)(v * 100);
			if(i < 10) {
				mDescTxt.Text = "购买学园装修材料……";
			}else if(i < 20) {
				mDescTxt.Text = "包装学园装修材料……";
			}else if(i < 30) {
				mDescTxt.Text = "开启传送门……";
			}else if(i < 40) {
				mDescTxt.Text = "定位学园地址……";
			}else if(i < 50) {
				mDescTxt.Text = "使用传送魔法发送包裹……";
			}else if(i < 60) {
				mDescTxt.Text = "正在打开包裹……";
			}else if(i < 70) {
				mDescTxt.Text = "正在开始装修……";
			}else if(i < 80) {
				mDescTxt.Text = "粉刷墙壁，栽种树木……";
			}else if(i < 90) {
				mDescTxt.Text = "净化空气中……";
			}else {
				mDescTxt.Text = "准备开启学园大门……";
			}
			mProgressTxt.Text = i + "%";
		}
		
	}
}
