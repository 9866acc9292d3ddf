using UnityEngine;

using com.galralor;
using com.galralor.util;

/// <summary>
/// UI waiting tip dialog 。
/// </summary>
public class WaitingTipDialog : UIViewController
{

	public UILabel tipLbl;

}
