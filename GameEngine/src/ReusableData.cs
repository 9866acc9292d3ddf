using UnityEngine;

/// <summary>
/// One cell of a UIReusableGrid: its pool identifier, model, layout and the view bound while the
/// cell is visible (null otherwise).
/// </summary>
public class ReusableData
{
    public string Identifier;
    public ReusableModel model;
    public GameObject View;
    public Vector3 LayoutPosition;
    public Vector3[] LocalCorners = new Vector3[4];
}
