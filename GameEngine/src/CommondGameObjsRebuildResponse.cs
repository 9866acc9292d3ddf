/*
 * Decodes a full rebuild of the game's objects. Each protobuf list is converted into its response
 * type through that type's static list method: buffs, heroes, bases, waters, towers, soldiers and
 * summons. The summons list, built by ToSummonsResponseList, is null rather than empty when the
 * message carries none.
 */
using System.Collections.Generic;
using Protobuf;


public class CommondGameObjsRebuildResponse : CommondData
{
    public CommondGameObjsRebuildResponse() { }





    public List<AddBuffResponse> Buffs;

    public List<CommondAddHeroResponse> Heros;

    public List<CommondAddBaseResponse> Bases;

    public List<AddWaterResponse> Waters;

    public List<AddTowerResponse> Towers;

    public List<AddSoldierResponse> Soldiers;

    public List<CommondAddSummonsResponse> Summonses;

    /// <summary>
    /// Monsters is a single AddMonsterResponse rather than a list, and init always creates it and
    /// fills it from response.Monsters.
    /// </summary>
    public AddMonsterResponse Monsters;




    public override void init(PBMessage message)
    {
        PBGameObjsRebuildResponse response = ProtoBufUtility.BytesToObject(message.Content, typeof(PBGameObjsRebuildResponse)) as PBGameObjsRebuildResponse;
        CMD = response.Cmd;
        Buffs = AddBuffResponse.ToAddBuffResponseList(response.Buffs);
        Heros = CommondAddHeroResponse.ToAddHeroResponseList(response.Heros);
        Bases = CommondAddBaseResponse.ToAddBaseResponseList(response.Bases);
        Waters = AddWaterResponse.ToAddWaterResponseList(response.Waters);
        Towers = AddTowerResponse.ToAddTowerResponseList(response.Towers);
        Soldiers = AddSoldierResponse.ToSoldierResponseList(response.Soldiers);
        Summonses = CommondAddSummonsResponse.ToSummonsResponseList(response.Summonses);
        Monsters = new AddMonsterResponse();
        Monsters.InitData(response.Monsters);
    }
}
