/*
 * Sets how one NGUI sprite draws: its type and, for a filled sprite, the direction and amount of
 * fill.
 */
namespace com.rg.VeldeTor
{
	/// <summary>
	/// Wraps an NGUI sprite made by RgCreator.CreateSprite.
	/// </summary>
	public class RgSprite : RgContainer
	{
		public UISprite mUISprite;

		public RgSprite(UISprite _sprite) : base(_sprite.gameObject, null, 0, _sprite)
		{
			mUISprite = _sprite;
		}

		public void SetStyle(UIBasicSprite.Type _type)
		{
			mUISprite.type = _type;
		}

		public void SetFillAmountDir(UIBasicSprite.FillDirection _dir)
		{
			mUISprite.fillDirection = _dir;
		}

		/// <summary>
		/// A fraction from 0 to 1, seen only once SetStyle has chosen Filled.
		/// </summary>
		public void SetFillAmount(float _amount)
		{
			mUISprite.fillAmount = _amount;
		}
	}
}
