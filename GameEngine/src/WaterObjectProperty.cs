/// <summary>
/// A role property subtype that adds no fields or behaviour.
/// </summary>
public class WaterObjectProperty:RoleObjectProperty {
	
	public WaterObjectProperty () {
	}
}
