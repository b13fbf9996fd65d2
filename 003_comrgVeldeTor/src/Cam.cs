using UnityEngine;

namespace com.rg.VeldeTor
{
	/// <summary>
	/// The cameras and the UI root the game draws with: the UI camera (which turns touches into
	/// taps on widgets) under the UI root, the scene camera for the home board and the maze camera,
	/// which stays off until a maze opens. Init builds them; the start calls it first.
	/// </summary>
	public class Cam
	{
		public static Cam instance;
		public GameObject mUIRoot;
		public Camera cameraUI;
		public Camera cameraScene;
		public GameObject cameraSceneParentGo;
		public Camera mCameraMaze;
		public GameObject mCameraMazeParentGo;

		public static Cam Init()
		{
			instance = new Cam();
			return instance;
		}

		public Cam()
		{
			mUIRoot = new GameObject("UIRoot");
			mUIRoot.AddComponent<UIRoot>();
			mUIRoot.AddComponent<UIPanel>();
			cameraUI = AddCamera(mUIRoot, "CameraUI", 1);
			cameraUI.gameObject.AddComponent<UICamera>();
			cameraSceneParentGo = new GameObject("CameraSceneParent");
			// At this size a scene pickup shows at its own size (Effect.Tick).
			cameraScene = AddCamera(cameraSceneParentGo, "CameraScene", 1.21f);
			mCameraMazeParentGo = new GameObject("CameraMazeParent");
			mCameraMaze = AddCamera(mCameraMazeParentGo, "CameraMaze", 1.21f);
			mCameraMaze.enabled = false;
		}

		private Camera AddCamera(GameObject _parent, string _name, float _size)
		{
			GameObject tGo = NGUITools.AddChild(_parent);
			tGo.name = _name;
			Camera tCamera = tGo.AddComponent<Camera>();
			tCamera.orthographic = true;
			tCamera.orthographicSize = _size;
			return tCamera;
		}
	}
}
