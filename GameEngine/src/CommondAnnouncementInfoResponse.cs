/*
 * Decodes an announcement message's content and converts its protobuf Infos into Announcement
 * models through PBConvertor, taking CMD from the decoded body.
 */
using System.Collections.Generic;
using Protobuf;


public class CommondAnnouncementInfoResponse : CommondData
{
    public CommondAnnouncementInfoResponse() { }
    public List<Announcement> Infos;
    public override void init(PBMessage message)
    {
        PBAnnouncementResponse response = ProtoBufUtility.BytesToObject(message.Content, typeof(PBAnnouncementResponse)) as PBAnnouncementResponse;
        CMD = response.Cmd;
        Infos = PBConvertor.ToModelList(response.Infos);
    }
}
