// Stand-in for the NGUI UI kit (not the kit itself): grids, tables, scroll views and springs; children are really ordered and placed.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class UIGrid : MonoBehaviour
{
	public enum Arrangement { Horizontal, Vertical }
	public enum Sorting { None, Alphabetic, Horizontal, Vertical, Custom }
	public delegate void OnReposition();
	public Arrangement arrangement = Arrangement.Horizontal;
	public Sorting sorting = Sorting.None;
	public UIWidget.Pivot pivot = UIWidget.Pivot.TopLeft;
	public int maxPerLine;
	public float cellWidth = 200f, cellHeight = 200f;
	public bool hideInactive = true, repositionNow;
	public OnReposition onReposition;
	public System.Comparison<Transform> onCustomSort;
	readonly HashSet<Transform> mRemoved = new HashSet<Transform>();

	void Start() { Reposition(); }
	void Update() { if (repositionNow) { repositionNow = false; Reposition(); } }

	/// <summary>The laid-out children in order: active ones only when hideInactive, sorted as asked (onCustomSort applies when sorting is None or Custom).</summary>
	public List<Transform> GetChildList()
	{
		mRemoved.RemoveWhere(t => t == null || t.parent != transform);
		return Children(transform, hideInactive, (int)sorting, onCustomSort, mRemoved);
	}

	internal static List<Transform> Children(Transform parent, bool hideInactive, int sorting, System.Comparison<Transform> custom, HashSet<Transform> skip)
	{
		List<Transform> list = new List<Transform>();
		for (int i = 0; i < parent.childCount; ++i)
		{
			Transform t = parent.GetChild(i);
			if ((!hideInactive || t.gameObject.activeSelf) && (skip == null || !skip.Contains(t))) list.Add(t);
		}
		System.Comparison<Transform> cmp = custom;
		if (sorting == 1) cmp = (a, b) => string.CompareOrdinal(a.name, b.name);
		else if (sorting == 2) cmp = (a, b) => a.localPosition.x.CompareTo(b.localPosition.x);
		else if (sorting == 3) cmp = (a, b) => b.localPosition.y.CompareTo(a.localPosition.y);
		return cmp == null ? list : list.OrderBy(t => t, Comparer<Transform>.Create(cmp)).ToList();
	}

	public void Reposition()
	{
		List<Transform> list = GetChildList();
		int x = 0, y = 0, maxX = 0, maxY = 0;
		foreach (Transform t in list)
		{
			Vector3 p = arrangement == Arrangement.Horizontal ? new Vector3(cellWidth * x, -cellHeight * y) : new Vector3(cellWidth * y, -cellHeight * x);
			t.localPosition = new Vector3(p.x, p.y, t.localPosition.z);
			maxX = Mathf.Max(maxX, x); maxY = Mathf.Max(maxY, y);
			if (++x >= maxPerLine && maxPerLine > 0) { x = 0; ++y; }
		}
		if (pivot != UIWidget.Pivot.TopLeft && list.Count > 0)
		{
			Vector2 po = NGUIMath.GetPivotOffset(pivot);
			float w = (arrangement == Arrangement.Horizontal ? maxX : maxY) * cellWidth;
			float h = (arrangement == Arrangement.Horizontal ? maxY : maxX) * cellHeight;
			Vector3 d = new Vector3(-po.x * w, (1f - po.y) * h);
			foreach (Transform t in list) t.localPosition += d;
		}
		if (onReposition != null) onReposition();
	}

	public void AddChild(Transform trans)
	{
		if (trans == null) return;
		mRemoved.Remove(trans);
		trans.parent = transform;
		Reposition();
	}

	/// <summary>Takes a child out of the grid (detached from it) and lays out the rest; false if it was not a child.</summary>
	public bool RemoveChild(Transform t)
	{
		if (t == null || t.parent != transform) return false;
		t.parent = null;
		Reposition();
		return true;
	}

	/// <summary>Leaves out the index-th child from the layout without detaching it, so indices of the others stay the same.</summary>
	public bool RemoveChild(int index) { return index >= 0 && index < transform.childCount && mRemoved.Add(transform.GetChild(index)); }

	/// <summary>Project addition: destroys every child of the grid at once (they leave the grid immediately).</summary>
	public void ClearAllChild()
	{
		for (int i = transform.childCount - 1; i >= 0; --i)
		{
			Transform t = transform.GetChild(i);
			t.parent = null;
			Destroy(t.gameObject);
		}
		mRemoved.Clear();
	}
}

public class UITable : MonoBehaviour
{
	public enum Sorting { None, Alphabetic, Horizontal, Vertical, Custom }
	public delegate void OnReposition();
	public int columns;
	public Vector2 padding = Vector2.zero;
	public Sorting sorting = Sorting.None;
	public bool hideInactive = true, repositionNow;
	public OnReposition onReposition;
	public System.Comparison<Transform> onCustomSort;

	void Start() { Reposition(); }
	void Update() { if (repositionNow) { repositionNow = false; Reposition(); } }

	public List<Transform> GetChildList() { return UIGrid.Children(transform, hideInactive, (int)sorting, onCustomSort, null); }

	/// <summary>Places the children in rows of `columns` cells (one row when 0), each column as wide and each row as tall as its largest child's widgets.</summary>
	public void Reposition()
	{
		List<Transform> list = GetChildList();
		int cols = columns > 0 ? columns : Mathf.Max(list.Count, 1);
		int rows = (list.Count + cols - 1) / cols;
		Bounds[] b = list.Select(t => NGUIMath.CalculateRelativeWidgetBounds(t)).ToArray();
		float[] w = new float[cols], h = new float[rows];
		for (int i = 0; i < list.Count; ++i)
		{
			w[i % cols] = Mathf.Max(w[i % cols], b[i].size.x);
			h[i / cols] = Mathf.Max(h[i / cols], b[i].size.y);
		}
		for (int i = 0; i < list.Count; ++i)
		{
			float x = padding.x, y = -padding.y;
			for (int c = 0; c < i % cols; ++c) x += w[c] + padding.x * 2f;
			for (int r = 0; r < i / cols; ++r) y -= h[r] + padding.y * 2f;
			list[i].localPosition = new Vector3(x - b[i].min.x, y - b[i].max.y, list[i].localPosition.z);
		}
		if (onReposition != null) onReposition();
	}
}

public class UIScrollView : MonoBehaviour
{
	public enum Movement { Horizontal, Vertical, Unrestricted, Custom }
	public Movement movement = Movement.Horizontal;
	public bool isDragging, isPressed;
	Vector2 mDragAmount;
	public bool canMoveHorizontally { get { return movement == Movement.Horizontal || movement == Movement.Unrestricted; } }
	public bool canMoveVertically { get { return movement == Movement.Vertical || movement == Movement.Unrestricted; } }

	/// <summary>
	/// Only the clamped amounts are stored here and nothing moves, unlike NGUI, where the panel
	/// scrolls to that fraction of its content.
	/// </summary>
	public void SetDragAmount(float x, float y, bool updateScrollbars) { mDragAmount = new Vector2(Mathf.Clamp01(x), Mathf.Clamp01(y)); }
	/// <summary>
	/// Empty in this stub; in NGUI this repositions the scroll view's content to match its drag
	/// amounts.
	/// </summary>
	public void UpdatePosition() { }
}

public class UIDragScrollView : MonoBehaviour
{
	public UIScrollView scrollView;
	/// <summary>
	/// This stub only looks up the scroll view; unlike NGUI, it forwards no press, drag or scroll
	/// events to it.
	/// </summary>
	void Start() { if (scrollView == null) scrollView = NGUITools.FindInParents<UIScrollView>(gameObject); }
}

/// <summary>Moves a panel toward a target position over frames (clip offset follows), then calls onFinished.</summary>
public class SpringPanel : MonoBehaviour
{
	public delegate void OnFinished();
	public Vector3 target;
	public float strength = 10f;
	public OnFinished onFinished;

	public static SpringPanel Begin(GameObject go, Vector3 pos, float strength)
	{
		SpringPanel sp = go.GetComponent<SpringPanel>();
		if (sp == null) sp = go.AddComponent<SpringPanel>();
		sp.target = pos;
		sp.strength = strength;
		sp.onFinished = null;
		sp.enabled = true;
		return sp;
	}

	void Update()
	{
		Vector3 before = transform.localPosition;
		Vector3 after = Vector3.Lerp(before, target, Mathf.Clamp01(strength * RealTime.deltaTime));
		bool done = (after - target).sqrMagnitude < 0.01f;
		if (done) after = target;
		transform.localPosition = after;
		UIPanel p = GetComponent<UIPanel>();
		if (p != null) p.clipOffset -= new Vector2(after.x - before.x, after.y - before.y);
		if (!done) return;
		enabled = false;
		if (onFinished != null) onFinished();
	}
}

/// <summary>Springs the panel so that a child of this object sits at the panel's centre.</summary>
public class UICenterOnChild : MonoBehaviour
{
	public float springStrength = 8f;
	public SpringPanel.OnFinished onFinished;
	GameObject mCentered;
	public GameObject centeredObject { get { return mCentered; } }

	void Start() { Recenter(); }

	static Vector3 Center(UIPanel p) { return new Vector3(p.baseClipRegion.x + p.clipOffset.x, p.baseClipRegion.y + p.clipOffset.y); }

	public void Recenter()
	{
		UIPanel p = NGUITools.FindInParents<UIPanel>(gameObject);
		if (p == null) return;
		Vector3 c = p.transform.TransformPoint(Center(p));
		Transform best = null;
		float min = float.MaxValue;
		for (int i = 0; i < transform.childCount; ++i)
		{
			Transform t = transform.GetChild(i);
			if (!t.gameObject.activeInHierarchy) continue;
			float d = (t.position - c).sqrMagnitude;
			if (d < min) { min = d; best = t; }
		}
		CenterOn(best);
	}

	public void CenterOn(Transform target)
	{
		UIPanel p = NGUITools.FindInParents<UIPanel>(gameObject);
		if (p == null || target == null) return;
		mCentered = target.gameObject;
		Transform pt = p.transform;
		Vector3 offset = pt.InverseTransformPoint(target.position) - Center(p);
		UIScrollView sv = p.GetComponent<UIScrollView>();
		if (sv != null && !sv.canMoveHorizontally) offset.x = 0f;
		if (sv != null && !sv.canMoveVertically) offset.y = 0f;
		offset.z = 0f;
		SpringPanel.Begin(p.gameObject, pt.localPosition - offset, springStrength).onFinished = onFinished;
	}
}
