/// <summary>
/// Shared base for resource descriptions; it holds only the name string.
/// </summary>
public class BaseResource {
	public string name;
}
