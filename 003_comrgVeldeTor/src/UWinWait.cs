/*
 * Puts up a blocking wait overlay in two stages. Init starts WaitForBack, which at once adds a
 * near-transparent cover at panel depth 5000 and disables maze building. After mWaitTime it shows
 * the visible box and spinner through AddUI, which also locks maze and board input. CloseWin stops
 * the pending task, so a wait shorter than the delay never shows the box, and it restores input
 * only when hasUI says AddUI ran.
 */
using UnityEngine;
using System;
using System.Collections;

namespace com.rg.VeldeTor{
	public class UWinWait:UWin{
		private UMain mRt;
		public RgContainer mWinCont;
		public RgContainer mWinMask;
		// 转圈动画
		public Effect mWaitEffect;
		public ITask mWaitTask;
		private float mWaitTime = 0.1f;
		/// <summary>
		/// Becomes true only after AddUI has locked input. CloseWin uses it to unlock once and then
		/// resets it.
		/// </summary>
		private bool hasUI = false;
		
		public UWinWait():base(){
		}
		
		public override void Init(UMain _uMain){
			base.Init(_uMain);
			mRt = _uMain;
			
			mWaitTask = TaskManager.inst.RunSimpleTask(WaitForBack(), 0);
		}
		public void AddUI() {
			if(MazeMgr.inst.mIsMazeStart){
				MazeMgr.inst.CantInput();
			}
			if(UMain.mr.newBoard != null){
				UMain.mr.newBoard.CantInputForUI();
			}
			hasUI = true;
			RgSprite mBg = RgCreator.CreateSprite(mWinCont, "internalNGUI/Atlas/Base/Base", "Msg_Bg",
				0, 0, 0, UIWidget.Pivot.Center); 
			mBg.SetStyle(UIBasicSprite.Type.Sliced);
			mBg.SetWH(230, 290);
			RgLabel mLabel = RgCreator.CreateText(mBg.tf, "玩命加载中…", 0, -115, mBg.Depth + 1, 18, UIWidget.Pivot.Center);
			mLabel.SetColor(0x555555FF);
			
			RgSprite mWaitImg = RgCreator.CreateSprite(mBg.tf, "internalNGUI/Atlas/Base/Base", "wait_star",
				0, 20, mBg.Depth + 1, UIWidget.Pivot.Center);  
			mWaitImg.SetTweenRot(0, 0, -359, 5, UITweener.Style.Loop);
			mWaitEffect = new Effect(new Vector3(0, 0, 0), EffectType.FrameEffect, "WaitAnime", 5, true, 15);
			// The effect object may be absent, so it is only reparented and layered above the star
			// when it exists.
			if(mWaitEffect.Go != null) {
				mWaitEffect.Go.transform.parent = mWinCont.tf;
				UISprite waitSprite = mWaitEffect.Go.GetComponent<UISprite>();
				waitSprite.depth = mWaitImg.Depth + 1;
				mWaitEffect.Go.transform.localPosition = new Vector3(0, 30, 0);
				mWaitEffect.Go.transform.localScale = new Vector3(1, 1, 1);
			}
		}
		
		IEnumerator WaitForBack() {
			mWinCont = RgCreator.CreateContainer(this, "mWinWait", 0, 0, 0, 0);
			mWinCont.SetPanel().depth = 5000;
			UtilUI.CreateCoverLayer(mWinCont, 0xFF, 0.01f, -1);

			if(MazeMgr.inst.mIsMazeStart){
				MazeMgr.inst.mCanClickBuild = false;
			}

			yield return new _Wait(mWaitTime);
			AddUI();
		}
		
		public override void Dispose() {
			// Stopping both the frame task and the wait task keeps either from running after the
			// window closes.
			if(mWaitEffect != null && mWaitEffect.mFrameTask != null) {
				TaskManager.inst.StopTask(mWaitEffect.mFrameTask);
				mWaitEffect.mFrameTask = null;
			}
			if(mWaitTask != null){
				TaskManager.inst.StopTask(mWaitTask);
				mWaitTask = null;
			}
			base.Dispose();
		}
		public override void CloseWin(GameObject _go = null){
			Dispose();
			mWinCont = UtilG.Destory (mWinCont);
			
			if(hasUI) {
				if(MazeMgr.inst.mIsMazeStart){
					MazeMgr.inst.CanInput();
				}
				if(UMain.mr.newBoard != null){
					UMain.mr.newBoard.CanInputForUI();
				}
				hasUI = false;
			}
			if(MazeMgr.inst.mIsMazeStart){
				MazeMgr.inst.mCanClickBuild = true;
			}
			UMain.mr.RemoveWinWait();
			base.CloseWin(_go);
		}
		
	}
}
