/*
 * Decodes an object-deletion message for its object name, taking CMD from the outer message rather
 * than from the decoded body.
 */
using Protobuf;
using UnityEngine;


public class CommondDelGameObjResponse :CommondData
{
	public string name;

	public  CommondDelGameObjResponse()
	{

	}

    public override void init( PBMessage message)
    {
        PBDeleteGameObjectResponse response = ProtoBufUtility.BytesToObject(message.Content, typeof(PBDeleteGameObjectResponse)) as PBDeleteGameObjectResponse;
        
        this.CMD = message.Cmd;
        this.name = response.Name;
    }
}
