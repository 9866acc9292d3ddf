/*
 * Puts the item name into a PBBuyEquipmentRequest, serializes it as the Content of a PBMessage
 * carrying CMD, then serializes that message again.
 */
using com.galralor;
using Protobuf;

/// @brief 购买装备请求。
public class RequestBuyEquipmentData : RequestData
{
	
	public string name;

	public RequestBuyEquipmentData()
	{
	}

	/// 构建请求数据
	public override byte[] toPBData()
	{
		PBMessage message = new PBMessage ();
		message.Cmd = CMD;

		PBBuyEquipmentRequest request = new PBBuyEquipmentRequest();
		request.Name = name;

		message.Content = ProtoBufUtility.ObjectToBytes (request);
		return ProtoBufUtility.ObjectToBytes (message);
	}
}
