// Stand-in for the SimpleAI.Navigation path-finding kit, not the kit: A* over a grid terrain and funnel smoothing, only the members this game calls.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace SimpleAI.Planning
{
	public class Node
	{
		public int Index;
		internal float G;
		internal Node Parent;
		internal bool Closed;
	}
}

namespace SimpleAI.Navigation
{
	using SimpleAI.Planning;

	public interface IPathTerrain
	{
		int GetPathNodeIndex(Vector3 pos);
		Vector3 GetPathNodePos(int index);
		// Fills buf with the walkable neighbours of a node and returns how many.
		int GetNeighbors(int index, int[] buf);
		bool IsBlocked(int index);
		void ComputePortalsForPathSmoothing(Vector3[] path, out Vector3[] startPortals, out Vector3[] endPortals);
	}

	// A rows x columns grid of square cells from origin along +x (columns) and +z (rows), 8-connected without cutting corners.
	public class PathGrid : IPathTerrain
	{
		readonly Vector3 origin;
		readonly int rows, cols;
		readonly float cell;
		readonly bool[] blocked;

		public PathGrid(Vector3 origin, int rows, int cols, float cellSize)
		{
			this.origin = origin; this.rows = rows; this.cols = cols; cell = cellSize;
			blocked = new bool[rows * cols];
		}

		public void SetBlocked(Vector3 pos)
		{
			int i = GetPathNodeIndex(pos);
			if (i >= 0) blocked[i] = true;
		}

		public bool IsBlocked(int i) { return i < 0 || blocked[i]; }

		public int GetPathNodeIndex(Vector3 p)
		{
			int c = Mathf.FloorToInt((p.x - origin.x) / cell), r = Mathf.FloorToInt((p.z - origin.z) / cell);
			return c < 0 || r < 0 || c >= cols || r >= rows ? -1 : r * cols + c;
		}

		public Vector3 GetPathNodePos(int i)
		{
			return new Vector3(origin.x + (i % cols + 0.5f) * cell, origin.y, origin.z + (i / cols + 0.5f) * cell);
		}

		bool Free(int r, int c) { return r >= 0 && c >= 0 && r < rows && c < cols && !blocked[r * cols + c]; }

		public int GetNeighbors(int i, int[] buf)
		{
			int r = i / cols, c = i % cols, n = 0;
			for (int dr = -1; dr <= 1; dr++)
				for (int dc = -1; dc <= 1; dc++)
					if ((dr != 0 || dc != 0) && Free(r + dr, c + dc) && (dr == 0 || dc == 0 || (Free(r + dr, c) && Free(r, c + dc))))
						buf[n++] = (r + dr) * cols + c + dc;
			return n;
		}

		// One portal (left and right end) per cell edge crossed between path[i] and path[i + 1]; a diagonal step crosses two edges through the free side cell nearer the local line of the path.
		public void ComputePortalsForPathSmoothing(Vector3[] path, out Vector3[] startPortals, out Vector3[] endPortals)
		{
			List<Vector3> lefts = new List<Vector3>(), rights = new List<Vector3>();
			for (int k = 0; path != null && k + 1 < path.Length; k++)
			{
				int a = GetPathNodeIndex(path[k]), b = GetPathNodeIndex(path[k + 1]);
				if (a < 0 || b < 0 || a == b) continue;
				int side = a / cols * cols + b % cols, other = b / cols * cols + a % cols;
				Vector3 p0 = path[Math.Max(k - 1, 0)], p1 = path[Math.Min(k + 2, path.Length - 1)];
				if (Math.Abs(PathSmoother.Cross(p0, p1, GetPathNodePos(other))) < Math.Abs(PathSmoother.Cross(p0, p1, GetPathNodePos(side)))) side = other;
				if (side != a && side != b) { Portal(a, side, path[k].y, lefts, rights); a = side; }
				Portal(a, b, path[k].y, lefts, rights);
			}
			startPortals = lefts.ToArray();
			endPortals = rights.ToArray();
		}

		void Portal(int a, int b, float y, List<Vector3> lefts, List<Vector3> rights)
		{
			int ra = a / cols, ca = a % cols, rb = b / cols, cb = b % cols;
			Vector3 e1, e2;
			if (ra == rb)
			{
				float x = origin.x + Math.Max(ca, cb) * cell, z = origin.z + ra * cell;
				e1 = new Vector3(x, y, z); e2 = new Vector3(x, y, z + cell);
			}
			else
			{
				float z = origin.z + Math.Max(ra, rb) * cell, x = origin.x + ca * cell;
				e1 = new Vector3(x, y, z); e2 = new Vector3(x + cell, y, z);
			}
			bool firstLeft = PathSmoother.Cross(GetPathNodePos(a), GetPathNodePos(b), e1) > 0;
			lefts.Add(firstLeft ? e1 : e2);
			rights.Add(firstLeft ? e2 : e1);
		}
	}

	public class PathPlanner
	{
		IPathTerrain terrain;
		int maxNodes, goal;
		Vector3 from, to;
		bool running, failed;
		readonly Dictionary<int, Node> nodes = new Dictionary<int, Node>();
		readonly PriorityQueue<Node, (float, float, float)> open = new PriorityQueue<Node, (float, float, float)>();
		readonly int[] buf = new int[8];

		public LinkedList<Node> Solution { get; private set; } = new LinkedList<Node>();

		public void Awake(int maxNumberOfNodes) { maxNodes = maxNumberOfNodes; }
		public void Start(IPathTerrain pathTerrain) { terrain = pathTerrain; }
		public bool HasPlanFailed() { return failed; }

		public void StartANewPlan(int startNode, int goalNode)
		{
			nodes.Clear(); open.Clear();
			Solution = new LinkedList<Node>();
			goal = goalNode;
			failed = startNode < 0 || terrain.IsBlocked(goalNode);
			running = !failed;
			if (!running) return;
			from = terrain.GetPathNodePos(startNode); to = terrain.GetPathNodePos(goal);
			Touch(startNode, null, 0);
		}

		void Touch(int index, Node parent, float g)
		{
			Node n;
			if (!nodes.TryGetValue(index, out n))
			{
				if (nodes.Count >= maxNodes) { running = false; failed = true; return; }
				nodes[index] = n = new Node { Index = index, G = float.MaxValue };
			}
			if (n.Closed || g >= n.G) return;
			n.G = g; n.Parent = parent;
			Vector3 a = terrain.GetPathNodePos(index);
			float dx = Math.Abs(a.x - to.x), dz = Math.Abs(a.z - to.z);
			// Octile distance weighted by 1.5, so plans round walls fit the game's node and cycle budget; equal totals prefer the node nearer the straight line, then the one further along.
			open.Enqueue(n, (g + 1.5f * (Math.Max(dx, dz) + 0.41421356f * Math.Min(dx, dz)), Math.Abs(PathSmoother.Cross(from, to, a)), -g));
		}

		// Runs at most maxCycles node expansions and returns how many were run.
		public int Update(int maxCycles)
		{
			int cycles = 0;
			while (running && cycles < maxCycles)
			{
				Node n;
				if (!open.TryDequeue(out n, out _)) { running = false; failed = true; break; }
				if (n.Closed) continue;
				n.Closed = true;
				cycles++;
				if (n.Index == goal)
				{
					for (Node p = n; p != null; p = p.Parent) Solution.AddFirst(p);
					running = false;
					break;
				}
				Vector3 pos = terrain.GetPathNodePos(n.Index);
				int count = terrain.GetNeighbors(n.Index, buf);
				for (int i = 0; i < count && running; i++)
				{
					Vector3 q = terrain.GetPathNodePos(buf[i]);
					float dx = q.x - pos.x, dz = q.z - pos.z;
					Touch(buf[i], n, n.G + (float)Math.Sqrt(dx * dx + dz * dz));
				}
			}
			return cycles;
		}
	}

	public static class PathSmoother
	{
		// > 0 when c lies left of the line a -> b, seen from above.
		internal static float Cross(Vector3 a, Vector3 b, Vector3 c) { return (b.x - a.x) * (c.z - a.z) - (b.z - a.z) * (c.x - a.x); }
		static bool Same(Vector3 a, Vector3 b) { return Math.Abs(a.x - b.x) < 1e-4f && Math.Abs(a.z - b.z) < 1e-4f; }

		// Pulls the path tight through the portals (funnel algorithm); returns start, the corners it bends at, and end.
		public static Vector3[] Smooth(Vector3[] path, Vector3 start, Vector3 end, Vector3[] startPortals, Vector3[] endPortals)
		{
			if (path == null) return null;
			int n = startPortals == null ? 0 : startPortals.Length;
			Vector3[] L = new Vector3[n + 2], R = new Vector3[n + 2];
			L[0] = R[0] = start; L[n + 1] = R[n + 1] = end;
			for (int i = 0; i < n; i++) { L[i + 1] = startPortals[i]; R[i + 1] = endPortals[i]; }
			List<Vector3> result = new List<Vector3> { start };
			Vector3 apex = start, left = start, right = start;
			int ai = 0, li = 0, ri = 0;
			for (int i = 1; i < n + 2; i++)
			{
				if (Cross(apex, right, R[i]) >= 0)
				{
					if (Same(apex, right) || Cross(apex, left, R[i]) < 0) { right = R[i]; ri = i; }
					else
					{
						if (!Same(result[result.Count - 1], left)) result.Add(left);
						apex = right = left; ai = ri = li; i = ai; continue;
					}
				}
				if (Cross(apex, left, L[i]) <= 0)
				{
					if (Same(apex, left) || Cross(apex, right, L[i]) > 0) { left = L[i]; li = i; }
					else
					{
						if (!Same(result[result.Count - 1], right)) result.Add(right);
						apex = left = right; ai = li = ri; i = ai; continue;
					}
				}
			}
			if (!Same(result[result.Count - 1], end) || result.Count == 1) result.Add(end);
			return result.ToArray();
		}
	}
}
