/*
 * Base procedure component with empty Startup and Shutdown hooks that subclasses override.
 */
using UnityEngine;

public class GameProcedure : MonoBehaviour
{
    public virtual void Startup()
    { }

    public virtual void Shutdown()
    { }
}
