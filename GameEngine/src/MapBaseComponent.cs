using UnityEngine;

/// <summary>
/// The map base comopnent.
/// </summary>
[ExecuteInEditMode]
public class MapBaseComponent : MonoBehaviour
{
    /// <summary>
    /// The m line.
    /// </summary>
    public LineRenderer mLine;

    /// <summary>
    /// The width.
    /// </summary>
    public int width = 100;

    /// <summary>
    /// The length.
    /// </summary>
    public int length = 100;
    public Texture2D lightMap01;
    public Texture2D lightMap02;
    public Texture2D CorrectNormal;
    public Texture2D CorrectDie;

    // Use this for initialization
    void Start()
    {


    }

    // Update is called once per frame
    void Update()
    {
    }

    /// <summary>
    /// Because of ExecuteInEditMode, Unity calls this in the editor as well as in play mode. It
    /// draws nothing.
    /// </summary>
    void OnGUI()
    {
    }
}
