/*
 * Lays out a list of ReusableData entries as fixed-size cells inside an NGUI panel and keeps live
 * GameObjects only for cells that the panel's clip region shows. Items are added with AddItem, and
 * Preload pools their prefabs per identifier. ForceUpdate runs RefreshModel to compute each cell's
 * position and corners, then RefreshGraphic to spawn views for visible cells and despawn the rest.
 * When the panel's clip moves, only RefreshGraphic reruns, because scrolling changes visibility
 * but not layout.
 */
using UnityEngine;
using System.Collections.Generic;
using com.galralor;

/// <summary>
/// based on UIGrid 重用机制。
/// </summary>
[System.Reflection.ObfuscationAttribute(Exclude = true)]
public class UIReusableGrid : UIWidget
{
	private int FLAG_Horizontal;
	private int FLAG_Vertical = 1;
	private int FLAG_Both = 2;



	public enum Arrangement
	{
		Horizontal,
		Vertical,
	}
	
	public Arrangement arrangement = Arrangement.Horizontal;
	
	/// <summary>
	/// Cells per row (horizontal) or per column (vertical) before wrapping; 0 or less keeps every
	/// item on a single line.
	/// </summary>
	public int maxPerLine = 0;

	/// <summary>
	/// Step between cell centers on x; together with cellHeight it also sizes the content and the
	/// visible table.
	/// </summary>
	public float cellWidth = 200f;

	public float cellHeight = 200f;
	
	/// <summary>
	/// Margin passed with criticalHeight to the panel visibility test; OnDrawGizmos draws the clip
	/// region enlarged by it on each side.
	/// </summary>
	public float criticalWidth = 50f;

	public float criticalHeight = 50f;

	/// <summary>
	/// One entry per added item, in layout order; each holds the identifier, the model, the
	/// computed position and corners, and the spawned view if there is one.
	/// </summary>
	protected List<ReusableData> mModel = new List<ReusableData>();

	/// <summary>
	/// onWillVisible runs after a spawned view has been initialized and activated; onWillInvisible
	/// runs after it is reset and before it goes back to its pool.
	/// </summary>
	public delegate void OnWillVisible(GameObject go);
	public delegate void OnWillInvisible(GameObject go);
	public OnWillVisible onWillVisible;
	public OnWillInvisible onWillInvisible;

	/// <summary>
	/// One pool per identifier, which is also the prefab's Resources path; RefreshGraphic and
	/// Despawn index it directly, so an identifier must be preloaded before its items become
	/// visible or the lookup throws KeyNotFoundException.
	/// </summary>
	private Dictionary<string, FBMLY.ObjectPool> mPoolDict = new Dictionary<string, FBMLY.ObjectPool>();

	protected UIPanel mPanel;

	/// <summary>
	/// Lets code call Init before Awake, in which case Awake skips a second Init.
	/// </summary>
	protected bool mInitDone = false;
	
	protected override void Awake()
	{
		base.Awake();
		if(!mInitDone) Init();
	}
	
	public virtual void Init()
	{
		mInitDone = true;
		// Needs a UIPanel on this object or a parent; hooking onClipMove makes scrolling refresh
		// which cells have views.
		mPanel = NGUITools.FindInParents<UIPanel>(gameObject);
		mPanel.onClipMove = OnMove;
	}

	public void AddItem(string identifier, ReusableModel model)
	{
		// Empty identifiers are dropped; adding changes neither the size nor the views until
		// UpdateWidgetContentSize and ForceUpdate run.
		if(string.IsNullOrEmpty(identifier)) return ;

		ReusableData data = new ReusableData();
		data.Identifier = identifier;
		data.model = model;

		mModel.Add(data);
	}

	public void ClearItem()
	{
		if(mModel != null) mModel.Clear();
	}

	/// <summary>
	/// Returns the live list, so edits made through it also skip resizing and refresh.
	/// </summary>
	public List<ReusableData> GetModel()
	{
		return mModel;
	}

	public void RemoveItem(ReusableModel model)
	{
		if(model == null) return ;

		// Matches by reference and removes only the first entry holding this model; its view goes
		// back to the pool before the entry is removed, then the size and all views are
		// recomputed.
		int removeIndex = -1;
		for(int i = 0, imax = mModel.Count; i < imax; i ++)
		{
			if(object.ReferenceEquals(mModel[i].model, model))
			{
				removeIndex = i;
				break;
			}
		}
		if(removeIndex != -1)
		{
			ReusableData data = mModel[removeIndex];
			Despawn(data);

			mModel.RemoveAt(removeIndex);

			UpdateWidgetContentSize();
			ForceUpdate();
		}
	}

	public void UpdateWidgetContentSize()
	{
		// Sets the widget's own width and height to the laid-out content size, rounded to whole
		// units.
		Vector2 totalSize = GetContentSize();
		width =  Mathf.RoundToInt(totalSize.x);
		height = Mathf.RoundToInt(totalSize.y);
	}

	public void ForceUpdate()
	{
		RefreshAll();
	}

	public void Preload(string identifier, int count)
	{
		if(string.IsNullOrEmpty(identifier)) return;
		if(count <= 0) return ;

		// An existing pool is reused as is, so count sets MaxInstances only when the pool is
		// created; new pools start at 10 instances and recycle when the limit is reached.
		FBMLY.ObjectPool pool = null;
		if(mPoolDict.ContainsKey(identifier))
		{
			pool = mPoolDict[identifier];
		}
		else
		{
			GameObject go = Resources.Load(identifier, typeof(GameObject)) as GameObject;
			if(go == null)
			{
				GenexLogger.LogWarning("prefab is not exist ( " +identifier+ " )");
				return ;
			}

			pool =  new FBMLY.ObjectPool();
			pool.MaxInstances = count;
			pool.PoolName = identifier;
			pool.InitialPoolSize = 10;
			pool.LimitReached = FBMLY.ObjectPool.LimitReachedAction.Recycle;
			pool.Prefab = go;
			
			mPoolDict[identifier] = pool;
		}

		if(pool.Prefab == null)
		{
			mPoolDict.Remove(identifier);
			GenexLogger.LogWarning("prefab is not exist ( " +identifier+ " ). removed.");
			return ;
		}

		pool.Preload(transform);
	}

	/// <summary>
	/// Table of model indices for visible cells, filled with -1 by ResetVisibleModel and written by
	/// RefreshModel.
	/// </summary>
	private int[,] mVisibleModel;
	private int mVisibleMaxWidth;
	private int mVisibleMaxHeight;
	private int CORNER_LeftTop = 1;
	private int CORNER_RightTop = 2;
	private int CORNER_BottomLeft = 3;
	private int CORNER_BottomRight = 4;


	void OnMove(UIPanel panel)
	{
		RefreshGraphic();
	}

	private void RefreshAll()
	{
		// RefreshModel must run first, because RefreshGraphic tests visibility with the corners it
		// stores.
		RefreshModel();
		RefreshGraphic();
	}

	private void RefreshModel()
	{
		int row = 0;
		int col = 0;

		// In NGUI localCorners[1] is the widget's top-left corner, so the first cell's center sits
		// half a cell right of and below it. Example: 200x200 cells, maxPerLine 3, horizontal,
		// corner at (0,0): item 4 is col 1, row 1, centered at (300, -300).
		Vector3 cellOriginPosition = localCorners[1];
		float xOffset = cellOriginPosition.x + cellWidth * 0.5f;
		float yOffset = cellOriginPosition.y - cellHeight * 0.5f;

		List<ReusableData> model = mModel;
		ResetVisibleModel();

		int visibleIndex = 0;
		int visibleRow = 0;
		
		float halfCellWidth = cellWidth * 0.5f;
		float halfCellHeight = cellHeight * 0.5f;
		
		Vector3[] worldCorners = new Vector3[4];
		
		Matrix4x4 worldMatrix = transform.localToWorldMatrix;
		
		for(int i = 0, imax = model.Count; i < imax; i ++)
		{
			// Both layouts add the corner offset; the vertical layout swaps rows and columns.
			Vector3 position = arrangement == Arrangement.Horizontal ?
				new Vector3(cellWidth * col + xOffset, -cellHeight * row + yOffset, 0f) :
				new Vector3(cellWidth * row + xOffset, -cellHeight * col + yOffset, 0f);
			
			ReusableData data = model[i];
			data.LayoutPosition = position;
			// Corners are stored bottom-left, top-left, top-right, bottom-right around the cell
			// center, in the grid's local space.
			data.LocalCorners[0] = new Vector3(position.x - halfCellWidth, position.y - halfCellHeight ,0);
			data.LocalCorners[1] = new Vector3(position.x - halfCellWidth, position.y + halfCellHeight ,0);
			data.LocalCorners[2] = new Vector3(position.x + halfCellWidth, position.y + halfCellHeight ,0);
			data.LocalCorners[3] = new Vector3(position.x + halfCellWidth, position.y - halfCellHeight ,0);
			data.LayoutPosition = position;

			// Visible indices are packed row by row into the table sized by ResetVisibleModel;
			// visible cells beyond its last row are not recorded.
			if(visibleRow < mVisibleMaxHeight && IsVisible(data, worldCorners, ref worldMatrix))
			{
				mVisibleModel[visibleRow, visibleIndex] = i;
				visibleIndex ++;
				if(visibleIndex >= mVisibleMaxWidth)
				{
					visibleIndex = 0;
					visibleRow ++;
				}
			}
			
			// With maxPerLine 0 or less col never wraps, so every item stays on row 0.
			if (++col >= maxPerLine && maxPerLine > 0)
			{
				col = 0;
				row++;
			}
		}
	}

	private void ResetVisibleModel()
	{
		Vector2 viewSize = mPanel.GetViewSize();
		// One extra cell per axis covers a cell partly shown at each edge; e.g. a 500-wide view
		// with 200-wide cells gives ceil(2.5)+1 = 4 columns, cut to 3 when maxPerLine is 3 in
		// horizontal layout. Without maxPerLine the layout is one line, so the cross axis is 1.
		int width = Mathf.CeilToInt(viewSize.x / cellWidth) + 1;
		int height = Mathf.CeilToInt(viewSize.y / cellHeight) + 1;
		if(arrangement == Arrangement.Horizontal)
		{
			if(maxPerLine > 0) width = Mathf.Min(width, maxPerLine);
			else height = 1;
		}
		else
		{
			if(maxPerLine > 0) height = Mathf.Min(height, maxPerLine);
			else width = 1;
		}

		mVisibleModel = new int[height, width];
		for(int i = 0; i < height; i ++)
		{
			for(int j = 0; j < width; j ++)
			{
				mVisibleModel[i, j]								 = -1;
			}
		}

		mVisibleMaxWidth = width;
		mVisibleMaxHeight = height;
	}

	private void RefreshGraphic()
	{
		List<ReusableData> model = mModel;

		Vector3[] worldCorners = new Vector3[4];

		Matrix4x4 worldMatrix = transform.localToWorldMatrix;

		for(int i = 0, imax = model.Count; i < imax; i ++)
		{
			ReusableData data = model[i];

			// Visible cells without a view get one and hidden cells with a view give it back;
			// cells already in the right state are left alone.
			if(IsVisible(data, worldCorners, ref worldMatrix))
			{
				if(data.View == null)
				{
					FBMLY.ObjectPool pool = mPoolDict[data.Identifier];

					// The instance is parented, given unit scale and no rotation, placed and
					// handed its model while inactive, and only then activated.
					GameObject child = pool.Spawn(false);
					Transform t = child.transform;
					t.parent = transform;
					t.localScale = Vector3.one;
					t.localRotation = Quaternion.identity;
					t.localPosition = data.LayoutPosition;

					UIReusableItem item = child.GetComponent<UIReusableItem>();
					if(item != null)
					{
						item.Init(data.model);
					}
					else
					{
						// Prefabs without UIReusableItem can still receive the model through an
						// OnInit message; no receiver is required.
						child.SendMessage("OnInit", data.model, SendMessageOptions.DontRequireReceiver);
					}
					child.SetActive(true);

					data.View = child;

					if(onWillVisible != null) onWillVisible(child);
				}
			}
			else
			{
				if(data.View != null)
				{
					Despawn(data);
				}
			}
		}
	}

	private void Despawn(ReusableData layoutData)
	{
		if(layoutData == null) return ;
		if(layoutData.View == null) return ;

		GameObject child = layoutData.View;
		UIReusableItem item = child.GetComponent<UIReusableItem>();
		if(item != null)
		{
			item.Reset();
		}
		else
		{
			child.SendMessage("OnReset", SendMessageOptions.DontRequireReceiver);
		}
		
		if(onWillInvisible != null) onWillInvisible(layoutData.View);

		FBMLY.ObjectPool pool = mPoolDict[layoutData.Identifier];
		pool.Despawn(child);
		// View is cleared after the pool takes the object, so the next visible pass spawns a fresh
		// one.
		layoutData.View = null;
		child = null;
	}

	private bool IsVisible(ReusableData data, Vector3[] worldCorners, ref Matrix4x4 worldMatrix)
	{
		if(data == null) return false;
		// A null buffer gets a local array; callers pass one shared buffer so the loop does not
		// allocate per item.
		if(worldCorners == null) worldCorners = new Vector3[4];
		
		// Corners go to world space with the grid's matrix because the panel's rectangle test
		// works in world space.
		worldCorners[0] = worldMatrix.MultiplyPoint3x4(data.LocalCorners[0]);
		worldCorners[1] = worldMatrix.MultiplyPoint3x4(data.LocalCorners[1]);
		worldCorners[2] = worldMatrix.MultiplyPoint3x4(data.LocalCorners[2]);
		worldCorners[3] = worldMatrix.MultiplyPoint3x4(data.LocalCorners[3]);

		return mPanel.IsVisible(worldCorners[0], worldCorners[1], worldCorners[2], worldCorners[3], new Vector2(criticalWidth,criticalHeight));
	}

	private bool IsVisible(int index, Vector3[] worldCorners, ref Matrix4x4 worldMatrix)
	{
		if(index > 0) return IsVisible(mModel[index], worldCorners, ref worldMatrix);
		return false;
	}

	private void EnsurePoolCapacity()
	{
		// Sizes every pool to the cells that fit the clip region, with no edge margin, then
		// preloads it; e.g. a 600x400 clip with 200x200 cells gives 3x2 = 6 instances.
		Vector2 panelSize = new Vector2(mPanel.baseClipRegion.z, mPanel.baseClipRegion.w);
		int width = Mathf.CeilToInt(panelSize.x / cellWidth);
		int height = Mathf.CeilToInt(panelSize.y / cellHeight);
		
		if(maxPerLine > 0)
		{
			if(arrangement == Arrangement.Horizontal)
				width = Mathf.Min(width, maxPerLine);
			else
				height = Mathf.Min(height, maxPerLine);
		}

		int maxInstance = height * width;

		foreach(KeyValuePair<string, FBMLY.ObjectPool> kvp in mPoolDict)
		{
			FBMLY.ObjectPool pool = kvp.Value;
			pool.MaxInstances = maxInstance;
			pool.Preload(transform);
		}
	}

	/// <summary>
	/// A partial last line counts as a whole line, e.g. 7 items at 3 per line give 3 rows of height.
	/// </summary>
	private Vector2 GetContentSize()
	{
		float totalWidth = 0;
		float totalHeight = 0;
		// Without maxPerLine the content is one line as long as the item count, and an empty model
		// then returns zero.
		int column = mModel.Count;
		if(maxPerLine > 0)
		{
			column = maxPerLine;
		}

		if(column <= 0) return Vector2.zero;

		if(arrangement == Arrangement.Horizontal)
		{
			totalWidth = cellWidth * column;
			totalHeight = (mModel.Count + column - 1) / column * cellHeight;
		}
		else
		{
			// Integer division rounds the line count up; e.g. vertical, maxPerLine 4, 10 items,
			// 100x50 cells: (10+3)/4 = 3 columns, giving 300 wide and 200 high.
			totalWidth = (mModel.Count + column - 1) / column * cellWidth;
			totalHeight = cellHeight * column;
		}

		return new Vector2(totalWidth, totalHeight);
	}

	void OnDrawGizmos()
	{
		if(mPanel.clipping == UIDrawCall.Clipping.None)
			return ;

		Vector4 rect = mPanel.baseClipRegion;
		// Draws the clip region shifted by the clip offset and widened by the critical margin on
		// every side, in the panel's local space.
		Vector2 area = new Vector2(rect.x, rect.y) + mPanel.clipOffset;
		Vector2 size = new Vector2(rect.z + criticalWidth * 2, rect.w + criticalHeight * 2);
		Gizmos.color = Color.cyan;
		Gizmos.matrix = mPanel.cachedTransform.localToWorldMatrix;
		Gizmos.DrawWireCube(area, size);
	}
}
