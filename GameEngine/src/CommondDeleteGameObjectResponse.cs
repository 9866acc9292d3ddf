/*
 * Decodes an object-deletion message for the object name, taking CMD from the decoded body rather
 * than the outer message.
 */
using Protobuf;


public class CommondDeleteGameObjectResponse : CommondData
{
    public CommondDeleteGameObjectResponse() { }

    public string Name
    { get; set; }

    public override void init(PBMessage message)
    {
        PBDeleteGameObjectResponse response = ProtoBufUtility.BytesToObject(message.Content, typeof(PBDeleteGameObjectResponse)) as PBDeleteGameObjectResponse;
        CMD = response.Cmd;
        this.Name = response.Name;
    }
}
