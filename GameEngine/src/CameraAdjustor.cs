/*
 * Keeps the NGUI root's manual height matched to the screen shape against a 1280x800 layout,
 * recalculating on each screen resize, and lets callers switch the UI camera between a solid black
 * clear and a depth-only clear.
 */
using UnityEngine;
using com.galralor;

public class CameraAdjustor : MonoBehaviour {

	public enum CameraMode
	{
		Mode_WithoutWorld = 0, // 炫光之前，一般是没有 3d 世界，只有 2d 界面

		Mode_WithWorld = 1,  // 炫光时，搭配 UI , 有3d世界和2d界面
	}
	
	private UIRoot uiRoot; 

	private static CameraAdjustor _cameraAdjustor;

	void Awake()
	{
		uiRoot = this.GetComponent<UIRoot>();
		_cameraAdjustor = this;
		
		CalcScale();
		
		UICamera.onScreenResize += OnScreenSizeChange;
	}
	
	void OnDestroy()
	{
		UICamera.onScreenResize -= OnScreenSizeChange;
	}
	
	void OnScreenSizeChange()
	{
		CalcScale();
	}
	
	private void CalcScale()
	{
		if (uiRoot != null)
		{
			// Screens wider than 16:10 keep height 800; narrower ones get a taller virtual height
			// so the 1280 width still fits, e.g. 4:3 gives 1280 / 1.333 = 960.
			if ((float)Screen.width / (float)Screen.height > (1280f/800f))
			{
				uiRoot.manualHeight = 800;
			}
			else
			{
				uiRoot.manualHeight = (int)(1280f / ((float)Screen.width / (float)Screen.height));
			}
		}
	}

	public static void SetMode( CameraMode mode )
	{

		if( mode == CameraMode.Mode_WithoutWorld)
		{
			Camera uiCam = AppManager.sharedAppManager.uiCamera;
			uiCam.clearFlags = CameraClearFlags.SolidColor;
			uiCam.backgroundColor = Color.black;
		}
		else
		{
			Camera uiCam = AppManager.sharedAppManager.uiCamera;
			uiCam.clearFlags = CameraClearFlags.Depth;
		}
	}


}
