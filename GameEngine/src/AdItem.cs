/*
 * Shows one gallery ad picture and passes clicks on to onAdSelect.
 */
using System.Reflection;
using UnityEngine;

public class AdItem:MonoBehaviour
{
	public UITexture adTex;
	public UISprite waitingSprite;
	public GalleryInfo adInfo { get; private set;}

	public OnADSelect onAdSelect;

	public void UpdateView(GalleryInfo info)
	{
		adInfo = info;
		waitingSprite.alpha = 0f;
		LoadImage();
	}

	public void Clear()
	{
		AutoTextureManager.ReleaseUITexture(adTex);
	}
	
	void LoadImage()
	{
		// Retains the texture for adInfo.pic, so UpdateView must run first; Clear hands the
		// texture back.
		adTex.mainTexture = Game.autoTextureComponent.Retain(adInfo.pic);
	}

	[Obfuscation(Exclude = true)]
	void OnClick()
	{
		if(onAdSelect != null)
		{
			onAdSelect(adInfo);
		}
	}

	public delegate void OnADSelect(GalleryInfo info);
}
