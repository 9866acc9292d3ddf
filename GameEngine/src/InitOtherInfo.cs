/*
 * On Awake, moves this object under the scene's TopPanel at local (-62, 10, 0) with unit scale and
 * renames it EnemyInfoPanel. TopPanel must exist and be active for GameObject.Find to return it.
 */
using UnityEngine;

public class InitOtherInfo : MonoBehaviour
{
    private Transform myTransfrom;
    // Use this for initialization
    void Awake()
    {
        myTransfrom = this.transform;
        Init();
    }

    public void Init()
    {
        GameObject fatherTransform = GameObject.Find("TopPanel");
        this.myTransfrom.parent = fatherTransform.transform;
        this.myTransfrom.localScale = Vector3.one;
        this.myTransfrom.localPosition = new Vector3(-62,10, 0);
        this.gameObject.name = "EnemyInfoPanel";
    }
}
