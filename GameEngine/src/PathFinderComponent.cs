/*
 * Asks the scene's SinglePathManagerComponent for a path between two points. It keeps the last
 * result so that OnDrawGizmos can draw it as red lines.
 */
using UnityEngine;

public class PathFinderComponent : MonoBehaviour
{
    private SinglePathManagerComponent pathManager;
    private Vector3[] path;
    public bool m_debugShowPath = true;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    public Vector3[] requestPath(Vector3 startPos, Vector3 targetPos)
    {
        path = null;
        if (pathManager == null)
        {
            // The scene is searched only while no manager is cached. If the scene has none, the
            // request returns null.
            pathManager = FindObjectOfType(typeof(SinglePathManagerComponent)) as SinglePathManagerComponent;
        }
        if (pathManager != null)
        {
            path = pathManager.requestPath(startPos, targetPos);
        }
        return path;
    }

    void OnDrawGizmos()
    {
        if (m_debugShowPath && path != null)
        {
            Gizmos.color = Color.red;
            for (int i = 1; i < path.Length; i++)
            {
                Vector3 ss = path[i - 1];
                // Each segment is drawn at height 5, whatever the path's own y values are.
                ss.y = 5;
                Vector3 ee = path[i];
                ee.y = 5;
                Gizmos.DrawLine(ss, ee);
            }
        }
    }
}
