/*
 * Opens the surrender dialog, passes it the surrender data and asks it to redraw; Close writes log
 * lines that trace its steps.
 */
using Protobuf;
using com.galralor;

public class ProxySurrendDialog
{
    private const string NAME = "UI/FightPanelObj/setting/surrenderDailog";

	public static int idHandle = 0;
    public static void Open(NativeSurrenderData data)
    {
		idHandle = ModuleManager.Instance.Open (NAME, "Module", 0);
		UICustomWindow window = ModuleManager.Instance.Get (idHandle);
		// In either branch, the SurrenderDialog on the window, if present, receives the data and
		// runs UpdateUI.
		if (window.cachedGameObject != null) {
			window.name = "SurrendDialog";
			SurrenderDialog surren = window.gameObject.GetComponent<SurrenderDialog> ();
			if (surren) {
				surren.data = data;
				surren.UpdateUI ();
			}
        }else{
			SurrenderDialog surren = window.gameObject.GetComponent<SurrenderDialog> ();
			if (surren) {
				surren.data = data;
				surren.UpdateUI ();
			}
		}
    }

    public static void Close()
    {
		GenexLogger.Log ("CLOSE -- 1");
		// idHandle is nonzero only after Open, so repeated Close calls only log.
		if (idHandle != 0) {
			GenexLogger.Log ("Close -- 2");
			ModuleManager.Instance.Close (idHandle);
			idHandle = 0;
		}
		GenexLogger.Log ("CLOSE -- 3");
    }
}
