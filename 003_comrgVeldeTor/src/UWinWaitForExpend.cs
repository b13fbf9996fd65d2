/*
 * Shows a small panel that scales in from zero over 0.3 seconds on Init. RemoveExpand scales it
 * back to zero and runs the optional callback when that tween finishes. RemoveExpand needs
 * AddStatic to have run so that mBg exists.
 */
using UnityEngine;

namespace com.rg.VeldeTor{
	public class UWinWaitForExpend:UWin{
		private UMain mRt;
		private RgContainer mWinCont;
		private RgSprite mBg;
		
		public UWinWaitForExpend():base(){
		}
		
		public override void Init(UMain _uMain){
			base.Init(_uMain);
			mRt = _uMain;
			AddStatic();
		}
		
		public void AddStatic(){
			mWinCont = RgCreator.CreateContainer(this, "mWaitForExpend", 0, 0, 0, 0);
			UtilUI.CreateCoverLayer(mWinCont, 0xFF, 0.1f, -1);

			mBg = RgCreator.CreateSprite(mWinCont, "internalNGUI/Atlas/Base/Base", "expend_bot",
				0, 0, 1, UIWidget.Pivot.Center); 
			RgLabel text = RgCreator.CreateText(mBg.tf, "扩充中", 0, 0, mBg.Depth + 1, 30, UIWidget.Pivot.Center);
			text.SetColor(Color.black);
			mBg.SetScale(0);
			mBg.SetTweenTowardScale(1, 0.3f, UITweener.Style.Once, UITweener.Method.EaseOut);
		}
		public void RemoveExpand(MDele.MCallback callback) {
			TweenScale scaleTween = mBg.SetTweenTowardScale(0, 0.3f, UITweener.Style.Once, UITweener.Method.EaseOut);
			// The true argument registers the handler as one-shot, so a reused tween does not call
			// it again.
			EventDelegate.Add(scaleTween.onFinished, delegate() {
				if(callback != null) {
					callback();
				}
			}, true);
		}
	}
}
