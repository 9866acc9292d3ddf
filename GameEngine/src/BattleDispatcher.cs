/*
 * Maps room broadcast command numbers to handlers that cast the CommondData to its reply type and
 * act on it. Spawn handlers build units through the generic spawn. Order and life handlers look
 * the named unit up with find and call its component. Buff handlers search the room model's buff
 * lists by name. The only state shared with the rest of the game is RoomModel.Instance, where
 * units, properties and buffs are all keyed by name.
 */
using System.Collections.Generic;
using UnityEngine;
using com.galralor;

/// <summary>
/// Hands the battle broadcasts to the units they name. It sits on the RoomManager object and
/// registers on wake, before the loading reply's objects are dispatched, so the ADD_* objects of
/// that reply and of later messages are spawned here from the pool, and every other message goes
/// to the unit found by name in the room model.
/// </summary>
public class BattleDispatcher : MonoBehaviour
{
    /// <summary>
    /// Built once in Awake and walked again in OnDestroy, so the same command numbers and delegates
    /// are registered and later removed.
    /// </summary>
    private Dictionary<int, NetManager.MessageListener> handlers;

    void Awake()
    {
        // Each command number may appear once; a repeated key would make this collection
        // initializer throw in Awake, and no listener would be registered.
        handlers = new Dictionary<int, NetManager.MessageListener>
        {
            { CommondData.ADD_HERO, onAddHero },
            { CommondData.ADD_BASE, onAddBase },
            { CommondData.WATER_ADD, onAddWater },
            { CommondData.ADD_TOWER, onAddTower },
            { CommondData.ADD_SOLDIER, onAddSoldier },
            { CommondData.ADD_SUMMONS, onAddSummons },
            { CommondData.ADD_WARD, onAddWard },
            { CommondData.ADD_MONSTER, onAddMonster },
            { CommondData.GAME_REBUILD, onRebuild },
            { CommondData.GAME_MOVETO, onMove },
            { CommondData.FORCE_MOVE, onForceMove },
            { CommondData.GAME_STOPTARGET, onStop },
            { CommondData.GAME_CASTSKILL_PRE, onCastSkillPre },
            { CommondData.GAME_CASTSKILL_EFFECT, onCastSkillEffect },
            { CommondData.GAME_CASTSKILL_FAILED, onCastSkillFailed },
            { CommondData.GAME_CASTSKILL_CDCHANGE, onSkillCD },
            { CommondData.GAME_OBJECTENDLIFECYCLE, onDie },
            { CommondData.GAME_REVIVE_OBJECT, onRevive },
            { CommondData.BLOOD_ADD, onAddBlood },
            { CommondData.UPDATE_USERPROPERTY, onProperty },
            { CommondData.GAME_LEVELUP, onLevelUp },
            { CommondData.GAME_SKILLLEVELUP, onSkillLevelUp },
            { CommondData.GAME_WIN, onWin },
            { CommondData.GAME_DELETEOBJECT, onDelete },
            { CommondData.ADD_BUFF, onAddBuff },
            { CommondData.UPDATE_BUFF, onRefreshBuff },
            { CommondData.BUFF_EFFECT, onBuffEffect },
            { CommondData.GAME_DELETEBUFF, onDeleteBuff },
            { CommondData.GAME_REMIND_GROUPVIEW, onMonsterGroupView },
        };
        foreach (KeyValuePair<int, NetManager.MessageListener> pair in handlers)
        {
            RoomResponseHandler.addListener(pair.Key, pair.Value);
        }
    }

    /// <summary>
    /// Removing the listeners stops RoomResponseHandler from calling into a dispatcher whose object
    /// has been destroyed.
    /// </summary>
    void OnDestroy()
    {
        foreach (KeyValuePair<int, NetManager.MessageListener> pair in handlers)
        {
            RoomResponseHandler.removeListener(pair.Key, pair.Value);
        }
    }

    /// <summary>
    /// The unit of that name, or null (logged) when the room holds none.
    /// </summary>
    private GameObjectComponent find(string name)
    {
        // A null or empty name skips the lookup and counts as not found, so it is logged too.
        GameObjectComponent component = string.IsNullOrEmpty(name) ? null : RoomModel.Instance.getComponent(name);
        if (component == null)
        {
            GenexLogger.LogError("The game object with name '" + name + "' not found!");
        }
        return component;
    }

    #region spawn
    private void onAddHero(CommondData data)
    {
        CommondAddHeroResponse response = (CommondAddHeroResponse)data;
        // May be null, in which case spawn treats the unit like a building: plain Properties and
        // no skin.
        HeroGameData hero = RoomModel.Instance.getHero(response.Name);
        if (Utility.IsPlayerSelf(response.Name))
        {
            // The name decides the component type: the local player's hero gets HeroComponent,
            // every other hero RemoteHeroComponent.
            spawn<HeroComponent>(response.Name, response.Resourceid, response.Camp, response.OriginalProperty, response.Property, hero, Constant.CampAHeroLayer, Constant.CampBHeroLayer);
        }
        else
        {
            spawn<RemoteHeroComponent>(response.Name, response.Resourceid, response.Camp, response.OriginalProperty, response.Property, hero, Constant.CampAHeroLayer, Constant.CampBHeroLayer);
        }
    }

    private void onAddBase(CommondData data)
    {
        CommondAddBaseResponse response = (CommondAddBaseResponse)data;
        // Bases, water and towers take the build layers; soldiers, summons and wards below take
        // the soldier layers.
        spawn<GameBaseCommponent>(response.Name, response.Resourceid, response.Camp, response.OriginalProperty, response.Property, null, Constant.CampABuildLayer, Constant.CampBBuildLayer);
    }

    private void onAddWater(CommondData data)
    {
        AddWaterResponse response = (AddWaterResponse)data;
        spawn<GameWaterComponent>(response.Name, response.Resourceid, response.Camp, response.OriginalProperty, response.Property, null, Constant.CampABuildLayer, Constant.CampBBuildLayer);
    }

    private void onAddTower(CommondData data)
    {
        AddTowerResponse response = (AddTowerResponse)data;
        spawn<GameDefenseTowerComponent>(response.Name, response.Resourceid, response.Camp, response.OriginalProperty, response.Property, null, Constant.CampABuildLayer, Constant.CampBBuildLayer);
    }

    private void onAddSoldier(CommondData data)
    {
        AddSoldierResponse response = (AddSoldierResponse)data;
        spawn<GameSoliderComponent>(response.Name, response.Resourceid, response.Camp, response.OriginalProperty, response.Property, null, Constant.CampASoldierLayer, Constant.CampBSoldierLayer);
    }

    private void onAddSummons(CommondData data)
    {
        CommondAddSummonsResponse response = (CommondAddSummonsResponse)data;
        spawn<GameSummonComponent>(response.Name, response.Resourceid, response.Camp, response.OriginalProperty, response.Property, null, Constant.CampASoldierLayer, Constant.CampBSoldierLayer);
    }

    private void onAddWard(CommondData data)
    {
        AddWardResponse response = (AddWardResponse)data;
        spawn<GameEyeObjectComponent>(response.Name, response.Resourceid, response.Camp, response.OriginalProperty, response.Property, null, Constant.CampASoldierLayer, Constant.CampBSoldierLayer);
    }

    private void onAddMonster(CommondData data)
    {
        AddMonsterResponse response = (AddMonsterResponse)data;
        // A reply with no list spawns nothing.
        if (response.Objs == null)
        {
            return;
        }
        for (int i = 0; i < response.Objs.Count; i++)
        {
            AddMonsterResponse.MonsterElement monster = response.Objs[i];
            // Monsters pass CampXLayer for both camps, so they land on the neutral layer whatever
            // camp string they carry.
            spawn<GameMonsterCommponent>(monster.Name, monster.Resourceid, monster.Camp, monster.OriginalProperty, monster.Property, null, Constant.CampXLayer, Constant.CampXLayer);
        }
    }

    /// <summary>
    /// Builds the whole room again from a rebuild reply, kind by kind as the loading reply does.
    /// </summary>
    private void onRebuild(CommondData data)
    {
        CommondGameObjsRebuildResponse response = (CommondGameObjsRebuildResponse)data;
        List<CommondData> all = new List<CommondData>();
        // The monster reply is added whole, since one AddMonsterResponse already carries the list
        // of monsters.
        if (response.Heros != null) all.AddRange(response.Heros.ConvertAll(x => (CommondData)x));
        if (response.Monsters != null) all.Add(response.Monsters);
        if (response.Soldiers != null) all.AddRange(response.Soldiers.ConvertAll(x => (CommondData)x));
        if (response.Towers != null) all.AddRange(response.Towers.ConvertAll(x => (CommondData)x));
        if (response.Waters != null) all.AddRange(response.Waters.ConvertAll(x => (CommondData)x));
        if (response.Bases != null) all.AddRange(response.Bases.ConvertAll(x => (CommondData)x));
        if (response.Summonses != null) all.AddRange(response.Summonses.ConvertAll(x => (CommondData)x));
        // Buffs are queued after every unit kind, so in this order the units they look up by name
        // are handed out before them.
        if (response.Buffs != null) all.AddRange(response.Buffs.ConvertAll(x => (CommondData)x));
        for (int i = 0; i < all.Count; i++)
        {
            // Each item goes back through the normal dispatch, reaching the same handlers as a
            // live broadcast.
            RoomResponseHandler.dealNativeCommond(all[i]);
        }
    }

    /// <summary>
    /// Takes a pooled object for the unit (a hero's from the pool of its player's skin), puts it
    /// under the room's objects on its camp's layer at its position, registers its properties (a
    /// hero's with the basic data of its summoner skills) and gives it its blood bar. The
    /// properties find the object by name, so it must be in the scene first.
    /// </summary>
    private T spawn<T>(string name, string resourceid, string camp, GameObjectProperty original, GameObjectProperty property, HeroGameData hero, int layerA, int layerB) where T : GameObjectComponent
    {
        // A duplicate name is refused and logged; nothing in the scene or the room model changes.
        if (RoomModel.Instance.getComponent(name) != null)
        {
            GenexLogger.LogError("The game object with name '" + name + "' exists already!");
            return null;
        }
        HeroInfoConfig config = Game.assetsComponent.getHeroConfig(resourceid);
        if (config == null)
        {
            GenexLogger.LogError("The config of '" + name + "' not found: " + resourceid);
            return null;
        }
        // The player entry is only looked up for heroes. The skin is the player's selectedSkin,
        // then the HeroGameData's, and null for other units. For example, player skin "s2" and
        // HeroGameData skin "s1" give "s2".
        PlayerInfoInGame player = hero != null ? RoomModel.Instance.GetPlayer(name) : null;
        string skin = player != null ? player.selectedSkin : hero != null ? hero.selectedSkin : null;
        GameObject obj = Game.assetsComponent.getCache<T>(name, config.mains, skin, config, original, property);
        if (obj == null)
        {
            GenexLogger.LogError("No pooled object for '" + name + "': " + resourceid);
            return null;
        }
        // Parenting happens before the layer is set and before any lookup by name.
        obj.transform.parent = RoomModel.Instance.RoomObjsTransform;
        int layer = Constant.CampXLayer;
        // The camp string is compared with the enum names "CAMPA" and "CAMPB". Any other value,
        // null included, keeps CampXLayer. For example, a tower with camp "CAMPB" gets
        // CampBBuildLayer, 21.
        if (Constant.CAMP.CAMPA.ToString().Equals(camp))
        {
            layer = layerA;
        }
        else if (Constant.CAMP.CAMPB.ToString().Equals(camp))
        {
            layer = layerB;
        }
        Utility.changeGameObjectLayer(obj, layer);
        T component = obj.GetComponent<T>();
        // The position is set before the properties for this name are added below.
        component.resertObjPosFromProperty();
        if (hero != null)
        {
            HeroProperties heroProperties = new HeroProperties(name, original, property, config);
            if (hero.selectedSkills != null)
            {
                for (int i = 0; i < hero.selectedSkills.Length; i++)
                {
                    // A selected skill without a config is skipped silently; the hero still gets
                    // its properties.
                    UserSkillInfoConfig skillConfig = Game.assetsComponent.getUserSkillInfoConfig(hero.selectedSkills[i]);
                    if (skillConfig != null)
                    {
                        heroProperties.addUserSkillBaseDate(skillConfig.skill.name, Game.assetsComponent.getSkillBasicData(skillConfig.skill.basic));
                    }
                }
            }
            // Heroes get HeroProperties and all other units plain Properties, both under the
            // unit's name.
            RoomModel.Instance.addProperties(name, heroProperties);
        }
        else
        {
            RoomModel.Instance.addProperties(name, new Properties(name, original, property, config));
        }
        // Runs last, once the properties for the name are in the room model.
        component.initBloodBar();
        return component;
    }
    #endregion

    #region orders
    private void onMove(CommondData data)
    {
        CommondMoveResponse response = (CommondMoveResponse)data;
        // find logs when the unit is missing, and the order is then dropped.
        GameObjectComponent component = find(response.FName);
        if (component != null)
        {
            component.move(response.P.getVector(), response.Speed, response.Targets);
        }
    }

    private void onForceMove(CommondData data)
    {
        CommondForceMoveResponse response = (CommondForceMoveResponse)data;
        GameObjectComponent component = find(response.FName);
        if (component != null)
        {
            component.forcemove(response.P.getVector(), response.Speed, response.Targets);
        }
    }

    private void onStop(CommondData data)
    {
        CommondStopResponse response = (CommondStopResponse)data;
        GameObjectComponent component = find(response.FName);
        if (component != null)
        {
            component.stop(response.P.getVector(), response.D.getVector(), 0);
        }
    }

    private void onCastSkillPre(CommondData data)
    {
        CommondCastSkillPreResponse response = (CommondCastSkillPreResponse)data;
        GameObjectComponent component = find(response.fname);
        if (component != null)
        {
            component.preCastSkill(response);
        }
    }

    private void onCastSkillEffect(CommondData data)
    {
        CommondCastSkillEffectResponse response = (CommondCastSkillEffectResponse)data;
        // The hurt record is written before the caster lookup, so damage is recorded even when the
        // caster is no longer in the room.
        DieRecord.AddHurtRecord(response);
        GameObjectComponent component = find(response.FName);
        // A missing result list means no hits are sent to the caster.
        if (component != null && response.Result != null)
        {
            List<AttackHitResponse> hits = new List<AttackHitResponse>(response.Result.Count);
            for (int i = 0; i < response.Result.Count; i++)
            {
                AttackHitResponse hit = new AttackHitResponse();
                // Each raw result is converted into its own AttackHitResponse before the whole
                // list is handed over in one call.
                hit.initData(response.Result[i]);
                hits.Add(hit);
            }
            component.attackHit(hits);
        }
    }

    private void onCastSkillFailed(CommondData data)
    {
        CommondCastSkillCancelResponse response = (CommondCastSkillCancelResponse)data;
        GameObjectComponent component = find(response.Name);
        if (component != null)
        {
            // The reply's cooldown goes to the unit together with the cancel.
            component.cancelCastSkill(response.SkillId, response.Cd);
        }
    }

    private void onSkillCD(CommondData data)
    {
        CommondRefreshSkillCDResponse response = (CommondRefreshSkillCDResponse)data;
        GameObjectComponent component = find(response.Name);
        if (component != null)
        {
            component.refreshSkillCD(response.SkillId, response.Cd);
        }
    }
    #endregion

    #region life
    /// <summary>
    /// The unit dies; the killer is credited and each receiver gets its gold.
    /// </summary>
    private void onDie(CommondData data)
    {
        CommondGameObjectDieResponse response = (CommondGameObjectDieResponse)data;
        GameObjectComponent component = find(response.name);
        // When the dying unit is not found, no gold is handed out either.
        if (component == null)
        {
            return;
        }
        component.die(response);
        if (response.goldadd != null)
        {
            for (int i = 0; i < response.goldadd.Count; i++)
            {
                // Receivers are looked up directly, without find, so a missing receiver is skipped
                // with no log.
                GameObjectComponent receiver = RoomModel.Instance.getComponent(response.goldadd[i].Key);
                if (receiver == null)
                {
                    continue;
                }
                // Only the killer's entry also counts a kill. For goldadd [(A,300),(B,100)] with
                // killer A: A gets KillCount(A,300) and addGold(300), and B gets addGold(100).
                if (response.goldadd[i].Key == response.killer)
                {
                    receiver.KillCount(response.killer, response.goldadd[i].Value);
                }
                receiver.addGold(response.goldadd[i].Value);
            }
        }
    }

    private void onRevive(CommondData data)
    {
        CommondObjectReviveResponse response = (CommondObjectReviveResponse)data;
        GameObjectComponent component = find(response.Name);
        if (component == null)
        {
            return;
        }
        // Both property sets are in the room model before revive is called with the new position
        // and direction.
        RoomModel.Instance.setProperty(response.Name, response.property);
        RoomModel.Instance.setOriginalProperty(response.Name, response.originalProperty);
        component.revive(response.P.getVector(), response.D.getVector());
    }

    private void onAddBlood(CommondData data)
    {
        AddBloodResponse response = (AddBloodResponse)data;
        GameObjectComponent component = find(response.FName);
        if (component != null)
        {
            component.addBlood(response.Blood);
        }
    }

    private void onProperty(CommondData data)
    {
        CommondPropertyBroadcastResponse response = (CommondPropertyBroadcastResponse)data;
        // Properties and original properties are written by name through the room model only, with
        // no lookup through find, so nothing is logged here for unknown names.
        if (response.Properties != null)
        {
            for (int i = 0; i < response.Properties.Count; i++)
            {
                RoomModel.Instance.setProperty(response.Properties[i].Key, response.Properties[i].Value);
            }
        }
        if (response.OriginalProperties != null)
        {
            for (int i = 0; i < response.OriginalProperties.Count; i++)
            {
                RoomModel.Instance.setOriginalProperty(response.OriginalProperties[i].Key, response.OriginalProperties[i].Value);
            }
        }
    }

    private void onLevelUp(CommondData data)
    {
        CommondLevelUpResponse response = (CommondLevelUpResponse)data;
        GameObjectComponent component = find(response.FName);
        if (component != null)
        {
            component.heroLevelUp();
        }
    }

    /// <summary>
    /// The operate panel writes the local hero's new level itself; other units are written here.
    /// </summary>
    private void onSkillLevelUp(CommondData data)
    {
        CommondSkillLevelUpResponse response = (CommondSkillLevelUpResponse)data;
        if (!Utility.IsPlayerSelf(response.FName))
        {
            RoomModel.Instance.updateSkillLevel(response.FName, response.Skillid, response.Level);
        }
    }

    /// <summary>
    /// The game is over, in a played game as in a watched one: the units stop and the result
    /// panel opens, a win when the winning camp is the player's side.
    /// </summary>
    private void onWin(CommondData data)
    {
        CommondGameWinResponse response = (CommondGameWinResponse)data;
        if (RoomManager.Instance != null)
        {
            // Guarded because RoomManager.Instance may be null here. The finished flag is set
            // before the units are told the game is over.
            RoomManager.Instance.isGameFinished = true;
            RoomManager.Instance.cancelGamingStatus();
        }
        // Unity's FindObjectsOfType returns only active objects, so inactive units are not told
        // the game is over.
        foreach (GameObjectComponent component in FindObjectsOfType<GameObjectComponent>())
        {
            component.gameFinish(response.Camp);
        }
        // Whether the result panel shows a win depends on the winning camp being the friendly
        // side.
        ProxyGameResultModule.Open(Utility.IsFriendSide(response.Camp), null);
    }

    private void onDelete(CommondData data)
    {
        CommondDeleteGameObjectResponse response = (CommondDeleteGameObjectResponse)data;
        GameObjectComponent component = find(response.Name);
        if (component != null)
        {
            component.destroyGameObj();
        }
        // The properties are deleted even when no unit of that name was found.
        RoomModel.Instance.deleteProperties(response.Name);
    }

    private void onMonsterGroupView(CommondData data)
    {
        RoomModel.Instance.addMonsterVisibility((CommondMonsterGroupViewResponse)data);
    }
    #endregion

    #region buffs
    /// <summary>
    /// A buff is its own object, named as the server names it, run by its buff script and listed
    /// under the unit it is on.
    /// </summary>
    private void onAddBuff(CommondData data)
    {
        AddBuffResponse response = (AddBuffResponse)data;
        // With no config, no buff object is created, so later refresh, effect and delete messages
        // for this name are logged as not found.
        BufferResouce config = Game.assetsComponent.getBufferResource(response.Buffid);
        if (config == null)
        {
            GenexLogger.LogError("The buff config not found: " + response.Buffid);
            return;
        }
        // The object's name is the one findBuff later matches.
        GameObject buffObj = new GameObject(response.Name);
        buffObj.transform.parent = RoomModel.Instance.RoomObjsTransform;
        BuffScript script = buffObj.AddComponent<BuffScript>();
        // With no target name the target is null and the buff is listed under the empty key below.
        GameObject target = string.IsNullOrEmpty(response.TName) ? null : GameObject.Find(response.TName);
        script.init(config, target, response.CountDown, response.Position.getVector(), response.CountDown, response.AccumulateCount, null, RoomModel.Instance.getComponent(response.FName));
        RoomModel.Instance.addBuff(response.TName ?? string.Empty, script);
    }

    /// <summary>
    /// The buff of that name and the unit it is listed under, or null (logged).
    /// </summary>
    private BuffScript findBuff(string name, out string key)
    {
        // A linear scan over every unit's buff list. The first match in the dictionary's
        // enumeration order wins, and key reports the list it was found in.
        foreach (KeyValuePair<string, List<BuffScript>> pair in RoomModel.Instance.buffDics)
        {
            for (int i = 0; i < pair.Value.Count; i++)
            {
                // Entries that are null or already destroyed, which Unity's == also reports as
                // null, are skipped.
                if (pair.Value[i] != null && pair.Value[i].name == name)
                {
                    key = pair.Key;
                    return pair.Value[i];
                }
            }
        }
        GenexLogger.LogError("The buff with name '" + name + "' not found!");
        key = null;
        return null;
    }

    private void onRefreshBuff(CommondData data)
    {
        CommondRefreshBuffResponse response = (CommondRefreshBuffResponse)data;
        string key;
        BuffScript buff = findBuff(response.name, out key);
        if (buff != null)
        {
            buff.refresh(response);
        }
    }

    private void onBuffEffect(CommondData data)
    {
        BufferEffectResponse response = (BufferEffectResponse)data;
        // As with skill effects, the hurt record is written even when the buff is not found.
        DieRecord.AddHurtRecord(response);
        string key;
        BuffScript buff = findBuff(response.buff_obj_name, out key);
        if (buff != null && response.Result != null)
        {
            for (int i = 0; i < response.Result.Count; i++)
            {
                // Each result is applied separately, together with the caster's name.
                buff.effect(response.FName, response.Result[i]);
            }
        }
    }

    private void onDeleteBuff(CommondData data)
    {
        CommondDeleteBuffResponse response = (CommondDeleteBuffResponse)data;
        string key;
        BuffScript buff = findBuff(response.name, out key);
        if (buff != null)
        {
            // The buff leaves the unit's list, found through the key findBuff reported, before it
            // is finished.
            RoomModel.Instance.removeBuff(key, buff);
            buff.finish();
        }
    }
    #endregion
}
