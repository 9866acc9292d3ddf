using UnityEngine;

/// <summary>
/// Map-level component that RoomManager requires beside it. clearData drops the room's grass-of-war
/// and fog-of-war systems, so no map state outlives the room.
/// </summary>
public class MapControlComponent : MonoBehaviour
{
    public void clearData()
    {
        if (GOWSystem.instance != null)
        {
            Destroy(GOWSystem.instance.gameObject);
        }
        if (FOWSystem.instance != null)
        {
            Destroy(FOWSystem.instance.gameObject);
        }
    }
}
