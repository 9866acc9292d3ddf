/*
 * NGUI widget that draws one quad over its drawing rectangle, using mMat and texture coordinates
 * from mRect. On each update it sets the material's "_Mask" texture either to the fog-of-war
 * system's texture1 or to null, depending on a minimap fog setting. Two flags make each switch
 * happen once per change of setting, and each switch refreshes the parent panel.
 */
using UnityEngine;

/// <summary>
/// UIMiniMapWithFOW adds the ability to specify texture rectangle coordinates.
/// </summary>
public class UIMiniMapWithFOWTexture : UIWidget
{
	[HideInInspector][SerializeField] Material mMat;
	[HideInInspector][SerializeField] Texture2D mMaskTexture;
				
	/// <summary>
	/// Texture sub-rectangle in 0..1 UV space; the default covers the whole texture.
	/// </summary>
	[HideInInspector][SerializeField] Rect mRect = new Rect(0f, 0f, 1f, 1f);
	
	/// <summary>
	/// Set after the mask is applied and cleared after it is removed; each branch resets the other
	/// flag so the next setting change runs again.
	/// </summary>
	bool isRefreshFog = false;
	bool isNoRefreshFog = false;
	
	/// <summary>
	/// Material used by this texture.
	/// </summary>

	public override Material material
	{
		get
		{
			return mMat;
		}
		set
		{
			if (mMat != value)
			{
				// Leaves the current panel before the swap so it is rebuilt with the new material;
				// MarkAsChanged queues a refill.
				RemoveFromPanel();
				mMat = value;
				MarkAsChanged();
			}
		}
	}
		
	protected override void OnUpdate()
	{
		// Until the material and the fog texture exist nothing runs and the flags stay unchanged,
		// so the check repeats on every update.
		if (material != null && FOWSystem.instance != null  &&
		    FOWSystem.instance.texture1 != null)
		{
			if (SettingDialog.GetOperationSetting(SettingDialog.OperationData.Operation_Fog_SmallMap))
			{
				UIPanel panel1 = NGUITools.FindInParents<UIPanel>(gameObject);
				if (panel1 != null && isRefreshFog == false)
				{
					//Fog of War stuff
					mMaskTexture = FOWSystem.instance.texture1;
					
					material.SetTexture("_Mask", mMaskTexture);
					// Rebuilds the panel's draw calls so the changed material texture takes
					// effect.
					panel1.Refresh();	
					
					isRefreshFog = true;
					isNoRefreshFog = false;
				}
			}
			else
			{
				UIPanel panel2 = NGUITools.FindInParents<UIPanel>(gameObject);
				if (panel2 != null && isNoRefreshFog == false)
				{
					mMaskTexture = null;
					
					material.SetTexture("_Mask", mMaskTexture);
					panel2.Refresh();
					
					isNoRefreshFog = true;
					isRefreshFog = false;		
					Debug.LogError("[[[[[[[[[[[[[ is fresh fog 3333333]]]]]]");
				}
			}
		}
	}
	/// <summary>
	/// Virtual function called by the UIPanel that fills the buffers.
	/// </summary>

	public override void OnFill (BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols)
	{
		// Widget color with its alpha replaced by finalAlpha, shared by all four vertices.
		Color c = color;
		c.a = finalAlpha;
		Color32 col = (Color32)c;

		Vector4 v = drawingDimensions;

		// drawingDimensions holds left, bottom, right, top, so the corners run bottom-left,
		// top-left, top-right, bottom-right.
		verts.Add(new Vector3(v.x, v.y));
		verts.Add(new Vector3(v.x, v.w));
		verts.Add(new Vector3(v.z, v.w));
		verts.Add(new Vector3(v.z, v.y));
		
		// UVs follow the same corner order as the vertices, mapping mRect onto the quad.
		uvs.Add(new Vector2(mRect.xMin, mRect.yMin));
		uvs.Add(new Vector2(mRect.xMin, mRect.yMax));
		uvs.Add(new Vector2(mRect.xMax, mRect.yMax));
		uvs.Add(new Vector2(mRect.xMax, mRect.yMin));


		cols.Add(col);
		cols.Add(col);
		cols.Add(col);
		cols.Add(col);
	}
}
