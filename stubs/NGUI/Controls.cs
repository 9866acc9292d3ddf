// Stand-in for the NGUI UI kit (not the kit itself): buttons, toggles, inputs, sliders, lists; driven by the engine's OnClick / OnTypedText messages.
using System.Collections.Generic;
using UnityEngine;

public class UIButtonColor : MonoBehaviour
{
	public enum State { Normal, Hover, Pressed, Disabled }
	protected State mState = State.Normal;
	public State state { get { return mState; } set { SetState(value, false); } }
	public virtual void SetState(State state, bool instant) { mState = state; }
}

public class UIButton : UIButtonColor
{
	public List<EventDelegate> onClick = new List<EventDelegate>();

	/// <summary>A button takes clicks while it is enabled and its collider (if any) is enabled.</summary>
	public bool isEnabled
	{
		get { if (!enabled) return false; Collider c = GetComponent<Collider>(); return c == null || c.enabled; }
		set
		{
			if (isEnabled == value) return;
			Collider c = GetComponent<Collider>();
			if (c != null) c.enabled = value; else enabled = value;
			SetState(value ? State.Normal : State.Disabled, false);
		}
	}

	void OnClick()
	{
		if (isEnabled) EventDelegate.Execute(onClick);
	}

	public override string Describe() { return isEnabled ? "enabled" : "disabled"; }
}

public class UIImageButton : MonoBehaviour { }

public class UIToggle : MonoBehaviour
{
	static readonly List<UIToggle> sList = new List<UIToggle>();
	public static UIToggle current;
	public int group;
	public UIWidget activeSprite;
	public bool startsActive, instantTween, optionCanBeNone;
	public List<EventDelegate> onChange = new List<EventDelegate>();
	bool mIsActive;

	/// <summary>Turning a toggle on turns the others of its group off; a grouped toggle is cleared only while optionCanBeNone.</summary>
	public bool value { get { return mIsActive; } set { Set(value, false); } }

	void Awake() { if (activeSprite != null) activeSprite.alpha = 0f; }
	void OnEnable() { sList.Add(this); }
	void OnDisable() { sList.Remove(this); }
	void Start() { if (startsActive && !mIsActive) Set(true, false); }
	void OnClick() { if (enabled) value = !value; }

	void Set(bool state, bool force)
	{
		if (!state && !force && !optionCanBeNone && group != 0) return;
		if (mIsActive == state) return;
		if (state && group != 0)
			foreach (UIToggle t in sList.ToArray())
				if (t != this && t.group == group && t.mIsActive) t.Set(false, true);
		mIsActive = state;
		if (activeSprite != null) activeSprite.alpha = state ? 1f : 0f;
		UIToggle prev = current;
		current = this;
		try { EventDelegate.Execute(onChange); } finally { current = prev; }
	}

	public override string Describe() { return mIsActive ? "on" : "off"; }
}

public class UIInput : MonoBehaviour
{
	public delegate char OnValidate(string text, int charIndex, char addedChar);
	public UILabel label;
	public OnValidate onValidate;
	public List<EventDelegate> onChange = new List<EventDelegate>();
	string mValue = "", mDefaultText;

	public string defaultText { get { return mDefaultText; } set { mDefaultText = value; UpdateLabel(); } }
	public string value
	{
		get { return mValue; }
		set
		{
			value = value ?? "";
			if (mValue == value) return;
			mValue = value;
			UpdateLabel();
			EventDelegate.Execute(onChange);
		}
	}

	void Awake() { if (gameObject.viewText != null) value = gameObject.viewText; }

	void UpdateLabel()
	{
		if (label == null) label = GetComponentInChildren<UILabel>(true);
		if (label != null) label.text = mValue.Length > 0 ? mValue : mDefaultText ?? "";
	}

	/// <summary>Text typed by the engine's `type` command: each character passes onValidate, the result replaces the value.</summary>
	void OnTypedText(string text)
	{
		string s = text ?? "";
		if (onValidate != null)
		{
			string r = "";
			foreach (char ch in s) { char c = onValidate(r, r.Length, ch); if (c != 0) r += c; }
			s = r;
		}
		value = s;
	}

	public override string Describe() { return mValue; }
}

public class UIProgressBar : MonoBehaviour
{
	public List<EventDelegate> onChange = new List<EventDelegate>();
	protected float mValue = 1f;
	public float value
	{
		get { return mValue; }
		set
		{
			float v = Mathf.Clamp01(value);
			if (mValue == v) return;
			mValue = v;
			EventDelegate.Execute(onChange);
		}
	}

	/// <summary>A value typed by the engine's `type` command (e.g. `type path 0.3`), standing for a drag of the thumb to that point.</summary>
	void OnTypedText(string text) { if (float.TryParse(text, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out float v)) value = v; }

	public override string Describe() { return mValue.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture); }
}

public class UISlider : UIProgressBar { }

public class UIScrollBar : UISlider { }

public class UIPopupList : MonoBehaviour
{
	public string value;
}

/// <summary>Scrolling text list: keeps the paragraphs added, up to paragraphHistory.</summary>
public class UITextList : MonoBehaviour
{
	public UILabel textLabel;
	public int paragraphHistory = 100;
	readonly List<string> mParagraphs = new List<string>();

	public void Add(string text)
	{
		mParagraphs.Add(text);
		while (mParagraphs.Count > paragraphHistory) mParagraphs.RemoveAt(0);
		if (textLabel != null) textLabel.text = string.Join("\n", mParagraphs);
	}
	public void Clear()
	{
		mParagraphs.Clear();
		if (textLabel != null) textLabel.text = "";
	}
}
