/*
 * Declares CharacterMsg, a BaseMsg subtype that adds no members.
 */
using UnityEngine;

public class CharacterMsg:BaseMsg
{
	
}
