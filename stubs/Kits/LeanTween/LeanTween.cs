// Stand-in for LeanTween, not the kit: only the members this game calls; tweens run frame by frame from a hidden driver object.
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Queues tweens from static helpers that create a hidden driver object on first use, whose Update
/// steps every tween by Time.deltaTime and drops each one that has ended; each step lerps from the
/// value read when the tween starts towards its target through one of only three eases, where
/// LeanTween itself offers a much larger set of ease types.
/// </summary>
public enum LeanTweenType { linear, easeOutSine, easeInOutQuad }

public class LTDescr
{
	static int lastId;
	public readonly int uniqueId = ++lastId;
	public Vector3 to;
	internal GameObject go;
	internal Vector3 from;
	internal Action<Vector3> apply;
	internal Func<Vector3> start;
	internal float time, delay, passed;
	internal int loop; // 0 once, 1 clamp, 2 ping-pong
	internal bool repeatComplete, started, done;
	internal LeanTweenType ease;
	internal Action onComplete;

	public LTDescr setEase(LeanTweenType t) { ease = t; return this; }
	public LTDescr setDelay(float d) { delay = d; return this; }
	public LTDescr setOnComplete(Action a) { onComplete = a; return this; }
	public LTDescr setLoopClamp() { loop = 1; return this; }
	public LTDescr setLoopPingPong() { loop = 2; return this; }
	public LTDescr cancel() { done = true; return this; }

	// One frame; false once the tween has ended.
	internal bool Step(float dt)
	{
		if (done || (go == null && !ReferenceEquals(go, null))) return false;
		if (delay > 0) { delay -= dt; if (delay > 0) return true; dt = -delay; delay = 0; }
		if (!started) { started = true; if (start != null) from = start(); }
		passed += dt;
		float r = time > 0 ? Mathf.Clamp01(passed / time) : 1;
		if (apply != null) apply(Vector3.Lerp(from, to, Ease(r)));
		if (r < 1) return true;
		if (loop == 0) { done = true; if (onComplete != null) onComplete(); return false; }
		passed = 0;
		if (loop == 2) { Vector3 f = from; from = to; to = f; }
		if (repeatComplete && onComplete != null) onComplete();
		return !done;
	}

	float Ease(float t)
	{
		if (ease == LeanTweenType.easeOutSine) return Mathf.Sin(t * Mathf.PI / 2);
		if (ease == LeanTweenType.easeInOutQuad) return t < 0.5f ? 2 * t * t : 1 - (2 - 2 * t) * (2 - 2 * t) / 2;
		return t;
	}
}

public class LeanTween : MonoBehaviour
{
	static LeanTween driver;
	static readonly List<LTDescr> tweens = new List<LTDescr>();

	static LTDescr Add(GameObject go, float time, Func<Vector3> start, Vector3 to, Action<Vector3> apply)
	{
		if (driver == null)
		{
			tweens.Clear();
			GameObject g = new GameObject("~LeanTween");
			g.hideFlags = HideFlags.HideInHierarchy;
			DontDestroyOnLoad(g);
			driver = g.AddComponent<LeanTween>();
		}
		LTDescr d = new LTDescr { go = go, time = time, start = start, to = to, apply = apply };
		tweens.Add(d);
		return d;
	}

	void Update()
	{
		foreach (LTDescr d in tweens.ToArray())
			if (!d.Step(Time.deltaTime)) tweens.Remove(d);
	}

	public static LTDescr value(GameObject go, Action<float> callback, float from, float to, float time)
	{
		return Add(go, time, () => new Vector3(from, 0, 0), new Vector3(to, 0, 0), v => callback(v.x));
	}

	public static LTDescr move(GameObject go, Vector3 to, float time)
	{
		Transform t = go.transform;
		return Add(go, time, () => t.position, to, v => t.position = v);
	}

	public static LTDescr moveLocal(GameObject go, Vector3 to, float time)
	{
		Transform t = go.transform;
		return Add(go, time, () => t.localPosition, to, v => t.localPosition = v);
	}

	public static LTDescr moveLocalX(GameObject go, float x, float time)
	{
		Transform t = go.transform;
		return Add(go, time, () => t.localPosition, new Vector3(x, 0, 0), v => t.localPosition = new Vector3(v.x, t.localPosition.y, t.localPosition.z));
	}

	public static LTDescr scaleY(GameObject go, float y, float time)
	{
		Transform t = go.transform;
		return Add(go, time, () => t.localScale, new Vector3(0, y, 0), v => t.localScale = new Vector3(t.localScale.x, v.y, t.localScale.z));
	}

	public static LTDescr delayedCall(float delay, Action callback)
	{
		LTDescr d = Add(null, delay, null, Vector3.zero, null);
		d.onComplete = callback;
		d.repeatComplete = true;
		return d;
	}

	public static void cancel(GameObject go)
	{
		foreach (LTDescr d in tweens) if (d.go == go) d.done = true;
	}

	public static bool isTweening(int uniqueId)
	{
		return tweens.Exists(d => d.uniqueId == uniqueId && !d.done);
	}

	void OnDestroy() { if (driver == this) tweens.Clear(); }
}
