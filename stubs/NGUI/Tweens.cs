// Stand-in for the NGUI UI kit and its HUDText add-on (not the kits themselves): tweens run over frames to their end value; HUD texts live until they fade.
using System.Collections.Generic;
using UnityEngine;

public abstract class UITweener : MonoBehaviour
{
	public enum Method { Linear, EaseIn, EaseOut, EaseInOut, BounceIn, BounceOut }
	public enum Style { Once, Loop, PingPong }
	public Method method = Method.Linear;
	public Style style = Style.Once;
	public float delay, duration = 1f;
	public bool ignoreTimeScale = true;
	public List<EventDelegate> onFinished = new List<EventDelegate>();
	float mFactor, mDelayLeft, mAmountPerDelta = 1f;


	void Update()
	{
		float dt = ignoreTimeScale ? RealTime.deltaTime : Time.deltaTime;
		if (mDelayLeft > 0f) { mDelayLeft -= dt; return; }
		float step = duration > 0f ? dt / duration : 1f;
		mFactor += (mAmountPerDelta >= 0f ? step : -step);
		if (style == Style.Loop && mFactor > 1f) mFactor -= Mathf.Floor(mFactor);
		else if (style == Style.PingPong && (mFactor > 1f || mFactor < 0f))
		{
			mFactor = mFactor > 1f ? 2f - mFactor : -mFactor;
			mAmountPerDelta = -mAmountPerDelta;
		}
		if (style == Style.Once && (mFactor >= 1f || mFactor <= 0f))
		{
			mFactor = Mathf.Clamp01(mFactor);
			Sample(mFactor, true);
			enabled = false;
			EventDelegate.Execute(onFinished);
		}
		else Sample(mFactor, false);
	}

	public void Sample(float factor, bool isFinished)
	{
		float v = Mathf.Clamp01(factor);
		if (method == Method.EaseIn) v = 1f - Mathf.Sin(0.5f * Mathf.PI * (1f - v));
		else if (method == Method.EaseOut) v = Mathf.Sin(0.5f * Mathf.PI * v);
		else if (method == Method.EaseInOut) v = v - Mathf.Sin(v * 2f * Mathf.PI) / (2f * Mathf.PI);
		else if (method == Method.BounceIn) v = 1f - Bounce(1f - v);
		else if (method == Method.BounceOut) v = Bounce(v);
		OnUpdate(v, isFinished);
	}

	static float Bounce(float v)
	{
		if (v < 0.363636f) return 7.5685f * v * v;
		if (v < 0.727272f) { v -= 0.545454f; return 7.5625f * v * v + 0.75f; }
		if (v < 0.909090f) { v -= 0.818181f; return 7.5625f * v * v + 0.9375f; }
		v -= 0.9545454f;
		return 7.5625f * v * v + 0.984375f;
	}

	protected abstract void OnUpdate(float factor, bool isFinished);

	public static T Begin<T>(GameObject go, float duration) where T : UITweener
	{
		T comp = go.GetComponent<T>();
		if (comp == null) comp = go.AddComponent<T>();
		comp.style = Style.Once;
		comp.method = Method.Linear;
		comp.duration = duration;
		comp.mFactor = 0f;
		comp.mAmountPerDelta = 1f;
		comp.mDelayLeft = comp.delay;
		comp.onFinished.Clear();
		comp.enabled = true;
		return comp;
	}
}

public class TweenAlpha : UITweener
{
	public float from = 1f, to = 1f;
	public float value
	{
		get { UIRect r = GetComponent<UIRect>(); return r != null ? r.alpha : 1f; }
		set { UIRect r = GetComponent<UIRect>(); if (r != null) r.alpha = value; }
	}
	protected override void OnUpdate(float factor, bool isFinished) { value = Mathf.Lerp(from, to, factor); }
}

/// <summary>Root of the HUD texts; set from the object carrying it.</summary>
public class HUDRoot : MonoBehaviour
{
	public static GameObject go;
	void Awake() { go = gameObject; }
}

/// <summary>Floating texts (damage numbers and the like): each Add shows a label that stays stayDuration seconds, fades for one more, then goes.</summary>
public class HUDText : MonoBehaviour
{
	class Entry { public UILabel label; public float time, stay; }
	const float FadeTime = 1f;
	public int fontSize = 20;
	readonly List<Entry> mList = new List<Entry>();

	public bool isVisible { get { return mList.Count != 0; } }

	public void Add(object obj, Color c, float stayDuration) { Add(obj, c, stayDuration, 0); }
	public void Add(object obj, Color c, float stayDuration, int depth)
	{
		if (!enabled || obj == null) return;
		GameObject child = NGUITools.AddChild(gameObject);
		child.name = "HUDText";
		UILabel lbl = child.AddComponent<UILabel>();
		lbl.text = obj.ToString();
		lbl.color = c;
		lbl.fontSize = fontSize;
		lbl.depth = depth;
		mList.Add(new Entry { label = lbl, time = RealTime.time, stay = stayDuration });
	}

	void OnDisable()
	{
		foreach (Entry e in mList) if (e.label != null) Destroy(e.label.gameObject);
		mList.Clear();
	}

	/// <summary>
	/// Labels stay where they were added and only fade; the HUDText add-on also moves and scales
	/// them along its curves.
	/// </summary>
	void Update()
	{
		float now = RealTime.time;
		for (int i = mList.Count - 1; i >= 0; --i)
		{
			Entry e = mList[i];
			float age = now - e.time - e.stay;
			if (e.label == null || age >= FadeTime)
			{
				if (e.label != null) Destroy(e.label.gameObject);
				mList.RemoveAt(i);
			}
			else if (age > 0f) e.label.alpha = 1f - age / FadeTime;
		}
	}
}

/// <summary>Keeps this UI object over a world object: the target is projected through the game camera onto the UI camera.</summary>
public class UIFollowTarget : MonoBehaviour
{
	public Transform target;
	public Camera gameCamera, uiCamera;
	public bool disableIfInvisible = true;
	bool mIsVisible = true;

	public bool GetIsVisible() { return mIsVisible; }

	void LateUpdate()
	{
		if (target == null) return;
		if (gameCamera == null) gameCamera = Camera.main;
		if (uiCamera == null) uiCamera = UICamera.currentCamera;
		if (gameCamera == null || uiCamera == null) { transform.position = target.position; return; }
		Vector3 pos = gameCamera.WorldToViewportPoint(target.position);
		mIsVisible = pos.z > 0f && pos.x > 0f && pos.x < 1f && pos.y > 0f && pos.y < 1f;
		// An invisible target only stops the following here; NGUI's component also deactivates
		// this object's children until the target is seen again.
		if (!mIsVisible && disableIfInvisible) return;
		pos = uiCamera.ViewportToWorldPoint(pos);
		pos.z = 0f;
		transform.position = pos;
	}
}
