using UnityEngine;

using com.galralor;

/// <summary>
/// UI waiting tip dialog 。
/// </summary>
public class WaitingTipDialog : UIViewController
{

	public UILabel tipLbl;

}
