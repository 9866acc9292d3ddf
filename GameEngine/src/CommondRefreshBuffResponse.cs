/*
 * Decodes a buff-refresh message into the buff's name, its count_down value and its
 * accumulate_count. The static list method builds one instance per entry of a list that is already
 * decoded.
 */
using System;
using Protobuf;
using System.Collections.Generic;
using UnityEngine;



public class CommondRefreshBuffResponse:CommondData
{
	public string name ;

    public int count_down;
    public int accumulate_count;


	public CommondRefreshBuffResponse()
	{

	}
	
    /// <summary>
    /// Only the three buff fields are copied; CMD keeps whatever value the instance already had.
    /// </summary>
    public override void init( PBMessage message)
    {
        PBBuffRefreshResponse response = ProtoBufUtility.BytesToObject(message.Content, typeof(PBBuffRefreshResponse)) as PBBuffRefreshResponse;
        InitData(response);
    }
	 private	void InitData(PBBuffRefreshResponse response)
	{

        name = response.Name;
        count_down = response.CountDown;
        accumulate_count = response.AccumulateCount;
	}
	/// <summary>
	/// A null or empty input returns null; otherwise it gives one refreshed buff per entry, in
	/// input order.
	/// </summary>
	public static List<CommondRefreshBuffResponse> ToAddBuffResponseList(List<PBBuffRefreshResponse> responseList)
	{
	List<CommondRefreshBuffResponse> response = null;
	if(null != responseList && responseList.Count > 0)
	{
		response = new List<CommondRefreshBuffResponse>(responseList.Count);
		int index=0;
		for(int Count=responseList.Count; index < Count; ++index)
		{
			var result = new CommondRefreshBuffResponse();
			result.InitData(responseList[index]);
			response.Add(result);
		}
	}
	return response;
	}
}
