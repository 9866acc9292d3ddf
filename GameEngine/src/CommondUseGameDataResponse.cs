/*
 * Flattens a refreshed player game-data message into public fields: init decodes
 * RefreshPBUserGameData, reads its nested UserInfo and copies each value across.
 */
using Protobuf;

public class CommondUseGameDataResponse : CommondData
{
	public string uid;
	public string icon;
	public string nick_name;
	public int level;
	public int exp;
	public int gold;
	public int coupon;
	public int game_state;
	public long expTime;
	public long GoldTime;
	public string add_hero;
	public string add_skin;

	public CommondUseGameDataResponse()
	{
	}

	public override void init(PBMessage message)
	{
		RefreshPBUserGameData refreshPBUserGameData = ProtoBufUtility.BytesToObject(message.Content, typeof(RefreshPBUserGameData)) as RefreshPBUserGameData;
		PBPlayerGameData uInfo = refreshPBUserGameData.UserInfo;
		uid = uInfo.Uid;
		icon = uInfo.Icon;
		nick_name = uInfo.NickName;
		level = uInfo.Level;
		exp = uInfo.Exp;
		gold = uInfo.Gold;
		coupon = uInfo.Coupon;
		// Field names differ from their source from here on: game_state comes from GameStat,
		// expTime from DoubleExpTime and GoldTime from DoubleGoldTime.
		game_state = uInfo.GameStat;
		expTime = uInfo.DoubleExpTime;
		GoldTime = uInfo.DoubleGoldTime;
		add_hero = uInfo.AddHero;
		add_skin = uInfo.AddSkin;
	}
}
