/*
 * Turns an inborn-list reply into id and level pairs held in m_List.
 */
using System.Collections.Generic;
using Protobuf;

public class CommondInbornListResponse : CommondData
{
    /// <summary>
    /// The list is created once with the object, and init only appends to it. Calling init twice on
    /// one object therefore adds to the first call's entries instead of replacing them.
    /// </summary>
    public List<InbornListData> m_List = new List<InbornListData>();
    public struct InbornListData
    {
        public string id;
        public int level;
    }

    public CommondInbornListResponse()
    {

    }

    public override void init(PBMessage message)
    {
        PBInbornListResponse msg = ProtoBufUtility.BytesToObject(message.Content, typeof(PBInbornListResponse)) as PBInbornListResponse;
        // A failed decode returns before CMD is set, leaving the list as it was.
        if (msg == null) return;
        for (int i = 0; i < msg.Inborns.Count; i++)
        {
            InbornListData data = new InbornListData();
            data.id = msg.Inborns[i].InbornId;
            data.level = msg.Inborns[i].Level;
            m_List.Add(data);
        }
        CMD = msg.Cmd;
    }
}
