using UnityEngine;

/// <summary>
/// Holds the category label for a shop tab.
/// </summary>
public class ShopTypeButton : MonoBehaviour
{
    public UILabel Name;



    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
}
