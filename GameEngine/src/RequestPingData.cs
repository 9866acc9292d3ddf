/*
 * Builds a ping request whose id is taken from the clock when the object is created. The request
 * Time is read from the clock again at serialization, so it can be later than the id.
 */
using System;

public class RequestPingData : RequestData
{
    public string id = DateTime.Now.Ticks.ToString();
    public RequestPingData()
    {
		
	}

    public override byte[] toPBData()
    {
        Protobuf.PBMessage mesage = new Protobuf.PBMessage();
        mesage.Cmd = this.CMD;
        Protobuf.PBPingRequest request = new Protobuf.PBPingRequest();
        request.Cmd = this.CMD;
        request.Time = DateTime.Now.Ticks;
		request.Id = this.id;
        mesage.Content = ProtoBufUtility.ObjectToBytes(request);
        return ProtoBufUtility.ObjectToBytes(mesage);
    }
}
