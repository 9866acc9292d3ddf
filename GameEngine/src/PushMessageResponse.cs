/*
 * Decodes a pushed information message: CMD comes from the envelope's Cmd rather than the payload,
 * Id from the payload, and the payload's Var and Var1 strings go into Var and Var2.
 */
using Protobuf;
using System.Collections.Generic;

public class PushMessageResponse : CommondData
{
	public string Cmd;

	public int Id;

	public List<string> Var = new List<string>();

	public List<string> Var2 = new List<string>();

	public PushMessageResponse()
	{
	}

	public override void init(PBMessage message)
	{
		PBInformationResponse pBInformationResponse = ProtoBufUtility.BytesToObject(message.Content, typeof(PBInformationResponse)) as PBInformationResponse;
		base.CMD = message.Cmd;
		Id = pBInformationResponse.Id;
		// Null or empty entries are dropped, so positions shift: a payload Var of ["a", "", "b"]
		// yields Var ["a", "b"]; neither list is cleared first, so a repeated init appends.
		for (int i = 0; i < pBInformationResponse.Var.Count; i++) {
			string text = pBInformationResponse.Var[i];
			if (!string.IsNullOrEmpty(text)) {
				Var.Add(text);
			}
		}
		for (int j = 0; j < pBInformationResponse.Var1.Count; j++) {
			string text = pBInformationResponse.Var1[j];
			if (!string.IsNullOrEmpty(text)) {
				Var2.Add(text);
			}
		}
	}
}
