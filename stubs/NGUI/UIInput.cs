// Stand-in for NGUI's UIInput: a text field shown by its label. A tap selects it (UICamera's OnSelect); what the
// Player types goes into the selected one (backspace deletes, a line end submits). Empty and not selected, the label
// shows defaultText.
using System.Collections.Generic;
using UnityEngine;

public class UIInput : MonoBehaviour {
	public enum InputType { Standard, Password }
	public enum Validation { None, Integer, Float, Alphanumeric, Username, Filename }

	public static UIInput current, selection;
	public UILabel label;
	public InputType inputType;
	public Validation validation;
	public int characterLimit;
	public Color caretColor = new Color(1, 1, 1, 0.8f);
	public List<EventDelegate> onSubmit = new List<EventDelegate>(), onChange = new List<EventDelegate>();
	string mValue = "", mDefaultText;

	public string defaultText { get { return mDefaultText ?? ""; } set { mDefaultText = value; UpdateLabel(); } }
	public string value {
		get { return mValue; }
		set {
			value = value ?? "";
			if (mValue == value) return;
			mValue = value;
			UpdateLabel();
			Fire(onChange);
		}
	}
	public bool isSelected {
		get { return selection == this; }
		set { if (!value) { if (isSelected) UICamera.selectedObject = null; } else UICamera.selectedObject = gameObject; }
	}

	void Start() {
		if (label == null) label = GetComponentInChildren<UILabel>();
		if (mDefaultText == null && label != null) mDefaultText = label.text;
		UpdateLabel();
	}

	void OnSelect(bool selected) {
		if (selected) selection = this;
		else if (selection == this) selection = null;
		UpdateLabel();
	}

	void Update() {
		if (selection != this || Input.inputString.Length == 0) return;
		string v = mValue;
		foreach (char c in Input.inputString) {
			if (c == '\b') { if (v.Length > 0) v = v.Substring(0, v.Length - 1); }
			else if (c == '\n' || c == '\r') { value = v; Submit(); return; }
			else if ((characterLimit <= 0 || v.Length < characterLimit) && Valid(v, c)) v += c;
		}
		value = v;
	}
	bool Valid(string text, char c) {
		switch (validation) {
			case Validation.Integer: return char.IsDigit(c) || c == '-' && text.Length == 0;
			case Validation.Float: return char.IsDigit(c) || c == '-' && text.Length == 0 || c == '.' && !text.Contains(".");
			case Validation.Alphanumeric: return c < 128 && char.IsLetterOrDigit(c);
			case Validation.Username: return c < 128 && (char.IsLetterOrDigit(c) && !char.IsUpper(c) || c == '_');
			case Validation.Filename: return c != ':' && c != '/' && c != '\\' && c != '<' && c != '>' && c != '|' && c != '"' && c != '*' && c != '?';
			default: return !char.IsControl(c);
		}
	}

	public void Submit() { Fire(onSubmit); }
	void Fire(List<EventDelegate> list) {
		UIInput was = current;
		current = this;
		EventDelegate.Execute(list);
		current = was;
	}

	public void UpdateLabel() {
		if (label == null) return;
		if (mValue.Length == 0 && !isSelected) label.text = defaultText;
		else label.text = inputType == InputType.Password ? new string('*', mValue.Length) : mValue;
	}
}
