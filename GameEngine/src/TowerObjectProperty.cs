/// <summary>
/// A role property subtype that adds one field, the resouceType string.
/// </summary>
public class TowerObjectProperty:RoleObjectProperty {
	public string resouceType;	//炮塔：只有红队和蓝队

	public TowerObjectProperty () {
	}
}
