using System;
using System.Collections.Generic;

/// <summary>
/// Game.rollingSubtitlesComponent: holds the subtitles the server last sent. A RollingSubtitlesControl
/// walks the list by index while it rolls, so ended entries (EndTime in milliseconds since 1970)
/// are only dropped on Resume, when a control has gone.
/// </summary>
public class RollingSubtitlesComponent : GameComponent
{
    public List<RollingSubtitles> rollingSubtitlesList { get; private set; }

    public void UpdateRollingSubtitlesList(List<RollingSubtitles> list)
    {
        rollingSubtitlesList = list;
    }

    public void Resume()
    {
        if (rollingSubtitlesList == null) return;
        long now = (long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalMilliseconds;
        rollingSubtitlesList.RemoveAll(item => item.EndTime > 0 && item.EndTime < now);
    }
}
