namespace com.rg.VeldeTor
{
	/// <summary>
	/// Wraps an NGUI texture made by RgCreator.CreateTexture; its object is named "RgTexture_"
	/// plus the texture name.
	/// </summary>
	public class RgTexture : RgContainer
	{
		public UITexture uiTexture;

		public RgTexture(UITexture _texture) : base(_texture.gameObject, null, 0, _texture)
		{
			uiTexture = _texture;
		}
	}
}
