/*
 * On Awake, moves this object under the scene's BottomPanel at local (0, 60, 0) with unit scale
 * and renames it HeroInfoPanel. BottomPanel must exist and be active for GameObject.Find to return
 * it.
 */
using UnityEngine;

public class InitHeroInfo : MonoBehaviour {
    private Transform myTransfrom;
	// Use this for initialization
	void Awake () {
        myTransfrom = this.transform;
        Init();	
	}

	public void Init()
    {
        GameObject fatherTransform = GameObject.Find("BottomPanel");
        this.myTransfrom.parent = fatherTransform.transform;
        this.myTransfrom.localScale = Vector3.one;
        this.myTransfrom.localPosition = new Vector3(0, 60, 0);
        this.gameObject.name = "HeroInfoPanel";

    }
}
