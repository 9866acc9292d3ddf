// Stand-in for the NGUI UI kit (not the kit itself): widgets, panels, camera and helpers; nothing is drawn, the state is kept.
using System.Collections.Generic;
using System.Text.RegularExpressions;
using UnityEngine;

public abstract class UIRect : MonoBehaviour
{
	public Transform cachedTransform { get { return transform; } }
	public GameObject cachedGameObject { get { return gameObject; } }
	public abstract float alpha { get; set; }
	/// <summary>
	/// This is only the rect's own alpha; in NGUI the final alpha also multiplies in the alpha of
	/// the parent rects and panel.
	/// </summary>
	public virtual float finalAlpha { get { return alpha; } }
	public void UpdateAnchors() { }
}

public class UIWidget : UIRect
{
	public enum Pivot { TopLeft, Top, TopRight, Left, Center, Right, BottomLeft, Bottom, BottomRight }
	[SerializeField] protected Color mColor = Color.white;
	[SerializeField] protected Pivot mPivot = Pivot.Center;
	[SerializeField] protected int mWidth = 100, mHeight = 100, mDepth;
	protected Material mMaterial;

	public Color color { get { return mColor; } set { mColor = value; } }
	public override float alpha { get { return mColor.a; } set { mColor.a = value; } }
	public Pivot pivot { get { return mPivot; } set { mPivot = value; } }
	public int depth { get { return mDepth; } set { mDepth = value; } }
	public int width { get { return mWidth; } set { mWidth = Mathf.Max(value, minWidth); } }
	public int height { get { return mHeight; } set { mHeight = Mathf.Max(value, minHeight); } }
	public virtual int minWidth { get { return 2; } }
	public virtual int minHeight { get { return 2; } }
	public virtual Material material { get { return mMaterial; } set { mMaterial = value; } }
	public virtual Texture mainTexture { get { return mMaterial != null ? mMaterial.mainTexture : null; } set { } }
	public Vector2 pivotOffset { get { return NGUIMath.GetPivotOffset(mPivot); } }

	/// <summary>Left, bottom, right, top of the widget in its own space.</summary>
	public virtual Vector4 drawingDimensions
	{
		get { Vector2 o = pivotOffset; float x = -o.x * mWidth, y = -o.y * mHeight; return new Vector4(x, y, x + mWidth, y + mHeight); }
	}
	/// <summary>Bottom-left, top-left, top-right, bottom-right.</summary>
	public Vector3[] localCorners
	{
		get { Vector4 v = drawingDimensions; return new[] { new Vector3(v.x, v.y), new Vector3(v.x, v.w), new Vector3(v.z, v.w), new Vector3(v.z, v.y) }; }
	}

	public void SetDimensions(int w, int h) { width = w; height = h; }
	/// <summary>
	/// MakePixelPerfect, MarkAsChanged and RemoveFromPanel do nothing in this stub because nothing
	/// is drawn; in NGUI they snap or resize the widget to whole pixels, flag its geometry for
	/// rebuilding and take it out of its panel.
	/// </summary>
	public virtual void MakePixelPerfect() { }
	public void MarkAsChanged() { }
	public void RemoveFromPanel() { }
	protected virtual void Awake() { }
	protected virtual void OnUpdate() { }
	void Update() { OnUpdate(); }
	public virtual void OnFill(BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols) { }
}

public abstract class UIBasicSprite : UIWidget
{
	public enum Type { Simple, Sliced, Tiled, Filled, Advanced }
	public enum Flip { Nothing, Horizontally, Vertically, Both }
	[SerializeField] protected Type mType = Type.Simple;
	[SerializeField] protected float mFillAmount = 1f;
	public virtual Type type { get { return mType; } set { mType = value; } }
	public float fillAmount { get { return mFillAmount; } set { mFillAmount = Mathf.Clamp01(value); } }
	public Flip flip = Flip.Nothing;
}

public class UISprite : UIBasicSprite
{
	public UIAtlas atlas;
	public string spriteName;
	public override Material material { get { return atlas != null ? atlas.spriteMaterial : mMaterial; } set { mMaterial = value; } }
}

public class UITexture : UIBasicSprite
{
	Texture mTexture;
	public override Texture mainTexture { get { return mTexture; } set { mTexture = value; } }
}

public class UILabel : UIWidget
{
	public enum Effect { None, Shadow, Outline, Outline8 }
	string mText = "";
	public string text { get { return mText; } set { mText = value ?? ""; } }
	public int fontSize = 16;
	public Effect effectStyle = Effect.None;
	public Color effectColor = Color.black;
	public Vector2 effectDistance = Vector2.one;
	public bool applyGradient;
	public Color gradientTop = Color.white, gradientBottom = new Color(0.7f, 0.7f, 0.7f);
	public NGUIText.SymbolStyle symbolStyle = NGUIText.SymbolStyle.Normal;

	protected override void Awake() { if (gameObject.viewText != null) text = gameObject.viewText; }

	/// <summary>Size the text takes: an average glyph of half the font size per character, one line per line break.</summary>
	public Vector2 printedSize
	{
		get
		{
			string[] lines = NGUIText.StripSymbols(mText).Split('\n');
			int n = 0;
			foreach (string l in lines) n = Mathf.Max(n, l.Length);
			return new Vector2(n * fontSize * 0.5f, lines.Length * fontSize);
		}
	}

	/// <summary>The link under a point: characters sit on the grid of printedSize (half the font size wide, the font size high), from the label's origin down.</summary>
	public string GetUrlAtPosition(Vector3 worldPos)
	{
		Vector3 p = transform.InverseTransformPoint(worldPos);
		int col = Mathf.FloorToInt(p.x / (fontSize * 0.5f)), line = Mathf.FloorToInt(-p.y / fontSize), c = 0, l = 0;
		string url = null;
		for (int i = 0; i < mText.Length; )
		{
			Match m = NGUIText.sTags.Match(mText, i);
			if (m.Success && m.Index == i)
			{
				if (m.Value.StartsWith("[url=")) url = m.Value.Substring(5, m.Value.Length - 6); else if (m.Value == "[/url]") url = null;
				i += m.Length;
				continue;
			}
			if (mText[i] == '\n') { l++; c = 0; }
			else { if (l == line && c == col) return url; c++; }
			i++;
		}
		return null;
	}

	public override Vector3? PointAt(int column, int line)
	{
		return transform.TransformPoint(new Vector3((column + 0.5f) * fontSize * 0.5f, -(line + 0.5f) * fontSize, 0f));
	}

	public override string Describe() { return mText; }
}

public class UISpriteData
{
	public string name = "Sprite";
}

public class UIAtlas : MonoBehaviour
{
	public Material spriteMaterial;
	public List<UISpriteData> spriteList = new List<UISpriteData>();
	/// <summary>Art is not shipped, so a sprite not yet listed is added under the asked name.</summary>
	public UISpriteData GetSprite(string name)
	{
		if (string.IsNullOrEmpty(name)) return null;
		foreach (UISpriteData s in spriteList) if (s.name == name) return s;
		// NGUI's atlas returns null for a name it does not list; here any non-empty name succeeds
		// and stays listed afterwards.
		UISpriteData d = new UISpriteData { name = name };
		spriteList.Add(d);
		return d;
	}
}

public class UIDrawCall : MonoBehaviour
{
	public enum Clipping { None, TextureMask, SoftClip, ConstrainButDontClip }
	public static void ReleaseInactive() { }
}

public class UIPanel : UIRect
{
	public delegate void OnClippingMoved(UIPanel panel);
	public OnClippingMoved onClipMove;
	float mAlpha = 1f;
	int mDepth;
	Vector2 mClipOffset;
	public UIDrawCall.Clipping clipping = UIDrawCall.Clipping.None;
	public Vector4 baseClipRegion = new Vector4(0f, 0f, 300f, 200f);
	public override float alpha { get { return mAlpha; } set { mAlpha = Mathf.Clamp01(value); } }
	public int depth { get { return mDepth; } set { mDepth = value; } }
	public Vector2 clipOffset
	{
		get { return mClipOffset; }
		set { if (mClipOffset == value) return; mClipOffset = value; if (onClipMove != null) onClipMove(this); }
	}
	public void Refresh() { }

	public Vector2 GetViewSize()
	{
		if (clipping != UIDrawCall.Clipping.None) return new Vector2(baseClipRegion.z, baseClipRegion.w);
		return new Vector2(Screen.width, Screen.height);
	}

	/// <summary>Whether the box through the four world points, grown by margin, overlaps the clip region.</summary>
	public bool IsVisible(Vector3 a, Vector3 b, Vector3 c, Vector3 d, Vector2 margin)
	{
		if (clipping == UIDrawCall.Clipping.None) return true;
		Vector3[] p = { a, b, c, d };
		float minX = float.MaxValue, minY = float.MaxValue, maxX = float.MinValue, maxY = float.MinValue;
		foreach (Vector3 w in p)
		{
			Vector3 l = transform.InverseTransformPoint(w);
			minX = Mathf.Min(minX, l.x); maxX = Mathf.Max(maxX, l.x);
			minY = Mathf.Min(minY, l.y); maxY = Mathf.Max(maxY, l.y);
		}
		float cx = baseClipRegion.x + mClipOffset.x, cy = baseClipRegion.y + mClipOffset.y;
		float hw = baseClipRegion.z * 0.5f + margin.x, hh = baseClipRegion.w * 0.5f + margin.y;
		return maxX >= cx - hw && minX <= cx + hw && maxY >= cy - hh && minY <= cy + hh;
	}
}

public class UIRoot : MonoBehaviour
{
	public int manualHeight = 720;
}

public class UIAnchor : MonoBehaviour { }

/// <summary>The UI's input camera; the engine's typed commands stand for touches, so the touch state is kept here.</summary>
public class UICamera : MonoBehaviour
{
	public class MouseOrTouch
	{
		public Vector2 pos;
	}
	public delegate void OnScreenResize();
	public static OnScreenResize onScreenResize;
	public static MouseOrTouch currentTouch = new MouseOrTouch();
	public static RaycastHit lastHit { get { return EngineLoop.lastHit; } set { EngineLoop.lastHit = value; } }
	public static Camera currentCamera;
	/// <summary>No real touches reach the UI, so no finger is ever owned by it.</summary>
	public static bool IsTouched(int fingerId) { return false; }

	void Awake() { if (currentCamera == null) currentCamera = GetComponent<Camera>(); }
}

public static class NGUIText
{
	public enum SymbolStyle { None, Normal, Colored }
	internal static readonly Regex sTags = new Regex(@"\[(-|[0-9a-fA-F]{6}|[0-9a-fA-F]{8}|/?[bisu]|/?sub|/?sup|/?url(=[^\]]*)?|c|/c)\]");
	public static string StripSymbols(string text) { return text == null ? "" : sTags.Replace(text, ""); }
}

public static class NGUIMath
{
	public static Vector2 GetPivotOffset(UIWidget.Pivot pv)
	{
		Vector2 v = Vector2.zero;
		if (pv == UIWidget.Pivot.Top || pv == UIWidget.Pivot.Center || pv == UIWidget.Pivot.Bottom) v.x = 0.5f;
		else if (pv == UIWidget.Pivot.TopRight || pv == UIWidget.Pivot.Right || pv == UIWidget.Pivot.BottomRight) v.x = 1f;
		if (pv == UIWidget.Pivot.Left || pv == UIWidget.Pivot.Center || pv == UIWidget.Pivot.Right) v.y = 0.5f;
		else if (pv == UIWidget.Pivot.TopLeft || pv == UIWidget.Pivot.Top || pv == UIWidget.Pivot.TopRight) v.y = 1f;
		return v;
	}

	/// <summary>Bounds of the widgets under trans (inactive ones too if asked), in trans's own space.</summary>
	public static Bounds CalculateRelativeWidgetBounds(Transform trans) { return CalculateRelativeWidgetBounds(trans, false); }
	public static Bounds CalculateRelativeWidgetBounds(Transform trans, bool considerInactive)
	{
		bool any = false;
		Bounds b = new Bounds(Vector3.zero, Vector3.zero);
		foreach (UIWidget w in trans.GetComponentsInChildren<UIWidget>(considerInactive))
		{
			if (!w.enabled && !considerInactive) continue;
			foreach (Vector3 c in w.localCorners)
			{
				Vector3 p = trans.InverseTransformPoint(w.transform.TransformPoint(c));
				if (!any) { b = new Bounds(p, Vector3.zero); any = true; } else b.Encapsulate(p);
			}
		}
		return b;
	}
}

public static class NGUITools
{
	public static GameObject AddChild(GameObject parent)
	{
		GameObject go = new GameObject();
		Attach(parent, go);
		return go;
	}
	public static GameObject AddChild(GameObject parent, GameObject prefab)
	{
		GameObject go = Object.Instantiate(prefab);
		go.name = prefab.name;
		Attach(parent, go);
		return go;
	}
	public static T AddChild<T>(GameObject parent) where T : Component
	{
		GameObject go = AddChild(parent);
		// The full type name is used as it stands; NGUI's naming drops a leading "UI" from it.
		go.name = typeof(T).Name;
		return go.AddComponent<T>();
	}
	static void Attach(GameObject parent, GameObject go)
	{
		if (parent == null) return;
		Transform t = go.transform;
		t.parent = parent.transform;
		t.localPosition = Vector3.zero;
		t.localRotation = Quaternion.identity;
		t.localScale = Vector3.one;
		go.layer = parent.layer;
	}

	public static void SetActive(GameObject go, bool state) { if (go != null) go.SetActive(state); }

	public static T FindInParents<T>(GameObject go) where T : Component { return go == null ? null : FindInParents<T>(go.transform); }
	public static T FindInParents<T>(Transform trans) where T : Component
	{
		for (Transform t = trans; t != null; t = t.parent) { T c = t.GetComponent<T>(); if (c != null) return c; }
		return null;
	}

	/// <summary>Adds (or resizes) a box collider covering the object's widgets, so the object takes clicks.</summary>
	public static BoxCollider AddWidgetCollider(GameObject go) { return AddWidgetCollider(go, false); }
	public static BoxCollider AddWidgetCollider(GameObject go, bool considerInactive)
	{
		if (go == null) return null;
		BoxCollider box = go.GetComponent<BoxCollider>();
		if (box == null) box = go.AddComponent<BoxCollider>();
		Bounds b = NGUIMath.CalculateRelativeWidgetBounds(go.transform, considerInactive);
		box.center = b.center;
		box.size = new Vector3(b.size.x, b.size.y, 0f);
		return box;
	}
}
