/*
 * Turns a shop goods-list message into a page number and a list of ShopItemData entries. init
 * deserializes message.Content as PBGoodsInfoListResponse, stores its Cmd in the inherited CMD,
 * reads Pag, and copies each goods entry into a new ShopItemData field by field.
 */
using System;
using System.Collections;
using Protobuf;

public class CommondShopResponse : CommondData
{
	public string Cmd { get; set; }

	public int Pag { get; set; }

	/// <summary>
	/// Untyped list of ShopItemData; init only appends to it and never clears it, so a second init
	/// call on the same object adds the new page after the entries already held.
	/// </summary>
	public ArrayList ItemData = new ArrayList();

	public CommondShopResponse()
	{
	}

	public override void init(PBMessage message)
	{
		PBGoodsInfoListResponse pBGoodsInfoListResponse = ProtoBufUtility.BytesToObject(message.Content, typeof(PBGoodsInfoListResponse)) as PBGoodsInfoListResponse;
		base.CMD = pBGoodsInfoListResponse.Cmd;
		Pag = pBGoodsInfoListResponse.Pag;

		for (int i = 0; i < pBGoodsInfoListResponse.Infos.Count; i++) {
			PBGoodsInfoProperty pBGoodsInfoProperty = pBGoodsInfoListResponse.Infos[i];
			ShopItemData shopItemData = new ShopItemData();
			shopItemData.Id = pBGoodsInfoProperty.Id;
			shopItemData.Name = pBGoodsInfoProperty.Name;
			shopItemData.Type = pBGoodsInfoProperty.Type;
			shopItemData.Gold = pBGoodsInfoProperty.Gold;
			shopItemData.Coupon = pBGoodsInfoProperty.Coupon;
			shopItemData.GoldDiscount = pBGoodsInfoProperty.GoldDiscount;
			shopItemData.CouponDiscount = pBGoodsInfoProperty.CouponDiscount;
			shopItemData.Recommend = pBGoodsInfoProperty.Recommend;
			shopItemData.Ishas = pBGoodsInfoProperty.Ishas;
			ItemData.Add(shopItemData);
		}
	}
}
