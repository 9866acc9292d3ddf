/// <summary>
/// A full screen opened by the view manager (Game.viewComponent) under AppManager's views.
/// </summary>
public class UIViewController : UICustomWindow
{
}
