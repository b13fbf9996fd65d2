/*
 * Exposes the text, spacing, font and outline settings of one NGUI label; the label also goes to
 * RgContainer as its widget, so the base's alpha, color, size and tween calls act on the label
 * directly.
 */
using UnityEngine;

namespace com.rg.VeldeTor
{
	/// <summary>
	/// Wraps an NGUI label made by RgCreator.CreateText.
	/// </summary>
	public class RgLabel : RgContainer
	{
		private UILabel mUILabel;

		/// <summary>
		/// Passed with no parent and depth 0, so Depth reads the label's own depth.
		/// </summary>
		public RgLabel(UILabel _label) : base(_label.gameObject, null, 0, _label)
		{
			mUILabel = _label;
		}

		public string Text
		{
			get { return mUILabel.text; }
			set { mUILabel.text = value; }
		}

		public int SpacingX
		{
			set { mUILabel.spacingX = value; }
		}

		public int SpacingY
		{
			set { mUILabel.spacingY = value; }
		}

		public int FontSize
		{
			set { mUILabel.fontSize = value; }
		}

		public FontStyle FontStyle
		{
			set { mUILabel.fontStyle = value; }
		}

		public void SetSpacling(int _x, int _y)
		{
			mUILabel.spacingX = _x;
			mUILabel.spacingY = _y;
		}

		/// <summary>
		/// Wraps the text at _width; the label grows downwards.
		/// </summary>
		public void SetMaxWidth(int _width)
		{
			mUILabel.overflowMethod = UILabel.Overflow.ResizeHeight;
			mUILabel.width = _width;
		}

		/// <summary>
		/// _rgba is 0xRRGGBBAA; the outline offset defaults to 1 on each axis.
		/// </summary>
		public void SetOutline(uint _rgba, float _x = 1, float _y = 1)
		{
			SetOutline(NGUIMath.HexToColor(_rgba), _x, _y);
		}

		public void SetOutline(Color _color, float _x, float _y)
		{
			mUILabel.effectStyle = UILabel.Effect.Outline;
			mUILabel.effectColor = _color;
			mUILabel.effectDistance = new Vector2(_x, _y);
		}
	}
}
