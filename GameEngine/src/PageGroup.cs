/*
 * Builds a row of page-indicator sprites under this object and highlights the current page. Init
 * creates them once, SetCurrentPage swaps sprite names for a 1-based page, and UpdateGrid lays
 * them out 24 units apart.
 */
using UnityEngine;

public class PageGroup : MonoBehaviour
{
	public UIAtlas       pageIndicatorAtlas;
	public string        spriteNameOnSelected;
	public string        spriteNameOnUnselect;

	private int      mSelectedPage;
	private UISprite[]   mPages;
	private int          mTotalPages;

	private UIGrid       gridComp;

	public int Page {
		get{ return mSelectedPage; }
	}

	public int Count
	{
		get{ return mTotalPages; }
	}
	
	void Awake()
	{
		mSelectedPage = 0;

		gridComp      = GetComponent<UIGrid>();
	}

	public void Init(int totalPages)
	{
		// A second Init is ignored, even with a different page count.
		if(mPages != null)
		{
			return;
		}

		GameObject _parentObj = gameObject;
		
		mTotalPages            = totalPages;
		mPages                 = new UISprite[totalPages];
		
		for(int i = 0; i < totalPages; i++)
		{
			UISprite sprite = NGUITools.AddChild<UISprite>(_parentObj);
			// Zero-padding makes the names sort in page order: page 3 is 0000000003 and page 10 is
			// 0000000010, so Alphabetic sorting keeps 10 after 9.
			sprite.name = (i + 1).ToString().PadLeft(10, '0');

			sprite.atlas       = pageIndicatorAtlas;
			sprite.spriteName  = spriteNameOnUnselect;
			sprite.MakePixelPerfect();

			mPages[i]   = sprite;
		}
	}
	
	public int SetCurrentPage(int page)
	{
		if(mPages == null)
		{
			return 0;
		}

		// Returns 0, the no-selection value, and leaves the highlight unchanged.
		if(page <= 0 || page > mTotalPages)
		{
			return 0;
		}

		if(page == mSelectedPage)
		{
			return mSelectedPage;
		}

		if(mSelectedPage > 0)
		{
			mPages[mSelectedPage - 1].spriteName  = spriteNameOnUnselect;
		}
		
		mPages[page - 1].spriteName  = spriteNameOnSelected;
		mPages[page - 1].MakePixelPerfect();

		mSelectedPage                = page;

		return mSelectedPage;
	}

	public void UpdateGrid()
	{
		if(gridComp != null)
		{
			gridComp.pivot = UIWidget.Pivot.Center;
			gridComp.cellWidth = 24f;
			gridComp.sorting = UIGrid.Sorting.Alphabetic;
			gridComp.repositionNow = true;
		}
	}
}
