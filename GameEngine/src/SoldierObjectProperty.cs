/// <summary>
/// A role property subtype that adds one field, the resouceType string.
/// </summary>
public class SoldierObjectProperty:RoleObjectProperty {
	public string resouceType;	//小兵:red、blue，近战、远程

	public SoldierObjectProperty () {
	}
}
