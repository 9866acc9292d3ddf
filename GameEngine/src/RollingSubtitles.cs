/// <summary>
/// Data holder for a subtitle's content, step, start time and end time.
/// </summary>
public class RollingSubtitles {
	public long Step;
	public long StartTime;
	public long EndTime;
	public string Content;
}
