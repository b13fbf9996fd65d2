using UnityEngine;

namespace com.rg.VeldeTor
{
	/// <summary>
	/// Makes the UI nodes: each goes under its parent at local (x, y) with the given depth and
	/// pivot. Atlases and textures load from their Resources paths.
	/// </summary>
	public static class RgCreator
	{
		public static RgContainer CreateContainer(RgContainer parent, string name, float x = 0, float y = 0, int depth = 0, float z = 0)
		{
			return new RgContainer(AddChild(parent.tf, name, x, y, z), parent, depth);
		}

		public static RgContainer CreateContainer(Transform parent, string name, float x = 0, float y = 0, int depth = 0, float z = 0)
		{
			return new RgContainer(AddChild(parent, name, x, y, z), null, depth);
		}

		public static RgSprite CreateSprite(RgContainer parent, string atlas, string sprite, float x = 0, float y = 0, int depth = 0,
			UIWidget.Pivot pivot = UIWidget.Pivot.Center)
		{
			return CreateSprite(parent.tf, atlas, sprite, x, y, depth, pivot);
		}

		/// <summary>
		/// The sprite takes its size from the atlas.
		/// </summary>
		public static RgSprite CreateSprite(Transform parent, string atlas, string sprite, float x = 0, float y = 0, int depth = 0,
			UIWidget.Pivot pivot = UIWidget.Pivot.Center)
		{
			UISprite tSprite = AddChild(parent, sprite, x, y, 0).AddComponent<UISprite>();
			tSprite.atlas = Resources.Load<UIAtlas>(atlas);
			tSprite.spriteName = sprite;
			tSprite.pivot = pivot;
			tSprite.depth = depth;
			tSprite.MakePixelPerfect();
			return new RgSprite(tSprite);
		}

		public static RgLabel CreateText(RgContainer parent, string text, float x, float y, int depth, int fontSize,
			UIWidget.Pivot pivot = UIWidget.Pivot.Center, bool flag = false)
		{
			return CreateText(parent.tf, text, x, y, depth, fontSize, pivot, flag);
		}

		/// <summary>
		/// The label is as wide as its text. No caller shows what flag does; it is not read.
		/// </summary>
		public static RgLabel CreateText(Transform parent, string text, float x, float y, int depth, int fontSize,
			UIWidget.Pivot pivot = UIWidget.Pivot.Center, bool flag = false)
		{
			UILabel tLabel = AddChild(parent, "label", x, y, 0).AddComponent<UILabel>();
			tLabel.overflowMethod = UILabel.Overflow.ResizeFreely;
			tLabel.fontSize = fontSize;
			tLabel.pivot = pivot;
			tLabel.depth = depth;
			tLabel.text = text;
			return new RgLabel(tLabel);
		}

		public static RgTexture CreateTexture(RgContainer parent, string path, string name, float x = 0, float y = 0, int depth = 0,
			UIWidget.Pivot pivot = UIWidget.Pivot.Center, bool flag = true)
		{
			return CreateTexture(parent.tf, path, name, x, y, depth, pivot, flag);
		}

		/// <summary>
		/// The object is named "RgTexture_" + name (callers take the name back from it), and takes
		/// its size from the texture. No caller shows what flag does; it is not read.
		/// </summary>
		public static RgTexture CreateTexture(Transform parent, string path, string name, float x = 0, float y = 0, int depth = 0,
			UIWidget.Pivot pivot = UIWidget.Pivot.Center, bool flag = true)
		{
			UITexture tTexture = AddChild(parent, "RgTexture_" + name, x, y, 0).AddComponent<UITexture>();
			tTexture.mainTexture = Resources.Load<Texture>(path);
			tTexture.pivot = pivot;
			tTexture.depth = depth;
			tTexture.MakePixelPerfect();
			return new RgTexture(tTexture);
		}

		/// <summary>
		/// An input field whose text starts at (x, y), showing text.
		/// </summary>
		public static RgInput CreateInput(RgContainer parent, string text, float x, float y, int depth)
		{
			RgLabel tLabel = CreateText(parent, text, x, y, depth, 30, UIWidget.Pivot.Left);
			UIInput tInput = tLabel.go.AddComponent<UIInput>();
			tInput.label = tLabel.go.GetComponent<UILabel>();
			tInput.value = text;
			RgInput tRgInput = new RgInput(tInput);
			tRgInput.GetCollider();
			return tRgInput;
		}

		private static GameObject AddChild(Transform parent, string name, float x, float y, float z)
		{
			GameObject tGo = NGUITools.AddChild(parent.gameObject);
			tGo.name = name;
			tGo.transform.localPosition = new Vector3(x, y, z);
			return tGo;
		}
	}
}
