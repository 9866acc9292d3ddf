/// <summary>
/// Empty GameObjectProperty subtype that the role property classes derive from.
/// </summary>
public class RoleObjectProperty:GameObjectProperty {
	public RoleObjectProperty () {
	}
}
