/*
 * Unpacks the start-loading message for a match: the map id, per-kind lists of resource ids, buff
 * types, Lua scripts, player data and the objects placed on the map. init decodes message.Content
 * as PBStartLoadingResponse and passes each repeated field to the matching static list converter
 * on its model type, or to PBConvertor.ToModelList for the Lua scripts and player data.
 */
using System.Collections.Generic;

using Protobuf;

public class CommondStartLoadingResponse : CommondData
{
	public string MapId;

	/// <summary>
	/// These ResCache lists hold resource ids per entity kind, kept apart from the *Objs lists
	/// below that carry each entity's add-response data; SummonsResIds and SumskillResIds further
	/// down follow the same pattern.
	/// </summary>
	public List<ResCache> HeroResIds;
	public List<ResCache> BuildResIds;
	public List<ResCache> MonsterResIds;
	public List<ResCache> SoldierResIds;
	public List<StringIntEntry> BuffTypes;

	public List<CommondAddHeroResponse> HeroObjs;
	public List<CommondAddBaseResponse> BaseObjs;
	public List<AddWaterResponse> WaterObjs;
	public List<AddTowerResponse> TowerObjs;
	public List<StringStringEntry> LuaScripts;
	public List<AddMonsterResponse> MonsterObjs;
	public List<AddBuffResponse> BuffObjs;
	public List<AddSoldierResponse> SoldierObjs;
	public List<CommondAddSummonsResponse> SummonseObjs;
	public List<AddWardResponse> WardObjs;
	public List<ResCache> SummonsResIds;
	public List<ResCache> SumskillResIds;
	public List<PlayerInfoInGame> Data;
	public List<CommondMonsterGroupViewResponse> monsterViews;

	public CommondStartLoadingResponse()
	{
	}

	/// <summary>
	/// Every field is assigned outright from the payload rather than merged, so calling init again
	/// replaces each list with the newest message's contents instead of adding to it.
	/// </summary>
	public override void init(PBMessage message)
	{
		PBStartLoadingResponse pBStartLoadingResponse = ProtoBufUtility.BytesToObject(message.Content, typeof(PBStartLoadingResponse)) as PBStartLoadingResponse;
		base.CMD = pBStartLoadingResponse.Cmd;

		MapId = pBStartLoadingResponse.Mapid;

		HeroResIds = ResCache.ToResCacheList(pBStartLoadingResponse.HeroResIds);
		BuildResIds = ResCache.ToResCacheList(pBStartLoadingResponse.BuildResIds);
		MonsterResIds = ResCache.ToResCacheList(pBStartLoadingResponse.MonsterResIds);
		SoldierResIds = ResCache.ToResCacheList(pBStartLoadingResponse.SoldierResIds);
		BuffTypes = StringIntEntry.ToStringIntEntryList(pBStartLoadingResponse.BuffTypes);

		HeroObjs = CommondAddHeroResponse.ToAddHeroResponseList(pBStartLoadingResponse.HeroObjs);

		BaseObjs = CommondAddBaseResponse.ToAddBaseResponseList(pBStartLoadingResponse.BaseObjs);

		WaterObjs = AddWaterResponse.ToAddWaterResponseList(pBStartLoadingResponse.WaterObjs);
		TowerObjs = AddTowerResponse.ToAddTowerResponseList(pBStartLoadingResponse.TowerObjs);

		LuaScripts = PBConvertor.ToModelList(pBStartLoadingResponse.LuaScripts);
		MonsterObjs = AddMonsterResponse.ToAddMonsterResponseList(pBStartLoadingResponse.MonsterObjs);

		BuffObjs = AddBuffResponse.ToAddBuffResponseList(pBStartLoadingResponse.BuffObjs);

		SoldierObjs = AddSoldierResponse.ToSoldierResponseList(pBStartLoadingResponse.SoldierObjs);

		SummonseObjs = CommondAddSummonsResponse.ToSummonsResponseList(pBStartLoadingResponse.SummonseObjs);

		WardObjs = AddWardResponse.ToWardResponseList(pBStartLoadingResponse.WardObjs);

		SummonsResIds = ResCache.ToResCacheList(pBStartLoadingResponse.SummonsResIds);
		SumskillResIds = ResCache.ToResCacheList(pBStartLoadingResponse.SumskillResIds);

		Data = PBConvertor.ToModelList(pBStartLoadingResponse.Data);

		monsterViews = CommondMonsterGroupViewResponse.toList(pBStartLoadingResponse.MonsterGroupView);
	}
}
