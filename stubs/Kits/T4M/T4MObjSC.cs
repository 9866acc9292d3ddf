// Stand-in for the T4M terrain tool, not the tool: marks the terrain object.
using UnityEngine;

public class T4MObjSC : MonoBehaviour { }
