/*
 * Decodes a final-adjustment panel update and converts its list of player data into
 * PlayerInfoInGame models through PBConvertor, with CMD taken from the decoded body.
 */
using System.Collections.Generic;
using Protobuf;



public class CommondChangeFinalAdjResponse : CommondData
{
    public CommondChangeFinalAdjResponse() { }
    public List<PlayerInfoInGame> Data
    { get; set; }
    public override void init(PBMessage message)
    {
        PBChangeFinalAdjPanelResponse response = ProtoBufUtility.BytesToObject(message.Content, typeof(PBChangeFinalAdjPanelResponse)) as PBChangeFinalAdjPanelResponse;
        CMD = response.Cmd;
        Data = PBConvertor.ToModelList(response.Data);
    }

}
