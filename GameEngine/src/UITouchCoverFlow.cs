using UnityEngine;

/// <summary>
/// Put on a cover-flow item: a click (touch) on the item selects it in its UICoverFlow.
/// </summary>
public class UITouchCoverFlow : MonoBehaviour
{
    void OnClick()
    {
        UICoverFlow flow = NGUITools.FindInParents<UICoverFlow>(gameObject);
        if (flow != null) flow.Select(GetComponent<UICoverFlowItem>());
    }
}
