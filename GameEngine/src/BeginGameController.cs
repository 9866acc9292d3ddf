/*
 * Empty MonoBehaviour with no fields and only a parameterless constructor.
 */
using UnityEngine;

public class BeginGameController : MonoBehaviour {
	
	public BeginGameController()
	{
	}
}
