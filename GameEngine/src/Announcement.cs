/// <summary>
/// Data holder for an announcement's title, content and publish time.
/// </summary>
public class Announcement {
	public string Content;
	public long PublishTime;
	public string Title;
}
