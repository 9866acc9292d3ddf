/*
 * Empty Unity component with no fields or methods, adding no behavior when attached.
 */
using UnityEngine;

public class PatrolNodeComponent : MonoBehaviour
{

}
