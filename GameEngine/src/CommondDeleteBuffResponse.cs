/*
 * Decodes a buff-removal message into the buff's name. The static list method builds one instance
 * per entry of a list that is already decoded.
 */
using System;
using Protobuf;
using System.Collections.Generic;
using UnityEngine;



public class CommondDeleteBuffResponse:CommondData
{
	public string name ;
  
	public CommondDeleteBuffResponse()
	{

	}
	
    /// <summary>
    /// init copies only the name; CMD keeps whatever value the instance already had.
    /// </summary>
    public override void init( PBMessage message)
    {
        PBDeleteBuffResponse response = ProtoBufUtility.BytesToObject(message.Content, typeof(PBDeleteBuffResponse)) as PBDeleteBuffResponse;
        InitData(response);
    }
	 private	void InitData(PBDeleteBuffResponse response)
	{

        name = response.Name;
       
	}
	/// <summary>
	/// Returns null for a null or empty list; otherwise it gives one item per entry, in input
	/// order.
	/// </summary>
	public static List<CommondDeleteBuffResponse> ToAddBuffResponseList(List<PBDeleteBuffResponse> responseList)
	{
	List<CommondDeleteBuffResponse> response = null;
	if(null != responseList && responseList.Count > 0)
	{
		response = new List<CommondDeleteBuffResponse>(responseList.Count);
		int index=0;
		for(int Count=responseList.Count; index < Count; ++index)
		{
			var result = new CommondDeleteBuffResponse();
			result.InitData(responseList[index]);
			response.Add(result);
		}
	}
	return response;
	}
}
