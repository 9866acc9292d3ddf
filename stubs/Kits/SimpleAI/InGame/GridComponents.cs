// Stand-in for the SimpleAI.Navigation kit's grid components, not the kit. Built into 001, since PathGridComponent derives from 001's PathTerrainComponent.
using System.Collections.Generic;
using UnityEngine;

namespace SimpleAI.Navigation
{
	public class PathGridComponent : PathTerrainComponent
	{
		public int m_numberOfRows, m_numberOfColumns;
		public float m_cellSize = 1;
		public Color m_debugColor;

		public void init() { m_pathTerrain = new PathGrid(transform.position, m_numberOfRows, m_numberOfColumns, m_cellSize); }
	}

	[RequireComponent(typeof(PathGridComponent))]
	public class ObstacleGridComponent : MonoBehaviour
	{
		public bool m_show;

		// Marks the cell under each point as blocked.
		public void init(List<Vector3> blocks)
		{
			PathGrid grid = GetComponent<PathGridComponent>().PathTerrain as PathGrid;
			foreach (Vector3 p in blocks) grid.SetBlocked(p);
		}
	}
}
