/*
 * Holds a player's profile: names, icon, gold, coupons, level and experience, owned heroes and
 * skins, and a type, along with Game_State, DoubleExpTime and DoubleGoldTime. Both Update
 * overloads copy the same set of fields, one from a PBPlayerInfo message and one from another
 * PlayerInfo.
 */
using System;
using Protobuf;
using System.Collections.Generic;

[System.Reflection.Obfuscation(Exclude = true)]
public class PlayerInfo
{
	public int Game_State;
	public long DoubleExpTime = 0;
	public long DoubleGoldTime = 0;
	public string Name { get; set; }
	public string Icon { get; set; }
	public string NickName { get; set; }
	public int Gold { get; set; }
	public int Coupon { get; set; }
	public int Level { get; set; }
	public int Exp { get; set; }
	public int NextLevelExp { get; set; }
	public List<string> BoughtHeros { get; set; }
	public List<string> BoughtSkins { get; set; }
    public int Type;

    public void Update(PBPlayerInfo data)
	{
		Name = data.Name;
		Icon = data.Icon;
		NickName = data.NickName;
		Gold = data.Gold;
		Coupon = data.Coupon;
		Level = data.Level;
		Exp = data.Exp;
		NextLevelExp = data.NextLevelExp;
		// The lists are assigned by reference, so this object and the source share them. Neither
		// Update overload touches Game_State, DoubleExpTime or DoubleGoldTime.
		BoughtHeros = data.BoughtHeros;
		BoughtSkins = data.BoughtSkins;
        Type = data.Type;
    }

	public void Update(PlayerInfo data)
	{
		Name = data.Name;
		Icon = data.Icon;
		NickName = data.NickName;
		Gold = data.Gold;
		Coupon = data.Coupon;
		Level = data.Level;
		Exp = data.Exp;
		NextLevelExp = data.NextLevelExp;
		BoughtHeros = data.BoughtHeros;
		BoughtSkins = data.BoughtSkins;
        Type = data.Type;
    }
}
