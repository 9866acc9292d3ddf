/*
 * Keeps the client's copy of one game object's values, each paired with a Changed flag, and moves
 * server state into it in two steps. initData first clears the flags. It then writes each field
 * that the protobuf message carries and raises that field's flag, so the instance holds the delta
 * of one message. copyData applies such a delta to a longer-lived instance, copying only the
 * flagged fields, merging skills by id and refilling the equipment list. Skills live in both a
 * dictionary and a list, and each merge path adds new entries to both.
 */
using System.Collections.Generic;
using System;
using ProtoBuf.Meta;
using Protobuf;
using ProtoBuf;

/// <summary>
/// Client copy of one game object's state. Each field has a matching "Changed" flag, and the flags
/// mark which fields the last server update carried.
/// </summary>
public class GameObjectProperty
{
	//行为发生变化的时候
	public bool nameChanged = false;
	/// <summary>
	/// Only some flags are ever set by initData. Several, for example aspeedpct, hpre and mpre
	/// regen, goldre and shieldhp, have no value field, or are only ever cleared.
	/// </summary>
	public bool levelChanged = false;
	public bool aspeedpctChanged = false;
	/// <summary>
	/// copyData reads these flags from its argument, not from the receiving object, so the flags on
	/// the receiving instance have no effect on what gets copied.
	/// </summary>
	public bool hpChanged = false;
	public bool mpChanged = false;
	public bool rpChanged = false;
	public bool epChanged = false;
	public bool hpreChanged = false;
	public bool mpreChanged = false;
	public bool rpreChanged = false;
	public bool epreChanged = false;
	public bool adChanged = false;
	public bool defChanged = false;
	public bool apChanged = false;
	public bool mgrChanged = false;
	public bool goldreChanged = false;
	public bool hamChanged = false;
	public bool aspeedChanged = false;
	public bool hpslChanged = false;
	public bool svpChanged = false;
	public bool hpslpctChanged = false;
	public bool svppctChanged = false;
	public bool cdpctChanged = false;
	public bool armptChanged = false;
	public bool armptpctChanged = false;
	public bool spellptChanged = false;
	public bool spellptpctChanged = false;
	public bool hitChanged = false;
	public bool dodgeChanged = false;
	public bool critChanged = false;
	public bool critdamChanged = false;
	public bool movChanged = false;
	public bool adistChanged = false;
	public bool levelXpChanged = false;
	public bool deadXPChanged = false;
	public bool xpARangeChanged = false;
	public bool deadGoldChanged = false;
	public bool goldARangeChanged = false;
	public bool killGoldChanged = false;
	public bool assiGoldChanged = false;
	public bool radiusChanged = false;
	public bool reviveChanged = false;
    public bool reviveCountdownChanged = false;
    public bool visionChanged = false;
	public bool damagepctChanged = false;
	public bool redamagepctChanged = false;
	public bool maxEqMovAddChanged = false;
	public bool liveTimeChanged = false;
	public bool skillLevelChanged = false;
	public bool equmentsChanged = false;
	public bool parentObjChanged = false;
	public bool shieldhpChanged = false;
    public bool deadChanged = false;
    public bool limitChanged = false;
    public bool campChanged = false;
	public bool xpChanged = false;
	public bool goldChanged = false;
	public bool totalGoldChanged = false;
	public bool positionChanged = false;
	public bool directionChanged = false;
	public bool killCountChanged = false;
	public bool dotaCountChanged = false;
	public bool lastHitCountChanged = false;
	public bool deadCountChanged = false;
	public bool assistsCountChanged = false;
	public bool continuousKillCountChanged = false;
	public bool continuousKillCountOneBattleChanged = false;
	public bool stealthChanged = false;
	public bool antiStealthChanged = false;
	public bool zuigaoDuoshaChanged= false;
	public bool zuigao_lianshaChanged = false;
	public bool shanghaishuchu_heroChanged = false;
	public bool shanghaishuchu_ad_heroChanged = false;
	public bool shanghaishuchu_ap_heroChanged = false;
	public bool shanghaishuchuChanged = false;
	public bool shanghaishuchu_adChanged = false;
	public bool shanghaishuchu_apChanged = false;
	public bool shanghaishuchu_max_critChanged = false;
	public bool huifushengmingChanged = false;
	public bool chengshoushanghaiChanged = false;
	public bool chengshoushanghai_adChanged = false;
	public bool chengshoushanghai_apChanged  =false;
	public bool jishayeguaiChanged = false;
	public bool siwangshijianChanged = false;
    public bool formChanged = false;
    public bool forceMovChanged = false;
    public bool bt_wholeChanged = false;
    public bool bt_immunityChanged = false;
    public bool bt_exclusionChanged = false;
    public bool bt_ingoreChanged = false;

	/**
	 * 属性
	 */
	public string name;
	/// <summary>
	/// Each value field is written only by initData, from the message, or by copyData, from a
	/// delta. A field whose flag stays false keeps whatever it held before.
	/// </summary>
	public int level;
	public float hp;
	public float mp;
	public float rp;
	public float ep;
	public float ad;
	public float def;
	public float ap;
	public float mgr;
	public float hpre;
	public float mpre;
    /// <summary>
    /// Mana taken per attack.
    /// </summary>
    public float ham; //ack mana 攻击吸蓝
    public float aspeed; //assist speed，增加攻击速度

	/**
	 * dota模式
	*/
	public float hpsl;  //hp steal吸血
	public float svp; //spell vamp法术吸血
	public float cdpct;  //cd降低
	public float armpt; //armor penetration护甲穿透
	public float armptpct; //护甲穿透(百分比)
	public float spellpt;//魔法穿透
	public float spellptpct; //Spell penetration 魔法穿透(百分比)
	public float hit;  //hit命中
	public float dodge;//dodge闪避
	public float crit; //critical strike暴击
	public float critdam;//critical damage 爆击伤害

	public float mov;
	public float adist;
	public float levelXp;
	public float deadXP;
	public float xpARange;
	public float deadGold;
	public float goldARange;
	public float killGold;
	public float assiGold;
	public float radius;
    public float vision; //视野
    public float revive; //复活时间
    public int dead;
    public float reviveCountdown; //死亡倒计时
	public int killCount;
	public int deadCount;
	public int assistsCount;
	public int immunity;
	public int limit;
	public string camp;
	public float xp;
	public float gold;
	public float totalGold;
	public int lastHitCount;
    public int form;
    public float dotaCount;
	public int ZuigaoDuosha;
	public int ZuigaoLiansha; 
	public float ShanghaishuchuHero;
	public float ShanghaishuchuAdHero;
	public float ShanghaishuchuApHero;
	public float Shanghaishuchu;
	public float ShanghaishuchuAd;
	public float ShanghaishuchuAp;
	public float ShanghaishuchuMaxCrit;
	public float Huifushengming;
	public float Chengshoushanghai;
	public float ChengshoushanghaiAd;
	public float ChengshoushanghaiAp;
	public int Jishayeguai;
	public float Siwangshijian;
    public int LiveTime;
	/// <summary>
	/// position and direction are replaced by reference in copyData. After a copy, both objects
	/// share the same Point3D instances.
	/// </summary>
	public Point3D position = new Point3D();
	public Point3D direction = new Point3D();
	/// <summary>
	/// skills and skillsList hold the same SkillStatus objects. Both must be updated together so
	/// that the lookup and the ordered list agree.
	/// </summary>
	public Dictionary<string, SkillStatus> skills = new Dictionary<string, SkillStatus>();
	public List<SkillStatus> skillsList = new List<SkillStatus>();
	/// <summary>
	/// Starts null until the first equipment update arrives.
	/// </summary>
	public List<Equipment> equipments{get;set;}
	public int Acc{get;set;}

	/// <summary>
	/// The field initializers create an empty position, direction, skill dictionary and skill list.
	/// equipments stays null.
	/// </summary>
	public GameObjectProperty()
	{
	}

	/**
	 * 拷贝数据，用于更新
	 */
	public virtual void copyData(GameObjectProperty property)
	{
		// This assigns the reference rather than copying the coordinates.
		if (property.positionChanged) {
			position = property.position;
		}
		if (property.directionChanged) {
			direction = property.direction;
		}
		if (property.nameChanged) {
			name = property.name;
		}
		if (property.levelChanged) {
			level = property.level;
		}
		// For example, if the delta has hpChanged true with hp 350 and mpChanged false, hp becomes
		// 350 and mp keeps its current value. Every branch below follows this same pattern.
		if (property.hpChanged) {
			hp = property.hp;
		}
		if (property.mpChanged) {
			mp = property.mp;
		}
        if (property.rpChanged)
        {
            rp = property.rp;
        }
        if(property.epChanged)
        {
            ep = property.ep;
        }
		if (property.adChanged) {
			ad = property.ad;
		}
		if (property.defChanged) {
			def = property.def;
		}
		if (property.apChanged) {
			ap = property.ap;
		}
		if (property.mgrChanged) {
			mgr = property.mgr;
		}
		if (property.hpreChanged) {
			hpre = property.hpre;
		}
		if (property.mpreChanged) {
			mpre = property.mpre;
		}
		if (property.hamChanged) {
			ham = property.ham;
		}
		if (property.aspeedChanged) {
			aspeed = property.aspeed;
		}
		if (property.hpslChanged) {
			hpsl = property.hpsl;
		}
		if (property.svpChanged) {
			svp = property.svp;
		}
		if (property.cdpctChanged) {
			cdpct = property.cdpct;
		}
		if (property.armptChanged) {
			armpt = property.armpt;
		}
		if (property.armptpctChanged) {
			armptpct = property.armptpct;
		}
		if (property.spellptChanged) {
			spellpt = property.spellpt;
		}
		if (property.spellptpctChanged) {
			spellptpct = property.spellptpct;
			}
		if (property.hitChanged) {
			hit = property.hit;
		}
		if (property.dodgeChanged) {
			dodge = property.dodge;
		}
		if (property.critChanged) {
			crit = property.crit;
		}
		if (property.critdamChanged) {
			critdam = property.critdam;
		}
		if (property.movChanged) {
			mov = property.mov;
		}
		if (property.adistChanged) {
			adist = property.adist;
		}
		if (property.levelXpChanged) {
			levelXp = property.levelXp;
		}
		if (property.deadXPChanged) {
			deadXP = property.deadXP;
		}
		if (property.xpARangeChanged) {
			xpARange = property.xpARange;
		}
		if (property.deadGoldChanged) {
			deadGold = property.deadGold;
		}
		if (property.goldARangeChanged) {
			goldARange = property.goldARange;
		}
		if (property.killGoldChanged) {
			killGold = property.killGold;
		}
		if (property.assiGoldChanged) {
			assiGold = property.assiGold;
		}
		if (property.radiusChanged) {
			radius = property.radius;
        }
        if (property.visionChanged) {
            vision = property.vision;
        }
        if (property.reviveChanged) {
            revive = property.revive;
        }
        if (property.reviveCountdownChanged) {
            reviveCountdown = property.reviveCountdown;
        }
        if (property.deadChanged) {
            dead = property.dead;
        }
        if (property.killCountChanged) {
			killCount = property.killCount;
		}
		if (property.deadCountChanged) {
			deadCount = property.deadCount;
		}
		if (property.assistsCountChanged) {
			assistsCount = property.assistsCount;
		}
        // immunity is gated by bt_immunityChanged, but initData never sets that flag, so this
        // branch runs only if a caller sets it.
        if (property.bt_immunityChanged) {
            immunity = property.immunity;
        }
		if (property.limitChanged) {
			limit = property.limit;
		}
		if (property.campChanged) {
			camp = property.camp;
		}
		if (property.xpChanged) {
			xp = property.xp;
		}
		if (property.goldChanged) {
			gold = property.gold;
		}
		if (property.formChanged) {
			form = property.form;
		}
		if (property.totalGoldChanged) {
			totalGold = property.totalGold;
		}
		if (property.lastHitCountChanged) {
			lastHitCount = property.lastHitCount;
		}
		if (property.dotaCountChanged) {
			dotaCount = property.dotaCount;
		}
		// initData sets the Changed flags for these statistics when the message carries them.
		if (property.zuigaoDuoshaChanged) {
			ZuigaoDuosha = property.ZuigaoDuosha;
		}
		if (property.zuigao_lianshaChanged) {
			ZuigaoLiansha = property.ZuigaoLiansha;
		}
		if (property.shanghaishuchu_heroChanged) {
			ShanghaishuchuHero = property.ShanghaishuchuHero;
		}
		if (property.shanghaishuchu_ad_heroChanged) {
			ShanghaishuchuAdHero = property.ShanghaishuchuAdHero;
		}
		if (property.shanghaishuchu_ap_heroChanged) {
			ShanghaishuchuApHero = property.ShanghaishuchuApHero;
		}
		if (property.shanghaishuchuChanged) {
			Shanghaishuchu = property.Shanghaishuchu;
		}
		if (property.shanghaishuchu_apChanged) {
			ShanghaishuchuAp = property.ShanghaishuchuAp;
		}
		if (property.shanghaishuchu_adChanged) {
			ShanghaishuchuAd = property.ShanghaishuchuAd;
		}
		if (property.shanghaishuchu_max_critChanged) {
			ShanghaishuchuMaxCrit = property.ShanghaishuchuMaxCrit;
		}
		if (property.huifushengmingChanged) {
			Huifushengming = property.Huifushengming;
		}
		if (property.chengshoushanghaiChanged) {
			Chengshoushanghai = property.Chengshoushanghai;
		}
		if (property.chengshoushanghai_adChanged) {
			ChengshoushanghaiAd = property.ChengshoushanghaiAd;
		}
		if (property.chengshoushanghai_apChanged) {
			ChengshoushanghaiAp = property.ChengshoushanghaiAp;
		}
		if (property.jishayeguaiChanged) {
			Jishayeguai = property.Jishayeguai;
		}
		if (property.siwangshijianChanged) {
			Siwangshijian = property.Siwangshijian;
		}
		// Existing skills are updated in place. New skill ids are appended to both the dictionary
		// and the list, and skills missing from the update are kept.
		if (property.skillLevelChanged) {
			// Entries are looked up by skillid rather than by the dictionary key. This assumes the
			// source keyed its dictionary by the same id.
			foreach (string key in property.skills.Keys) {
				// The key comes from the same dictionary's Keys, so this lookup finds an entry.
				SkillStatus skillStatus = property.skills [key];
				if (skills.ContainsKey (skillStatus.skillid)) {
					// Updating the existing object in place keeps it shared with skillsList, so
					// the list entry shows the new level and cooldowns without being touched. For
					// example, if the target has s1 at level 1 and the delta has s1 at level 2, s1
					// becomes level 2 and keeps its place in the list.
					skills [skillStatus.skillid].level = skillStatus.level;
					skills [skillStatus.skillid].cd = skillStatus.cd;
					skills [skillStatus.skillid].fullcd = skillStatus.fullcd;
				} else {
					// A new SkillStatus is built instead of storing the source object, so later
					// changes to the delta's skills do not reach this instance.
					SkillStatus status = new SkillStatus ();
					status.skillid = skillStatus.skillid;
					status.level = skillStatus.level;
					status.cd = skillStatus.cd;
					status.fullcd = skillStatus.fullcd;
					// The ContainsKey check above means this id is not yet present, so Add cannot
					// hit a duplicate key. If two source entries share a skillid, the first is
					// added and the second updates it.
					skills.Add (status.skillid, status);
					// The new entry is appended, so skillsList keeps the order in which skills
					// first arrived. Neither merge path removes entries.
					skillsList.Add (status);
				}
			}
		}
		// An update flagged as changed but with a null list leaves the current equipment
		// untouched.
		if (property.equmentsChanged && property.equipments != null) {
			// The existing list is reused, so outside holders of it see the new contents.
			if (equipments != null)
                equipments.Clear();
            else
			    equipments = new List<Equipment>(property.equipments.Count);
			// Each item is copied into a new Equipment, so this list shares no item objects with
			// the source.
			for (int i = 0,count = property.equipments.Count; i < count; i++) {
				Equipment e = new Equipment ();
				// If a source item is null, CopyData returns early. The new item then keeps its
				// defaults: a null Name, a null EqumentId and an Acc of 0.
				e.CopyData (property.equipments [i]);
				// The result has as many items as the source list, in the same order.
				equipments.Add (e);
			}
		}
	}

	/// <summary>
	/// Builds a delta from a server message. All flags are cleared first, and then only the fields
	/// present in the message are set and flagged. A null message leaves every flag false and every
	/// value unchanged.
	/// </summary>
	public virtual void initData(PBGameObjectProperty p_data)
	{
		// Only the flags are reset. The value fields keep their old contents, so a field without a
		// flag may still hold data from an earlier message and should be read through its flag.
		nameChanged = false;
		levelChanged = false;
		aspeedpctChanged = false;
		hpChanged = false;
		mpChanged = false;
        rpChanged = false;
        epChanged = false;
		hpreChanged = false;
		mpreChanged = false;
        rpreChanged = false;
        epreChanged = false;
		adChanged = false;
		defChanged = false;
		apChanged = false;
		mgrChanged = false;
		goldreChanged = false;
		hamChanged = false;
		aspeedChanged = false;
		hpslChanged = false;
		svpChanged = false;
		hpslpctChanged = false;
		svppctChanged = false;
		cdpctChanged = false;
		armptChanged = false;
		armptpctChanged = false;
		spellptChanged = false;
		spellptpctChanged = false;
		hitChanged = false;
		dodgeChanged = false;
		critChanged = false;
		critdamChanged = false;
		movChanged = false;
		adistChanged = false;
		levelXpChanged = false;
		deadXPChanged = false;
		xpARangeChanged = false;
		deadGoldChanged = false;
		goldARangeChanged = false;
		killGoldChanged = false;
		assiGoldChanged = false;
		radiusChanged = false;
        reviveChanged = false;
		visionChanged = false;
		damagepctChanged = false;
		redamagepctChanged = false;
		maxEqMovAddChanged = false;
		liveTimeChanged = false;
		skillLevelChanged = false;
		equmentsChanged = false;
		parentObjChanged = false;
		shieldhpChanged = false;
        deadChanged = false;
        limitChanged = false;
        campChanged = false;
		xpChanged = false;
		goldChanged = false;
		totalGoldChanged = false;
		positionChanged = false;
		directionChanged = false;
		killCountChanged = false;
		dotaCountChanged = false;
		lastHitCountChanged = false;
		deadCountChanged = false;
		assistsCountChanged = false;
		continuousKillCountChanged = false;
		continuousKillCountOneBattleChanged = false;
		stealthChanged = false;
		antiStealthChanged = false;
		reviveCountdownChanged = false;
		zuigaoDuoshaChanged = false;
		zuigao_lianshaChanged = false;
		shanghaishuchu_heroChanged = false;
		shanghaishuchu_ad_heroChanged = false;
		shanghaishuchu_ap_heroChanged = false;
		shanghaishuchuChanged = false;
		shanghaishuchu_adChanged = false;
		shanghaishuchu_apChanged = false;
		shanghaishuchu_max_critChanged = false;
		huifushengmingChanged = false;
		chengshoushanghaiChanged = false;
		chengshoushanghai_adChanged = false;
		chengshoushanghai_apChanged = false;
		jishayeguaiChanged = false;
		siwangshijianChanged = false;
        formChanged = false;
        forceMovChanged = false;
        bt_wholeChanged = false;
        bt_immunityChanged = false;
        bt_exclusionChanged = false;
        bt_ingoreChanged = false;

        // This return comes after the flag reset, so even a null message clears the previous
        // delta.
        if(p_data == null)
            return;
		// Each optional scalar is guarded by its protobuf-net Specified property, which reports
		// whether the field was present in the message. A field sent with a value of 0 still
		// counts as changed.
		if (p_data.AdSpecified) {
			ad = p_data.Ad;
			adChanged = true;
		}
		if (p_data.AdistSpecified) {
			adist = p_data.Adist;
			adistChanged = true;
		}
		if (p_data.ApSpecified) {
			ap = p_data.Ap;
			apChanged = true;
		}
		if (p_data.ArmptSpecified) {
			armpt = p_data.Armpt;
			armptChanged = true;
		}
		if (p_data.ArmptpctSpecified) {
			armptpct = p_data.Armptpct;
			armptpctChanged = true;
		}
		if (p_data.AspeedSpecified) {
			aspeed = p_data.Aspeed;
			aspeedChanged = true;
		}
		if (p_data.AssiGoldSpecified) {
			assiGold = p_data.AssiGold;
			assiGoldChanged = true;
		}
		if (p_data.AssistsCountSpecified) {
			assistsCount = p_data.AssistsCount;
			assistsCountChanged = true;
		}
		if (p_data.CampSpecified) {
			camp = p_data.Camp;
			campChanged = true;
		}
		if (p_data.CdpctSpecified) {
			cdpct = p_data.Cdpct;
			cdpctChanged = true;
		}
		if (p_data.CritSpecified) {
			crit = p_data.Crit;
			critChanged = true;
		}
		if (p_data.CritdamSpecified) {
			critdam = p_data.Critdam;
			critdamChanged = true;
		}
		if (p_data.DeadSpecified) {
			dead = p_data.Dead;
			deadChanged = true;
		}
		if (p_data.DeadCountSpecified) {
			deadCount = p_data.DeadCount;
			deadCountChanged = true;
		}
		if (p_data.DeadGoldSpecified) {
			deadGold = p_data.DeadGold;
			deadGoldChanged = true;
		}
		if (p_data.DeadXPSpecified) {
			deadXP = p_data.DeadXP;
			deadXPChanged = true;
		}
		if (p_data.DefSpecified) {
			def = p_data.Def;
			defChanged = true;
		}
        if (p_data.FormSpecified)
        {
            form = p_data.Form;
            formChanged = true;
        }
		// Position and direction use an explicit changed flag equal to 1 rather than the Specified
		// pattern. SetPoint writes zeros when the point is null.
		if (p_data.DirectionChanged == 1) {
			// SetPoint is called on the current instance rather than assigning a new Point3D. Any
			// object that took this instance by reference in copyData therefore sees the new
			// values too. The same holds for position below.
			direction.SetPoint (p_data.Direction);
			directionChanged = true;
		}
		if (p_data.DodgeSpecified) {
			dodge = p_data.Dodge;
			dodgeChanged = true;
		}
		if (p_data.GoldSpecified) {
			gold = p_data.Gold;
			goldChanged = true;
		}
		if (p_data.GoldARangeSpecified) {
			goldARange = p_data.GoldARange;
			goldARangeChanged = true;
		}
		if (p_data.HamSpecified) {
			ham = p_data.Ham;
			hamChanged = true;
		}
		if (p_data.HitSpecified) {
			hit = p_data.Hit;
			hitChanged = true;
		}
		if (p_data.HpSpecified) {
			hp = p_data.Hp;
			hpChanged = true;
		}
		if (p_data.HpreSpecified) {
			hpre = p_data.Hpre;
			hpreChanged = true;
		}
		if (p_data.HpslSpecified) {
			hpsl = p_data.Hpsl;
			hpslChanged = true;
		}
		if (p_data.KillCountSpecified) {
			killCount = p_data.KillCount;
			killCountChanged = true;
		}
		if (p_data.KillGoldSpecified) {
			killGold = p_data.KillGold;
			killGoldChanged = true;
		}
		if (p_data.LevelSpecified) {
			level = p_data.Level;
			levelChanged = true;
		}
		if (p_data.LevelXpSpecified) {
			levelXp = p_data.LevelXp;
			levelXpChanged = true;
		}
		if (p_data.LimitSpecified) {
			limit = p_data.Limit;
			limitChanged = true;
		}
		if (p_data.MgrSpecified) {
			mgr = p_data.Mgr;
			mgrChanged = true;
		}
		if (p_data.MovSpecified) {
			mov = p_data.Mov;
			movChanged = true;
		}
		if (p_data.MpSpecified) {
			mp = p_data.Mp;
			mpChanged = true;
		}
		if (p_data.MpreSpecified) {
			mpre = p_data.Mpre;
			mpreChanged = true;
		}
		if (p_data.NameSpecified) {
			name = p_data.Name;
			nameChanged = true;
		}
		if (p_data.RpSpecified) {
			rp = p_data.Rp;
			rpChanged = true;
		}
		if(p_data.EpSpecified)
		{
		    ep = p_data.Ep;
		    epChanged = true;
		}
		if (p_data.PositionChanged == 1) {
			position.SetPoint (p_data.Position);
			positionChanged = true;
		}
		if (p_data.RadiusSpecified) {
			radius = p_data.Radius;
			radiusChanged = true;
		}
		if (p_data.ReviveSpecified) {
			revive = p_data.Revive;
			reviveChanged = true;
		}
        if (p_data.ReviveCountdownSpecified) {
            reviveCountdown = p_data.ReviveCountdown;
            reviveCountdownChanged = true;
        }
		if (p_data.SpellptSpecified) {
			spellpt = p_data.Spellpt;
			spellptChanged = true;
		}
		if (p_data.SpellptpctSpecified) {
			spellptpct = p_data.Spellptpct;
			spellptpctChanged = true;
		}
		if (p_data.SvpSpecified) {
			svp = p_data.Svp;
			svpChanged = true;
		}
		if (p_data.VisionSpecified) {
			vision = p_data.Vision;
			visionChanged = true;
		}
		if (p_data.XpSpecified) {
			xp = p_data.Xp;
			xpChanged = true;
		}
		if (p_data.XpARangeSpecified) {
			xpARange = p_data.XpARange;
			xpARangeChanged = true;
		}
		if (p_data.TotalGoldSpecified) {
			totalGold = p_data.TotalGold;
			totalGoldChanged = true;
		}
		if (p_data.LastHitCountSpecified) {
			lastHitCount = p_data.LastHitCount;
			lastHitCountChanged = true;
		}
		if (p_data.DotaCountSpecified) {
			dotaCount = p_data.DotaCount;
			dotaCountChanged = true;
		}
		// A SkillLevelChanged of 1 marks the list as sent. An empty SkillLevel list still sets
		// skillLevelChanged but changes no skill.
		if (p_data.SkillLevelChanged == 1) {
            // Skill entries are merged the same way as in copyData, keyed by SkillId.
            for (int i = 0; i < p_data.SkillLevel.Count; i++)
            {
				// The merge writes into this object's own skills, which initData never clears.
				// This instance therefore accumulates every skill from past messages, and a later
				// copyData passes all of them on, not just the ones in the latest message.
				PBGameObjectProperty.PBSkillLevel skillStatus = p_data.SkillLevel[i];
				if (skills.ContainsKey (skillStatus.SkillId)) {
					skills [skillStatus.SkillId].level = skillStatus.Level;
					skills [skillStatus.SkillId].cd = skillStatus.Cd;
					skills [skillStatus.SkillId].fullcd = skillStatus.Fullcd;
				} else {
					SkillStatus status = new SkillStatus ();
					status.skillid = skillStatus.SkillId;
					status.level = skillStatus.Level;
					status.cd = skillStatus.Cd;
					status.fullcd = skillStatus.Fullcd;
					// Keying by SkillId makes each dictionary key equal the entry's skillid, which
					// is what copyData relies on when it looks entries up by skillid.
					skills.Add (skillStatus.SkillId, status);
					skillsList.Add (status);
				}
			}
			skillLevelChanged = true;
		}
		// Any list object handed out from an earlier message is dropped rather than updated here.
		// copyData, by contrast, refills the target's existing list.
		if (p_data.EqumentsChanged == 1) {
			// Equipment is replaced by a new list from the converter, not merged.
			equipments = PBConvertor.ToModelList(p_data.Equments);
			// The flag is set whatever the converter returns. If the result is null, copyData
			// skips the equipment branch and the target keeps its current list.
			equmentsChanged = true;
		}
		if (p_data.LiveTimeSpecified) {
			LiveTime = p_data.LiveTime;
			liveTimeChanged = true;
		}
		// These statistics are copied and their Changed flags set.
		if (p_data.ZuigaoDuoshaSpecified) {
			ZuigaoDuosha = p_data.ZuigaoDuosha;
			zuigaoDuoshaChanged = true;
		}
		if (p_data.ZuigaoLianshaSpecified) {
			ZuigaoLiansha = p_data.ZuigaoLiansha;
			zuigao_lianshaChanged = true;
		}
		if (p_data.ShanghaishuchuHeroSpecified) {
			ShanghaishuchuHero = p_data.ShanghaishuchuHero;
			shanghaishuchu_heroChanged = true;
		}
		// This is guarded by ShanghaishuchuAdHeroSpecified and reads ShanghaishuchuAdHero.
		if (p_data.ShanghaishuchuAdHeroSpecified) {
			ShanghaishuchuAdHero = p_data.ShanghaishuchuAdHero;
			shanghaishuchu_ad_heroChanged = true;
		}
		if (p_data.ShanghaishuchuApHeroSpecified) {
			ShanghaishuchuApHero = p_data.ShanghaishuchuApHero;
			shanghaishuchu_ap_heroChanged = true;
		}
		if (p_data.ShanghaishuchuSpecified) {
			Shanghaishuchu = p_data.Shanghaishuchu;
			shanghaishuchuChanged = true;
		}
		if (p_data.ShanghaishuchuApSpecified) {
			ShanghaishuchuAp = p_data.ShanghaishuchuAp;
			shanghaishuchu_apChanged = true;
		}
		if (p_data.ShanghaishuchuAdSpecified) {
			ShanghaishuchuAd = p_data.ShanghaishuchuAd;
			shanghaishuchu_adChanged = true;
		}
		if (p_data.ShanghaishuchuMaxCritSpecified) {
			ShanghaishuchuMaxCrit = p_data.ShanghaishuchuMaxCrit;
			shanghaishuchu_max_critChanged = true;
		}
		if (p_data.HuifushengmingSpecified) {
			Huifushengming = p_data.Huifushengming;
			huifushengmingChanged = true;
		}
		if (p_data.ChengshoushanghaiSpecified) {
			Chengshoushanghai = p_data.Chengshoushanghai;
			chengshoushanghaiChanged = true;
		}
		if (p_data.ChengshoushanghaiAdSpecified) {
			ChengshoushanghaiAd = p_data.ChengshoushanghaiAd;
			chengshoushanghai_adChanged = true;
		}
		if (p_data.ChengshoushanghaiApSpecified) {
			ChengshoushanghaiAp = p_data.ChengshoushanghaiAp;
			chengshoushanghai_apChanged = true;
		}
		if (p_data.JishayeguaiSpecified) {
			Jishayeguai = p_data.Jishayeguai;
			jishayeguaiChanged = true;
		}
		if (p_data.SiwangshijianSpecified) {
			Siwangshijian = p_data.Siwangshijian;
			siwangshijianChanged = true;
		}
	}

    /// <summary>
    /// One equipped item as held on the client.
    /// </summary>
    public class Equipment
    {

        public string Name { get; set; }
        public string EqumentId { get; set; }
        public int Acc { get; set; }

        public void CopyData(Equipment equipment)
        {
            // A null source or a copy onto itself does nothing.
            if (equipment == null || equipment == this)
                return;
            // These three properties are the whole of Equipment's state, so the copy is complete.
            // The strings are shared by reference.
            Name = equipment.Name;
            EqumentId = equipment.EqumentId;
            Acc = equipment.Acc;
        }
    }

}

/**
 * 技能状态
 */
public class SkillStatus
{
	/// <summary>
	/// Both merge paths use skillid as the key in the skills dictionary, and it is never changed
	/// after the entry is created.
	/// </summary>
	public string skillid;
	public int  level;
	public int cd;
	public int fullcd;
}
