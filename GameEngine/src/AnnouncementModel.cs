/*
 * Keeps the latest announcement list in one shared instance. Refresh swaps in the new list as a
 * whole, then fires the optional onAnnouncementRefresh callback so listeners can read
 * Announcements, which stays null until the first Refresh.
 */
using Protobuf;
using System.Collections.Generic;

public class AnnouncementModel
{
    private List<Announcement> _announcements;
    public OnAnnouncementRefresh onAnnouncementRefresh;
    public delegate void OnAnnouncementRefresh();

    public AnnouncementModel()
    {
    }

    public static readonly AnnouncementModel _instance = new AnnouncementModel();

    public static AnnouncementModel Instance
    {
        get
        {
            return _instance;
        }
    }

    public List<Announcement> Announcements
    {
        get
        {
            return _announcements;
        }
    }

    public void Refresh(List<Announcement> list)
    {
        _announcements = list;

        if (onAnnouncementRefresh != null)
        {
            onAnnouncementRefresh();
        }
    }
}
