/// <summary>
/// Base of the models a UIReusableGrid lays out; each cell's view gets its model on Init.
/// </summary>
public class ReusableModel
{
}
