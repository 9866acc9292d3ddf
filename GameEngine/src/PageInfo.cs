/*
 * Holds a page number on a GameObject for other code to read and set.
 */
using UnityEngine;

public class PageInfo:MonoBehaviour
{
	public int page { get; set;}
}
