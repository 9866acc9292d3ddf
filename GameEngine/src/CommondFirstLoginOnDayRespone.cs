/*
 * Reads the login-prize reply and keeps its prize day in m_nDaysNums, which stays 0 until a reply
 * decodes.
 */
using UnityEngine;
using Protobuf;

public class CommondFirstLoginOnDayRespone : CommondData
{
    public int m_nDaysNums = 0;

    public CommondFirstLoginOnDayRespone()
    {

    }

    public override void init(PBMessage message)
    {
        PBLoginPrizeResponse msg = ProtoBufUtility.BytesToObject(message.Content, typeof(PBLoginPrizeResponse)) as PBLoginPrizeResponse;
        // When decoding fails, the error is logged and both CMD and the day count keep their
        // earlier values.
        if (msg == null)
        {
            Debug.LogError("respone is null !");
            return;
        }
        CMD = msg.Cmd;
        m_nDaysNums = msg.PrizeDay;
    }
}
