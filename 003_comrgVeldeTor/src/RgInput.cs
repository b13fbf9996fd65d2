using UnityEngine;

namespace com.rg.VeldeTor
{
	/// <summary>
	/// Wraps an NGUI input field made by RgCreator.CreateInput: a left-aligned label that takes
	/// typed text when tapped.
	/// </summary>
	public class RgInput : RgLabel
	{
		public UIInput mUIInput;

		public RgInput(UIInput _input) : base(_input.label)
		{
			mUIInput = _input;
		}

		public string Value
		{
			get { return mUIInput.value; }
			set { mUIInput.value = value; }
		}

		public bool Password
		{
			set { mUIInput.inputType = value ? UIInput.InputType.Password : UIInput.InputType.Standard; }
		}

		/// <summary>
		/// The grey text shown while the field is empty.
		/// </summary>
		public void SetDefalutInput(string _text)
		{
			mUIInput.defaultText = _text;
		}

		/// <summary>
		/// The tappable area: _width to the right of the field's left edge, _height high.
		/// </summary>
		public void SetHotRect(int _width, int _height)
		{
			BoxCollider tCollider = GetCollider();
			tCollider.size = new Vector3(_width, _height, 0);
			tCollider.center = new Vector3(_width / 2f, 0, 0);
		}
	}
}
