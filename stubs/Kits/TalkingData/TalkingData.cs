// Stand-in for the TalkingData analytics SDK, not the SDK: accepts the calls this game makes and sends nothing.
using System.Collections.Generic;

public enum AccountType { TYPE1, TYPE2, TYPE3, TYPE9 }

public static class TalkingDataGA
{
	public static void OnStart(string appId, string channelId) { }
	public static void OnEnd() { }
	public static void OnEvent(string eventId, Dictionary<string, object> data) { }
}

public class TDGAAccount
{
	public static TDGAAccount SetAccount(string accountId) { return new TDGAAccount(); }
	public void SetAccountType(AccountType type) { }
	public void SetLevel(int level) { }
}

public static class TDGAItem
{
	public static void OnPurchase(string item, int number, double price) { }
}
