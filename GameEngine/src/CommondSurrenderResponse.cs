/*
 * Carries surrender state: init decodes message.Content as PBSurrenderResponse and copies
 * Initiator, TouPiaoJieGuo and YiTouPiao, keeping references to the decoded lists rather than
 * copies of them.
 */
using Protobuf;
using System.Collections.Generic;

public class CommondSurrenderResponse : CommondData 
{

	public string Cmd {get;set;}
	public string Initiator {get;set;}
	public List<int> TouPiaoJieGuo {get;set;}
	public List<string> YiTouPiao {get;set;}

	public CommondSurrenderResponse()
	{
	}

	public override void init(PBMessage message)
	{
		PBSurrenderResponse response = ProtoBufUtility.BytesToObject(message.Content, typeof(PBSurrenderResponse)) as PBSurrenderResponse;
		Initiator = response.Initiator;
		TouPiaoJieGuo = response.TouPiaoJieGuo;
		YiTouPiao = response.YiTouPiao;
	}
}
