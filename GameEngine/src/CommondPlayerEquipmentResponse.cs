/*
 * Decodes one object's equipment list, converting each entry into GameObjectProperty.Equipment
 * through PBConvertor, and keeps the owner's name in FName with CMD from the decoded body.
 */
using System.Collections.Generic;
using Protobuf;


public class CommondPlayerEquipmentResponse : CommondData
{
    public CommondPlayerEquipmentResponse() { }


    public List<GameObjectProperty.Equipment> Equments
    { get; set; }

    public string FName
    { get; set; }
    public override void init(PBMessage message)
    {
        PBPlayerEqumentsResponse response = ProtoBufUtility.BytesToObject(message.Content, typeof(PBPlayerEqumentsResponse)) as PBPlayerEqumentsResponse;
        CMD = response.Cmd;
        Equments = PBConvertor.ToModelList(response.Equments);
        FName = response.FName;
    }
}
