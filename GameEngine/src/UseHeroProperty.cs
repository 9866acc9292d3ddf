/// <summary>
/// Holds a hero name with its UseTimes count and has no behavior of its own.
/// </summary>
public class UseHeroProperty
{
	public string HeroName { get; set; }

	public int UseTimes { get; set; }

	public UseHeroProperty()
	{
	}
}
