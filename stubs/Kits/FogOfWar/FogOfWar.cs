// Stand-in for the fog-of-war kit, not the kit: the fields and calls this game makes; no fog is computed.
using System.Collections.Generic;
using UnityEngine;

public class FOWSystem : MonoBehaviour
{
	public static FOWSystem instance;
	public int worldSize, textureSize, blurIterations;
	public float updateFrequency, textureBlendTime, raycastRadius, margin;
	public Vector2 heightRange;
	public int raycastMask;
	public Texture2D texture1;

	void Awake() { instance = this; }
	void OnDestroy() { if (instance == this) instance = null; }
	public void init(List<Vector3> heightPoints) { }
}

public class FOWEffect : MonoBehaviour
{
	public Texture2D CorrectTexture;
}

public class FOWRenderers : MonoBehaviour { }
