/*
 * Finds a smoothed path between two world positions on a grid terrain. initGrid must be called
 * first: it sets up the PathGridComponent and ObstacleGridComponent on the same game object,
 * initialises them with the given block positions, and creates the PathPlanner over the grid's
 * terrain. requestPath then maps both positions to node indices and runs the planner once with the
 * cycle budget. It turns the solution nodes into positions with GetSolutionPath and passes them,
 * with portals from the terrain, to PathSmoother. A null result means the plan failed or produced
 * no nodes.
 */
using System.Collections.Generic;
using SimpleAI.Navigation;
using UnityEngine;

/// <summary>
/// Ensures an ObstacleGridComponent exists on the object for initGrid to fetch.
/// </summary>
[RequireComponent(typeof(ObstacleGridComponent))]
public class SinglePathManagerComponent : MonoBehaviour
{
    public PathTerrainComponent m_pathTerrainComponent;
    /// <summary>
    /// Running total of planner cycles spent across all requestPath calls; nothing here resets it.
    /// </summary>
    int numCyclesUsed = 0;

    /*
     * Information for the pathplanner
     */
    private SimpleAI.Navigation.PathPlanner m_pathPlanner;

    public int maxNumberOfNodes = 100;
    /// <summary>
    /// Cycle budget for the single planner Update in requestPath; initGrid raises it to 1000.
    /// </summary>
    public int m_maxNumberOfCyclesPerPlanner = 400;

    public bool m_debugShowPath = false;

    private ObstacleGridComponent m_obstacleComponent;
    private PathGridComponent m_gridComponent;

    void Start()
    {

    }

    void Update()
    {
    }

    public void initGrid(List<Vector3> blocks)
    {
        m_obstacleComponent = gameObject.GetComponent<ObstacleGridComponent>();
        m_obstacleComponent.m_show = true;

        m_gridComponent = gameObject.GetComponent<PathGridComponent>();
        m_gridComponent.m_cellSize = 1.0f;
        m_gridComponent.m_debugColor = Color.white;
        // Grid of 120 by 120 cells of size 1, with its transform placed at (-60, 0, -60).
        m_gridComponent.m_numberOfRows = 120;
        m_gridComponent.m_numberOfColumns = 120;
        m_gridComponent.transform.position = new Vector3(-60, 0, -60);
        // The grid component doubles as the terrain source that requestPath and the planner read
        // from.
        m_pathTerrainComponent = m_gridComponent;
        m_maxNumberOfCyclesPerPlanner = 1000;
        maxNumberOfNodes = 1000;

		//init all the stuff
		m_gridComponent.init ();
		m_obstacleComponent.init (blocks);

        // The planner is created only after both components are initialised and is sized for
        // maxNumberOfNodes, here 1000.
        m_pathPlanner = new PathPlanner();
        m_pathPlanner.Awake(maxNumberOfNodes);
        m_pathPlanner.Start(m_pathTerrainComponent.PathTerrain);
        
    }

    private void init()
    {
        m_obstacleComponent = gameObject.GetComponent<ObstacleGridComponent>();
        m_obstacleComponent.m_show = true;

        m_gridComponent = gameObject.GetComponent<PathGridComponent>();
        m_gridComponent.m_cellSize = 1.0f;
        m_gridComponent.m_debugColor = Color.white;
        m_gridComponent.m_numberOfRows = 120;
        m_gridComponent.m_numberOfColumns = 120;
        m_gridComponent.transform.position = new Vector3(-60, 0, -60);
        m_pathTerrainComponent = m_gridComponent;
        m_maxNumberOfCyclesPerPlanner = 1000;
        maxNumberOfNodes = 1000;

        //init all the stuff
        m_gridComponent.init();

        ///////init all other stuffs
        m_pathPlanner = new PathPlanner();
        m_pathPlanner.Awake(maxNumberOfNodes);
        m_pathPlanner.Start(m_pathTerrainComponent.PathTerrain);
    }

    public Vector3[] requestPath(Vector3 startPos, Vector3 targetPos)
    {

        int startNode = m_pathTerrainComponent.PathTerrain.GetPathNodeIndex(startPos);
        int endNode = m_pathTerrainComponent.PathTerrain.GetPathNodeIndex(targetPos);

        m_pathPlanner.StartANewPlan(startNode, 
                                    endNode);
        // A single Update call gets the whole budget; the cycles it reports are added to
        // numCyclesUsed.
        int numCyclesThisTimeStep = m_pathPlanner.Update(m_maxNumberOfCyclesPerPlanner);
        numCyclesUsed += numCyclesThisTimeStep;

    	
    	//	will just return if it doesn't exists
    	if( m_pathPlanner.HasPlanFailed() )
    	{	
    		return null;
    	}

    	LinkedList<SimpleAI.Planning.Node> path = m_pathPlanner.Solution;

    	// Solution nodes become positions, with the exact start and target at the two ends.
    	Vector3[] vpath = GetSolutionPath(startPos,
                                      targetPos,
                                      m_pathTerrainComponent.PathTerrain);
    	if( vpath == null )
    	{
    		return null;
    	}

    	Vector3[] localStartPortals;
        Vector3[] localEndPortals;
        
        // The terrain derives start and end portals from the raw waypoint positions; the smoother
        // uses them together with startPos and targetPos.
        m_pathTerrainComponent.PathTerrain.ComputePortalsForPathSmoothing( vpath,
                                                                              out localStartPortals,
                                                                              out localEndPortals);

    	Vector3[] smoothedPath =  PathSmoother.Smooth(vpath, 
                                                       startPos, 
                                                       targetPos, 
                                                       localStartPortals,
                                                       localEndPortals);

        return smoothedPath;
    }

    // Compute an array of points that describe the current A* path solution.
    public Vector3[] GetSolutionPath(Vector3 startPost, 
                                     Vector3 targetPos, 
                                     IPathTerrain terrain)
    {
        LinkedList<SimpleAI.Planning.Node> path = m_pathPlanner.Solution;
        // Returns null when the planner holds no solution, which requestPath also treats as
        // failure.
        if( path == null || path.Count == 0 )
        {
            return null;
        }


        Vector3[] pathSolution = new Vector3[path.Count];
        int index = 0;
        foreach( SimpleAI.Planning.Node node in path )
        {
        	Vector3 posNode = terrain.GetPathNodePos( node.Index );

            pathSolution[index] = posNode;
            index++;
        }
        // The first and last points are replaced by the exact positions rather than node
        // positions. After the loop index equals path.Count, so with 4 nodes it clamps to 3. With
        // a single node both writes hit element 0, leaving only targetPos.
        pathSolution[0] = startPost;
        int clamped_index = Mathf.Clamp(index, 0, path.Count - 1);
        pathSolution[clamped_index] = targetPos;

        return pathSolution;
    }
}
