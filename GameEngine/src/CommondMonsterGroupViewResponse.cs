/*
 * Turns monster group view data into fields: a group name, a show-point flag and a countdown
 * value. init reads one view from a message, and toList converts a list that is already decoded.
 */
using System;
using System.Collections.Generic;
using Protobuf;


public class CommondMonsterGroupViewResponse : CommondData
{
    public string group_name;
    public bool show_point;
    public float count_down;

    public CommondMonsterGroupViewResponse() { }
    public override void init(PBMessage message)
    {
        PBMonsterGroupView response = ProtoBufUtility.BytesToObject(message.Content, typeof(PBMonsterGroupView)) as PBMonsterGroupView;
        group_name = response.GroupName;
        // ShowPoint is an integer; only exactly 1 gives true, and any other value gives false.
        show_point = response.ShowPoint == 1;
        // CountDown is divided by 1000f, e.g. 2500 becomes 2.5.
        count_down = response.CountDown / 1000f;
    }



    /// <summary>
    /// Returns null for a null or empty list. The fields are copied directly rather than through
    /// init, and CMD is set in neither path.
    /// </summary>
    public static List<CommondMonsterGroupViewResponse> toList(List<PBMonsterGroupView> lists)
    {
        if (lists == null || lists.Count == 0)
        {
            return null;
        }
        List<CommondMonsterGroupViewResponse> list = new List<CommondMonsterGroupViewResponse>(lists.Count);
        for (int i = 0; i < lists.Count; ++i) {
            CommondMonsterGroupViewResponse camp = new CommondMonsterGroupViewResponse();
            camp.group_name = lists[i].GroupName;
            camp.show_point = lists[i].ShowPoint == 1;
            camp.count_down = lists[i].CountDown / 1000f;
            list.Add(camp);
        }
        return list;
    }
}
