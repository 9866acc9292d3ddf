/*
 * Declares a component type with no members of its own, used as the base class for
 * GameDefenseTowerComponent.
 */
using UnityEngine;
using System.Reflection;

/*INSERT-AUTO-GENERATED-START*/

[Obfuscation(Exclude = true)]
public class GameBuildComponent : GameObjectComponent
{
	public GameBuildComponent() { }
}

/*INSERT-AUTO-GENERATED-END*/
