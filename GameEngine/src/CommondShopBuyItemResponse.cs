/*
 * Defines a shop item record and decodes a goods purchase reply. In the reply, the goods id Gid
 * goes to the id field, and the result, buy type and pic values are copied as they are.
 */
using System;
using Protobuf;
/// <summary>
/// Value type for one shop item's id, name, type, gold and coupon prices and discounts, Recommend
/// and Ishas. Because it is a struct, assigning it copies every field.
/// </summary>
struct ShopItemData
{
    public int Id { get; set; }

    public string Name { get; set; }

    public int Type { get; set; }

    public int Gold { get; set; }

    public int Coupon { get; set; }

    public int GoldDiscount { get; set; }

    public int CouponDiscount { get; set; }

    public int Recommend { get; set; }

    public int Ishas { get; set; }
}

public class CommondShopBuyItemResponse : CommondData
{
	public int result;
	public int buy_type;
	public int pic;
	public int id;
	public CommondShopBuyItemResponse()
	{
	}

	public override void init(PBMessage message)
	{
        PBBuyGoodsResponse msg = ProtoBufUtility.BytesToObject(message.Content, typeof(PBBuyGoodsResponse)) as PBBuyGoodsResponse;
        result = msg.Result;
        buy_type = msg.BuyType;
        pic = msg.Pic;
        CMD = msg.Cmd;
        id = msg.Gid;
    }

}
