/*
 * Defines a protobuf-net message with player data, statistical_info entries, game time, map id,
 * game type, game id, win_camp, game_end_way and a list of nested PBRewardInfo records. Every
 * scalar keeps a nullable backing field, and the public getter substitutes a default ("" for
 * strings, 0 for ints, 8 for Cmd) while that field is null. The Specified/ShouldSerialize pair
 * means only assigned values reach the wire. Repeated fields are readonly lists created with the
 * object, so callers add to them rather than assign them. PBRewardInfo repeats the same pattern
 * and is reached only through Rewards.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Protobuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PBChangeStatisticalPanelResponse")]
  public class PBChangeStatisticalPanelResponse : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Each of these stays null until it is assigned or read from the wire; null is what the
    /// Specified properties test.
    /// </summary>
    private string _cmdDesc = null;
    private int? _cmd = null;
    private int? _gameTime = null;
    private string _mapId = null;
    private int? _gameType = null;
    private string _gameId = null;
    private string _winCamp = null;
    private int? _gameEndWay = null;
    [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name = @"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      get => _cmdDesc ?? "cd_change_statistical_panel";
      set => _cmdDesc = value;
    }

    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool CmdDescSpecified {
      get => _cmdDesc != null;
      set => _cmdDesc = value ? CmdDesc : default;
    }

    private bool ShouldSerializeCmdDesc() => CmdDescSpecified;
    private void ResetCmdDesc() => CmdDescSpecified = false;

    /// <summary>
    /// Reads as 8 when unset; any explicit assignment, including 8, is serialized.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Cmd
    {
      get => _cmd ?? 8;
      set => _cmd = value;
    }

    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool CmdSpecified {
      get => _cmd.HasValue;
      set { if(value == (_cmd==null)) _cmd = value ? Cmd : (int?)null; }
    }

    private bool ShouldSerializeCmd() => CmdSpecified;
    private void ResetCmd() => CmdSpecified = false;

    private readonly List<PBUserGameData> _data = new List<PBUserGameData>();
    [global::ProtoBuf.ProtoMember(2, Name = @"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<PBUserGameData> Data => _data;

    /// <summary>
    /// The element type is a separate message; every entry is written as its own tag-3 record in
    /// list order, and an empty list writes nothing.
    /// </summary>
    private readonly List<PBStringPBGameObjectPropertyEntry> _statisticalInfo = new List<PBStringPBGameObjectPropertyEntry>();
    [global::ProtoBuf.ProtoMember(3, Name = @"statistical_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<PBStringPBGameObjectPropertyEntry> StatisticalInfo => _statisticalInfo;

    /// <summary>
    /// Reads 0 when absent, so GameTime alone cannot tell an unset time from a 0 time;
    /// GameTimeSpecified makes the difference.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"game_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int GameTime
    {
      get => _gameTime ?? 0;
      set => _gameTime = value;
    }

    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool GameTimeSpecified {
      get => _gameTime.HasValue;
      // Example: _gameTime holds 0 and GameTimeSpecified is set to true; value is true but
      // _gameTime==null is false, so nothing changes and the explicit 0 stays.
      set { if(value == (_gameTime==null)) _gameTime = value ? GameTime : (int?)null; }
    }

    private bool ShouldSerializeGameTime() => GameTimeSpecified;
    private void ResetGameTime() => GameTimeSpecified = false;

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"map_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string MapId
    {
      get => _mapId ?? "";
      set => _mapId = value;
    }

    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool MapIdSpecified {
      get => _mapId != null;
      set => _mapId = value ? MapId : default;
    }

    private bool ShouldSerializeMapId() => MapIdSpecified;
    private void ResetMapId() => MapIdSpecified = false;

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"game_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int GameType
    {
      get => _gameType ?? 0;
      set => _gameType = value;
    }

    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool GameTypeSpecified {
      get => _gameType.HasValue;
      // Same guard: setting false on an unset _gameType is a no-op, and setting false on a set one
      // drops the value to null rather than to 0.
      set { if(value == (_gameType==null)) _gameType = value ? GameType : (int?)null; }
    }

    private bool ShouldSerializeGameType() => GameTypeSpecified;
    private void ResetGameType() => GameTypeSpecified = false;

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"game_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string GameId
    {
      get => _gameId ?? "";
      set => _gameId = value;
    }

    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool GameIdSpecified {
      get => _gameId != null;
      set => _gameId = value ? GameId : default;
    }

    private bool ShouldSerializeGameId() => GameIdSpecified;
    private void ResetGameId() => GameIdSpecified = false;

    /// <summary>
    /// Tags jump from 7 to 10; incoming fields with tags 8 or 9 match no member and are retained
    /// through extensionObject.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"win_camp", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string WinCamp
    {
      get => _winCamp ?? "";
      set => _winCamp = value;
    }

    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool WinCampSpecified {
      get => _winCamp != null;
      set => _winCamp = value ? WinCamp : default;
    }

    private bool ShouldSerializeWinCamp() => WinCampSpecified;
    private void ResetWinCamp() => WinCampSpecified = false;

    /// <summary>
    /// TwosComplement means a plain varint int32, so a negative GameEndWay takes ten bytes on the
    /// wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"game_end_way", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int GameEndWay
    {
      get => _gameEndWay ?? 0;
      set => _gameEndWay = value;
    }

    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool GameEndWaySpecified {
      get => _gameEndWay.HasValue;
      set { if(value == (_gameEndWay==null)) _gameEndWay = value ? GameEndWay : (int?)null; }
    }

    private bool ShouldSerializeGameEndWay() => GameEndWaySpecified;
    private void ResetGameEndWay() => GameEndWaySpecified = false;

    /// <summary>
    /// Nested message holding one reward record; it has its own extension store and is serialized
    /// inside Rewards entries under tag 12.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PBRewardInfo")]
    public class PBRewardInfo : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Tag 1 (Uid) is declared after tags 2 to 5 below; protobuf-net identifies members by tag,
      /// so this order has no effect on the wire.
      /// </summary>
      private string _uid = null;
      private int? _level = null;
      private int? _shirk = null;
      /// <summary>
      /// Not marked IsPacked, so each int is written with its own tag-2 key; nothing here keeps the
      /// gold, xp and coupon lists the same length.
      /// </summary>
      private readonly List<int> _rewardGold = new List<int>();
      [global::ProtoBuf.ProtoMember(2, Name = @"reward_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public List<int> RewardGold => _rewardGold;

      private readonly List<int> _rewardXp = new List<int>();
      [global::ProtoBuf.ProtoMember(3, Name = @"reward_xp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public List<int> RewardXp => _rewardXp;

      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int Level
      {
        get => _level ?? 0;
        set => _level = value;
      }

      [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
      public bool LevelSpecified {
        get => _level.HasValue;
        // Only toggles presence: true on an unset level stores 0 and makes it serialized, and
        // false clears it back to null.
        set { if(value == (_level==null)) _level = value ? Level : (int?)null; }
      }

      private bool ShouldSerializeLevel() => LevelSpecified;
      private void ResetLevel() => LevelSpecified = false;

      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"shirk", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int Shirk
      {
        get => _shirk ?? 0;
        set => _shirk = value;
      }

      [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
      public bool ShirkSpecified {
        get => _shirk.HasValue;
        set { if(value == (_shirk==null)) _shirk = value ? Shirk : (int?)null; }
      }

      private bool ShouldSerializeShirk() => ShirkSpecified;
      private void ResetShirk() => ShirkSpecified = false;

      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string Uid
      {
        get => _uid ?? "";
        set => _uid = value;
      }

      [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
      public bool UidSpecified {
        // True on an absent Uid stores "", so an empty uid is sent; false removes it.
        get => _uid != null;
        set => _uid = value ? Uid : default;
      }

      private bool ShouldSerializeUid() => UidSpecified;
      private void ResetUid() => UidSpecified = false;

      /// <summary>
      /// Tag 6 follows the same rules as RewardGold: never null, an empty list writes nothing, and
      /// elements keep their order.
      /// </summary>
      private readonly List<int> _rewardCoupon = new List<int>();
      [global::ProtoBuf.ProtoMember(6, Name = @"reward_coupon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public List<int> RewardCoupon => _rewardCoupon;

      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
      private global::ProtoBuf.IExtension extensionObject;
    }

    /// <summary>
    /// Each PBRewardInfo is written as a nested tag-12 message in list order; reading into an
    /// existing instance appends new records after any already present.
    /// </summary>
    private readonly List<PBChangeStatisticalPanelResponse.PBRewardInfo> _rewards = new List<PBChangeStatisticalPanelResponse.PBRewardInfo>();
    [global::ProtoBuf.ProtoMember(12, Name = @"rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<PBChangeStatisticalPanelResponse.PBRewardInfo> Rewards => _rewards;

    /// <summary>
    /// Serves the outer message only; PBRewardInfo entries keep their own unknown fields
    /// separately.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    private global::ProtoBuf.IExtension extensionObject;
  }
}
