using UnityEngine;

/// <summary>
/// An item of a UICoverFlow.
/// </summary>
public class UICoverFlowItem : MonoBehaviour
{
}
