/*
 * Base component exposing a path terrain that subclasses assign to m_pathTerrain.
 */
using UnityEngine;
using SimpleAI.Navigation;

public abstract class PathTerrainComponent : MonoBehaviour
{
    protected IPathTerrain
    
    m_pathTerrain;
    public IPathTerrain PathTerrain
    {
        get { return m_pathTerrain; }
    }
}
