/*
 * Selectable cell in an offline match list. Init leaves it disabled, SetToValid makes it clickable
 * and unselected, and each click toggles its checkmark. UpdateState recomputes the colors from
 * IsValid and mSelected, and onClick receives the new selection state.
 */
using UnityEngine;
using System;

public class LobbyOfflineMatchCell : MonoBehaviour
{
	public UISprite bgSprite;
	public UISprite checkSprite;
	public UILabel tipLabel;

	public bool IsValid
	{
		get;
		private set;
	}
	bool mSelected;
	public bool IsSelected
	{
		get
		{
			return 	mSelected;
		}
	}

	public Action<bool> onClick;

	public void Init()
	{
		bgSprite.color = new Color(0f , 1f , 1f , 1f);
		checkSprite.color = new Color(0f , 1f , 1f , 1f);
		tipLabel.color = Color.gray;
		mSelected = false;
		IsValid = false;
	}
	public void SetToValid()
	{
		IsValid = true;
		mSelected = false;
		UpdateState();
	}

	public void SetSelect(bool select)
	{
		mSelected = select;
		UpdateState();
	}

	void UpdateState()
	{
		// A valid cell gets a white tint; an invalid one gets red 0, a cyan tint. The checkmark is
		// visible only when the cell is both valid and selected.
		float greenValue = IsValid ? 1f : 0f;
		float checkAlpha = 0;
		if (IsValid && IsSelected)
		{
			checkAlpha = 1f;
		}
		bgSprite.color = new Color(greenValue, 1f, 1f, 1f);
		checkSprite.color = new Color(greenValue, 1f, 1f, checkAlpha);
		tipLabel.color = IsValid ? Color.white : Color.gray;
	}

	/// <summary>
	/// Clicks are ignored unless the cell is valid and the player data's Type equals 1.
	/// </summary>
	void OnClick()
	{
		if (!IsValid) return;
		if (PlayerModel.Instance.playerData.Type != 1) return;
		mSelected = !mSelected;
		UpdateState();
		if (onClick != null)
		{
			onClick(mSelected);
		}

	}
}
