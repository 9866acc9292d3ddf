/// <summary>
/// A role property subtype that adds no fields or behaviour.
/// </summary>
public class HeroObjectProperty:RoleObjectProperty {
	public HeroObjectProperty () {
	}
}
