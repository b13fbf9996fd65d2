// Stand-in for NGUI's UIInput: a text field shown by its label. A tap selects it (UICamera's OnSelect); what the
// Player types goes into the selected one (backspace deletes). Empty and not selected, the label shows defaultText.
using UnityEngine;

public class UIInput : MonoBehaviour {
	public enum InputType { Standard, Password }

	static UIInput sSelected;
	public UILabel label;
	public InputType inputType;
	public Color caretColor = new Color(1, 1, 1, 0.8f);
	string mValue = "", mDefaultText;

	public string defaultText { get { return mDefaultText ?? ""; } set { mDefaultText = value; UpdateLabel(); } }
	public string value {
		get { return mValue; }
		set {
			value = value ?? "";
			if (mValue == value) return;
			mValue = value;
			UpdateLabel();
		}
	}

	void Start() {
		if (label == null) label = GetComponentInChildren<UILabel>();
		if (mDefaultText == null && label != null) mDefaultText = label.text;
		UpdateLabel();
	}

	void OnSelect(bool selected) {
		if (selected) sSelected = this;
		else if (sSelected == this) sSelected = null;
		UpdateLabel();
	}

	void Update() {
		if (sSelected != this || Input.sText.Length == 0) return;
		string v = mValue;
		foreach (char c in Input.sText) {
			if (c == '\b') { if (v.Length > 0) v = v.Substring(0, v.Length - 1); }
			else if (!char.IsControl(c)) v += c;
		}
		value = v;
	}

	void UpdateLabel() {
		if (label == null) return;
		if (mValue.Length == 0 && sSelected != this) label.text = defaultText;
		else label.text = inputType == InputType.Password ? new string('*', mValue.Length) : mValue;
	}
}
