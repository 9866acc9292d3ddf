/*
 * Turns a fight-summary list reply into a page number and a model list. init decodes the body as
 * PBFightSimpleInfoListResponse, copies its command and page, and converts the entries through
 * PBConvertor.
 */
using System.Collections.Generic;

public class CommondFightInfoListResponse : CommondData
{
    public CommondFightInfoListResponse()
    {

    }

    public int Pag { get; set; }

    public List<FightSimpleInfoProperty> SimpleInfo { get; set; }

    public override void init(Protobuf.PBMessage message)
    {
        Protobuf.PBFightSimpleInfoListResponse msg = ProtoBufUtility.BytesToObject(message.Content, typeof(Protobuf.PBFightSimpleInfoListResponse)) as Protobuf.PBFightSimpleInfoListResponse;
        CMD = msg.Cmd;
        Pag = msg.Pag;
        SimpleInfo = PBConvertor.ToModelList(msg.SimpleInfo);
    }
}
