/*
 * Base window with a bounce-in scale effect and optional hiding of the scene camera; the
 * constructor attaches an RgMono whose destroy event calls Dispose and which runs all delayed
 * callbacks, and CloseWin brings the camera back only if Init hid it.
 */
using UnityEngine;

namespace com.rg.VeldeTor
{
	public abstract class UWin:RgContainer
	{
		private RgMono mRgMono;
		private bool mCloseSceneCam = false;

		public UWin ():base()
		{
			mRgMono = mGo.AddComponent<RgMono>();
			mRgMono.EventDestroy += Dispose;
		}

		public virtual void Init(UMain _uMain)
		{
			UtilUI.WinScaleEffect2(this, this);
		}

		public virtual void Init(UMain _uMain, bool CloseScene)
		{
			UtilUI.WinScaleEffect2(this, this);
			// Remembered so that CloseWin turns the scene camera back on only when this Init
			// turned it off.
			mCloseSceneCam = CloseScene;
			if(CloseScene)
			{
				SetSceneCam(false);
			}
		}

		public virtual void CloseWin(GameObject _go = null)
		{
			if(mCloseSceneCam)
			SetSceneCam(true);
		}

		public void SetSceneCam(bool Open)
		{
			if(Cam.instance.cameraScene != null && Cam.instance.cameraScene.enabled)
				Cam.instance.cameraSceneParentGo.SetActive(Open);
		}

		public void SetMazeCam(bool Open)
		{
			if(Cam.instance.mCameraMaze != null && Cam.instance.mCameraMaze.enabled)
			{
				Cam.instance.mCameraMazeParentGo.SetActive(Open);
			}

		}

		public void RegisterDelay(MDele.MCallback _callback, float _delayTime)
		{
			mRgMono.RegisterDelay(_callback, _delayTime);
		}

		public virtual void showScale(RgContainer _container)
		{
			// Bounce-in timeline: scale set to 0.8, after 0.2 s tween to 1.2 over 0.2 s, then
			// after another 0.2 s tween back to 1 over 0.1 s.
			_container.SetScale(.8f);
			RegisterDelay(()=>{
				_container.SetTweenTowardScale(1.2f, .2f, UITweener.Style.Once, UITweener.Method.EaseOut);
				RegisterDelay(()=>{
					_container.SetTweenTowardScale(1f, .1f, UITweener.Style.Once, UITweener.Method.EaseOut);
				}, .2f);
			}, .2f);
		}
         
	}
}
