/// <summary>
/// A role property subtype that adds one field, the resouceType string.
/// </summary>
public class MonsterObjectProperty:RoleObjectProperty {
	public string resouceType;	//怪兽:drgon、dwarf、duola

	public MonsterObjectProperty () {
	}
}
