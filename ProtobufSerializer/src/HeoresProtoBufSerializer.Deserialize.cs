/*
 * Reads protobuf messages for a precompiled protobuf-net type model: the library calls the
 * Deserialize override with a type key, and each case's cast picks at compile time the Read
 * overload that parses that one message type from source. The body is a flat table, one key per
 * type in name order, with nested types placed under their outer type.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using Protobuf;

namespace Protobuf { 
	public sealed partial class HeoresProtoBufSerializer : ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// This part of the precompiled model sends a type key to the matching typed Read overload,
		/// so no reflection is needed at run time. The incoming value is cast to the type for its
		/// key. A non-null value of any other type throws InvalidCastException. A null value passes
		/// the cast as null and goes to Read unchanged. The result is whatever that Read returns.
		/// </summary>
		protected override object Deserialize(int key, object value, ProtoReader source)
		{
			// Keys run from 0 to 272 with no gaps. Each key must name the same type here as in
			// every other key lookup of this model. If one case is moved on its own, messages with
			// that key are read as the wrong type or fail the cast.
			switch (key) {
				// Cases follow the type names compared without regard to case, starting at key 0.
				// If that order is kept, a new type that sorts before PBAddBlackRequest pushes it
				// from 4 to 5, and every later key moves up by one as well.
				case 0: return Read((PBAcceptInviteRequest)value, source); 
				// PBAcceptInviteRoomFullResponse follows PBAcceptInviteRequest because the names
				// first differ at the e of Request and the o of Room, and e sorts before o.
				case 1: return Read((PBAcceptInviteRoomFullResponse)value, source); 
				case 2: return Read((PBAcceptOfflineMatchRequest)value, source); 
				// PBActivateRequest comes after the three PBAccept names since, at the first
				// letter where they differ, t sorts after c.
				case 3: return Read((PBActivateRequest)value, source); 
				case 4: return Read((PBAddBlackRequest)value, source); 
				case 5: return Read((PBAddBlackResponse)value, source); 
				case 6: return Read((PBAddBloodResponse)value, source); 
				case 7: return Read((PBAddFriendRequest)value, source); 
				case 8: return Read((PBAddSpectatorRequest)value, source); 
				case 9: return Read((PBAddSpectatorResponse)value, source); 
				case 10: return Read((PBAllGatewayInfoRequest)value, source); 
				case 11: return Read((PBAllSubServerStatusRequest)value, source); 
				case 12: return Read((PBAnnouncement)value, source); 
				case 13: return Read((PBAnnouncementResponse)value, source); 
				case 14: return Read((PBAuthorizeRequest)value, source); 
				case 15: return Read((PBAuthorizeResponse)value, source); 
				case 16: return Read((PBBanHeroRequest)value, source); 
				case 17: return Read((PBBanHeroResponse)value, source); 
				// PBBaseAddResponse takes 18 ahead of the PBBuff names because a sorts before u,
				// and the three PBBuff outer types then fill 19, 20 and 22 around the nested type
				// at 21.
				case 18: return Read((PBBaseAddResponse)value, source); 
				case 19: return Read((PBBuffAddResponse)value, source); 
				case 20: return Read((PBBuffEffectResponse)value, source); 
				// A nested type takes the key right after its outer type: PBBuffEffectResponse is
				// 20, its PBEffectData is 21, and the next outer name continues at 22.
				case 21: return Read((PBBuffEffectResponse.PBEffectData)value, source); 
				case 22: return Read((PBBuffRefreshResponse)value, source); 
				// PBBuy names follow every PBBuff name since y sorts after f, and within one stem
				// each Request precedes its Response because q sorts before s.
				case 23: return Read((PBBuyEquipmentRequest)value, source); 
				case 24: return Read((PBBuyGoodsRequest)value, source); 
				case 25: return Read((PBBuyGoodsResponse)value, source); 
				case 26: return Read((PBBuyHeroRequest)value, source); 
				case 27: return Read((PBBuyHeroResponse)value, source); 
				// PBCancelMatchRequest and PBCancelMatchResponse at 28 and 29 come before
				// PBCancelOfflineMatchRequest at 30 since m sorts before o.
				case 28: return Read((PBCancelMatchRequest)value, source); 
				case 29: return Read((PBCancelMatchResponse)value, source); 
				case 30: return Read((PBCancelOfflineMatchRequest)value, source); 
				// PBCastSkillCancelResponse at 31 comes after PBCancelOfflineMatchRequest at 30
				// because the names split at n against s.
				case 31: return Read((PBCastSkillCancelResponse)value, source); 
				case 32: return Read((PBCastSkillEffectResponse)value, source); 
				// Two different types are named PBEffectData: this one at 33 and the one at 21.
				// Only the outer name in the cast tells them apart, so it cannot be shortened to
				// the bare nested name.
				case 33: return Read((PBCastSkillEffectResponse.PBEffectData)value, source); 
				case 34: return Read((PBCastSkillPreResponse)value, source); 
				case 35: return Read((PBCastSkillRequest)value, source); 
				// PBChange names follow the PBCast names because h sorts after a, and precede
				// PBCheckTokenRequest at 41 because a sorts before e.
				case 36: return Read((PBChangeBanHeroPanelResponse)value, source); 
				case 37: return Read((PBChangeFinalAdjPanelResponse)value, source); 
				case 38: return Read((PBChangeSelHeroPanelResponse)value, source); 
				case 39: return Read((PBChangeStatisticalPanelResponse)value, source); 
				// The nested PBRewardInfo at 40 follows PBChangeStatisticalPanelResponse at 39
				// under the same rule. The next outer type, PBCheckTokenRequest, comes after it at
				// 41.
				case 40: return Read((PBChangeStatisticalPanelResponse.PBRewardInfo)value, source); 
				case 41: return Read((PBCheckTokenRequest)value, source); 
				case 42: return Read((PBCheckTokenResponse)value, source); 
				// PBClientMsg falls between PBCheckTokenResponse and PBConnectGameFailResponse
				// because l lies between h and o.
				case 43: return Read((PBClientMsg)value, source); 
				case 44: return Read((PBConnectGameFailResponse)value, source); 
				case 45: return Read((PBConnectGameRequest)value, source); 
				case 46: return Read((PBCreateGameRequest)value, source); 
				case 47: return Read((PBCreateGameResponse)value, source); 
				case 48: return Read((PBCreateOfflineMatchRequest)value, source); 
				// PBCreatePrepareRoomRequest follows PBCreateOfflineMatchRequest since p sorts
				// after o, and both follow the two PBCreateGame names because g sorts before o.
				case 49: return Read((PBCreatePrepareRoomRequest)value, source); 
				case 50: return Read((PBDeleteBuffResponse)value, source); 
				case 51: return Read((PBDeleteFriendRequest)value, source); 
				// PBdeleteFriendResponse keeps its lower-case letter. Because the order ignores
				// case, it still sits between PBDeleteFriendRequest at 51 and
				// PBDeleteGameObjectResponse at 53. A case-sensitive sort would move it after
				// every PBD name.
				case 52: return Read((PBdeleteFriendResponse)value, source); 
				case 53: return Read((PBDeleteGameObjectResponse)value, source); 
				// The E names begin at 54 with PBEndWithWinnerResponse, and neither PBEffectData
				// type appears among them, since each is keyed next to its outer type instead.
				case 54: return Read((PBEndWithWinnerResponse)value, source); 
				case 55: return Read((PBEnterGameResponse)value, source); 
				case 56: return Read((PBExitGameResponse)value, source); 
				case 57: return Read((PBFightAllInfoRequest)value, source); 
				case 58: return Read((PBFightAllInfoResponse)value, source); 
				case 59: return Read((PBFightBaseInfoProperty)value, source); 
				case 60: return Read((PBFightSimpleInfoListRequest)value, source); 
				case 61: return Read((PBFightSimpleInfoListResponse)value, source); 
				case 62: return Read((PBFightSimpleInfoProperty)value, source); 
				case 63: return Read((PBForceMoveResponse)value, source); 
				case 64: return Read((PBFriendListRequest)value, source); 
				case 65: return Read((PBFriendListResponse)value, source); 
				// PBGame2ViewMessage sits before PBGameChatRequest at 67 because the digit 2 sorts
				// before any letter, so it comes first among the PBGame names.
				case 66: return Read((PBGame2ViewMessage)value, source); 
				case 67: return Read((PBGameChatRequest)value, source); 
				case 68: return Read((PBGameChatResponse)value, source); 
				case 69: return Read((PBGameDropNotice4ViewRequest)value, source); 
				case 70: return Read((PBGameInfoRequest)value, source); 
				case 71: return Read((PBGameInfoResponse)value, source); 
				case 72: return Read((PBGameNameRequest)value, source); 
				case 73: return Read((PBGameNameResponse)value, source); 
				case 74: return Read((PBGameNoticeResponse)value, source); 
				// PBGameobjAddResponse has a lower-case o, yet sorts before
				// PBGameObjectDieResponse at 76 because, ignoring case, the names share gameobj
				// and then a sorts before e.
				case 75: return Read((PBGameobjAddResponse)value, source); 
				case 76: return Read((PBGameObjectDieResponse)value, source); 
				case 77: return Read((PBGameObjectProperty)value, source); 
				// PBEqument at 78 and PBSkillLevel at 79 are both nested in PBGameObjectProperty
				// at 77. Siblings are ordered among themselves by name, and
				// PBGameObjsRebuildRequest continues at 80.
				case 78: return Read((PBGameObjectProperty.PBEqument)value, source); 
				case 79: return Read((PBGameObjectProperty.PBSkillLevel)value, source); 
				case 80: return Read((PBGameObjsRebuildRequest)value, source); 
				case 81: return Read((PBGameObjsRebuildResponse)value, source); 
				case 82: return Read((PBGameOverResponse)value, source); 
				case 83: return Read((PBGameRoomOverviewRequest)value, source); 
				case 84: return Read((PBGameRoomOverviewResponse)value, source); 
				// The nested PBGameRoomOverview takes 85 right after its outer type at 84, so
				// PBGameStartResponse moves on to 86.
				case 85: return Read((PBGameRoomOverviewResponse.PBGameRoomOverview)value, source); 
				case 86: return Read((PBGameStartResponse)value, source); 
				case 87: return Read((PBGameSummary)value, source); 
				case 88: return Read((PBGameViewRequest)value, source); 
				case 89: return Read((PBGameViewResponse)value, source); 
				// PBGatewayInfo at 90 follows the PBGame names because t sorts after m, and
				// PBGetStatisticalInfoRequest at 93 follows the PBGateway names because e sorts
				// after a.
				case 90: return Read((PBGatewayInfo)value, source); 
				case 91: return Read((PBGatewayInfoRequest)value, source); 
				case 92: return Read((PBGatewayInfoResponse)value, source); 
				case 93: return Read((PBGetStatisticalInfoRequest)value, source); 
				// PBGetStatisticalInfoRequest at 93 precedes the three PBGoods names because e
				// sorts before o.
				case 94: return Read((PBGoodsInfoListRequest)value, source); 
				case 95: return Read((PBGoodsInfoListResponse)value, source); 
				case 96: return Read((PBGoodsInfoProperty)value, source); 
				// PBHairSurrenderRequest opens the H names ahead of PBHeartbeat at 98 because a
				// sorts before e.
				case 97: return Read((PBHairSurrenderRequest)value, source); 
				case 98: return Read((PBHeartbeat)value, source); 
				case 99: return Read((PBHeroAddResponse)value, source); 
				// PBHeroAddResponse, PBHeroGameData and the PBHeroList pair run from 99 to 102 in
				// the order of a, g and l.
				case 100: return Read((PBHeroGameData)value, source); 
				case 101: return Read((PBHeroListRequest)value, source); 
				case 102: return Read((PBHeroListResponse)value, source); 
				case 103: return Read((PBInbornListRequest)value, source); 
				case 104: return Read((PBInbornListResponse)value, source); 
				case 105: return Read((PBInformationResponse)value, source); 
				// PBInviteFriend4AcceptPlayerResponse precedes PBInviteFriendRequest at 107: after
				// the shared PBInviteFriend, the digit 4 sorts before the letter R.
				case 106: return Read((PBInviteFriend4AcceptPlayerResponse)value, source); 
				case 107: return Read((PBInviteFriendRequest)value, source); 
				case 108: return Read((PBInviteFriendResponse)value, source); 
				case 109: return Read((PBJoinGameRequest)value, source); 
				case 110: return Read((PBJoinGameResponse)value, source); 
				case 111: return Read((PBJoinRobotRoomRequest)value, source); 
				case 112: return Read((PBJoinRobotRoomResponse)value, source); 
				case 113: return Read((PBJoinRobotTableRequest)value, source); 
				case 114: return Read((PBJoinRobotTableResponse)value, source); 
				case 115: return Read((PBKickFromPrepareRoomRequest)value, source); 
				case 116: return Read((PBKickUserResponse)value, source); 
				case 117: return Read((PBLeaveGameRequest)value, source); 
				case 118: return Read((PBLeaveGameResponse)value, source); 
				// PBLevelRobotRoomRequest follows PBLeaveGameResponse at 118 because v sorts after
				// a; within the PBLevel names Robot precedes Up since r sorts before u, and Room
				// precedes Table since r sorts before t.
				case 119: return Read((PBLevelRobotRoomRequest)value, source); 
				case 120: return Read((PBLevelRobotRoomResponse)value, source); 
				case 121: return Read((PBLevelRobotTableRequest)value, source); 
				case 122: return Read((PBLevelRobotTableResponse)value, source); 
				case 123: return Read((PBLevelUpResponse)value, source); 
				case 124: return Read((PBLobbyChatRequest)value, source); 
				case 125: return Read((PBLobbyChatResponse)value, source); 
				case 126: return Read((PBLobbyListRequest)value, source); 
				case 127: return Read((PBLobbyListResponse)value, source); 
				case 128: return Read((PBLobbyLoginRequest)value, source); 
				case 129: return Read((PBLobbyLoginResponse)value, source); 
				// PBLoginOtherGatewayRequest comes after the PBLobby names since g sorts after b,
				// and PBLoginRequest at 136 comes after the PBLoginQuery names since r sorts after
				// q.
				case 130: return Read((PBLoginOtherGatewayRequest)value, source); 
				case 131: return Read((PBLoginPrizeResponse)value, source); 
				case 132: return Read((PBLoginQueryGameStateRequest)value, source); 
				case 133: return Read((PBLoginQueryGameStateResponse)value, source); 
				case 134: return Read((PBLoginQueryOnlineRequest)value, source); 
				case 135: return Read((PBLoginQueryOnlineResponse)value, source); 
				case 136: return Read((PBLoginRequest)value, source); 
				// PBMapIdRobotRoomsEntry opens the M names at 137 before
				// PBMatchGameCompleteRequest because p sorts before t.
				case 137: return Read((PBMapIdRobotRoomsEntry)value, source); 
				case 138: return Read((PBMatchGameCompleteRequest)value, source); 
				case 139: return Read((PBMatchStatisticRequest)value, source); 
				case 140: return Read((PBMatchStatisticResponse)value, source); 
				// PBMessage at 141 follows every PBMa name and precedes PBMobileInfoRequest, as e
				// lies between a and o.
				case 141: return Read((PBMessage)value, source); 
				case 142: return Read((PBMobileInfoRequest)value, source); 
				case 143: return Read((PBMonsterAddResponse)value, source); 
				// The nested PBMonsterElement takes 144 right after PBMonsterAddResponse at 143
				// and before PBMonsterGroupView at 145.
				case 144: return Read((PBMonsterAddResponse.PBMonsterElement)value, source); 
				case 145: return Read((PBMonsterGroupView)value, source); 
				case 146: return Read((PBMoveRequest)value, source); 
				case 147: return Read((PBMoveResponse)value, source); 
				case 148: return Read((PBNickNameHero)value, source); 
				case 149: return Read((PBNotActivateResponse)value, source); 
				case 150: return Read((PBNoticeAddFriendResponse)value, source); 
				case 151: return Read((PBNoticeGameStartRequest)value, source); 
				case 152: return Read((PBObjectReviveResponse)value, source); 
				case 153: return Read((PBPackageResponse)value, source); 
				// PBPingRequest at 154 follows PBPackageResponse at 153 because i sorts after a,
				// and comes before every PBPlay name because i sorts before l.
				case 154: return Read((PBPingRequest)value, source); 
				case 155: return Read((PBPingResponse)value, source); 
				case 156: return Read((PBPlayCasualActionRequest)value, source); 
				case 157: return Read((PBPlayCasualActionResponse)value, source); 
				case 158: return Read((PBPlayerEqumentsResponse)value, source); 
				case 159: return Read((PBPlayerFightInfoRequest)value, source); 
				case 160: return Read((PBPlayerFightInfoResponse)value, source); 
				// The nested PBGameTypeInfo is keyed at 161 under PBPlayerFightInfoResponse, far
				// from the PBGame names at 66 to 89, because a nested type's place comes from its
				// outer type.
				case 161: return Read((PBPlayerFightInfoResponse.PBGameTypeInfo)value, source); 
				case 162: return Read((PBPlayerFind)value, source); 
				case 163: return Read((PBPlayerGameData)value, source); 
				case 164: return Read((PBPlayerInfo)value, source); 
				case 165: return Read((PBPlayerReconnectGameResponse)value, source); 
				case 166: return Read((PBPlayerSessionClosedRequest)value, source); 
				case 167: return Read((PBPlayerSessionClosedResponse)value, source); 
				case 168: return Read((PBPlayingListRequest)value, source); 
				case 169: return Read((PBPlayingListResponse)value, source); 
				// PBPoint3D at 170 falls between PBPlayingListResponse and PBPreLoginRequest, as o
				// lies between l and r.
				case 170: return Read((PBPoint3D)value, source); 
				case 171: return Read((PBPreLoginRequest)value, source); 
				case 172: return Read((PBPreLoginResponse)value, source); 
				case 173: return Read((PBPrepareOverRequest)value, source); 
				case 174: return Read((PBPrepareOverResponse)value, source); 
				case 175: return Read((PBPropertyBroadcastResponse)value, source); 
				case 176: return Read((PBQueryGameTimeRequest)value, source); 
				case 177: return Read((PBQueryGameTimeResponse)value, source); 
				case 178: return Read((PBQueryPlayerByNicknameRequest)value, source); 
				case 179: return Read((PBQueryPlayerByNicknameResponse)value, source); 
				// PBRanking takes 180 ahead of PBRankingListRequest at 181 because a name that is
				// the start of a longer one sorts first, and PBRefreshInborn at 185 follows the
				// same rule.
				case 180: return Read((PBRanking)value, source); 
				case 181: return Read((PBRankingListRequest)value, source); 
				case 182: return Read((PBRankingListResponse)value, source); 
				case 183: return Read((PBReconnectGameRequest)value, source); 
				case 184: return Read((PBReconnectGameResponse)value, source); 
				case 185: return Read((PBRefreshInborn)value, source); 
				case 186: return Read((PBRefreshInbornRequest)value, source); 
				case 187: return Read((PBRefreshInbornResponse)value, source); 
				case 188: return Read((PBRefreshNewPlayerGuideRequest)value, source); 
				case 189: return Read((PBRefreshSkillResponse)value, source); 
				case 190: return Read((PBRefreshTokenRequest)value, source); 
				case 191: return Read((PBRefreshTokenResponse)value, source); 
				case 192: return Read((PBRegisterNickNameRequest)value, source); 
				case 193: return Read((PBRegisterNickNameResponse)value, source); 
				case 194: return Read((PBRegisterRequest)value, source); 
				case 195: return Read((PBRegisterResponse)value, source); 
				case 196: return Read((PBRejectInviteRequest)value, source); 
				case 197: return Read((PBRejectInviteResponse)value, source); 
				case 198: return Read((PBRemindRequest)value, source); 
				case 199: return Read((PBRemindResponse)value, source); 
				case 200: return Read((PBReplaceSumSkillRequest)value, source); 
				case 201: return Read((PBReplaceSumSkillResponse)value, source); 
				// PBReplyPBAddFriendRequest follows the PBReplace names because y sorts after a,
				// and the PB inside the name is ordered as plain letters.
				case 202: return Read((PBReplyPBAddFriendRequest)value, source); 
				case 203: return Read((PBReplyPBAddFriendResponse)value, source); 
				// PBResCache follows every PBRep name since s sorts after p, and precedes the
				// PBRobot names since e sorts before o.
				case 204: return Read((PBResCache)value, source); 
				case 205: return Read((PBRobotNoticeResponse)value, source); 
				// PBRobotRoom at 206 precedes PBRobotRoomListRequest at 207, and PBRobotTable at
				// 209 precedes PBRobotTablePlayer at 210, under the same rule that a name sorts
				// before any longer name it starts.
				case 206: return Read((PBRobotRoom)value, source); 
				case 207: return Read((PBRobotRoomListRequest)value, source); 
				case 208: return Read((PBRobotRoomListResponse)value, source); 
				case 209: return Read((PBRobotTable)value, source); 
				case 210: return Read((PBRobotTablePlayer)value, source); 
				// PBRollingSubtitles comes after every PBRobot name because l sorts after b, and
				// before PBRoomInfo at 213 because l sorts before o.
				case 211: return Read((PBRollingSubtitles)value, source); 
				case 212: return Read((PBRollingSubtitlesResponse)value, source); 
				case 213: return Read((PBRoomInfo)value, source); 
				case 214: return Read((PBRoomInfoRequest)value, source); 
				case 215: return Read((PBRoomInfoResponse)value, source); 
				case 216: return Read((PBRoomUserGameDatasRequest)value, source); 
				case 217: return Read((PBRoomUserGameDatasResponse)value, source); 
				case 218: return Read((PBSelectCampReadyRequest)value, source); 
				case 219: return Read((PBSelectCampRequest)value, source); 
				case 220: return Read((PBSelectCampResponse)value, source); 
				case 221: return Read((PBSelectHeroRequest)value, source); 
				case 222: return Read((PBSelectHeroResponse)value, source); 
				case 223: return Read((PBSelectInbornRequest)value, source); 
				case 224: return Read((PBSelectInbornResponse)value, source); 
				case 225: return Read((PBSelectSkinRequest)value, source); 
				case 226: return Read((PBSelectSkinResponse)value, source); 
				case 227: return Read((PBSelectSumSkillRequest)value, source); 
				case 228: return Read((PBSelectSumSkillResponse)value, source); 
				case 229: return Read((PBSellEquipmentRequest)value, source); 
				// PBServerInfo follows PBSellEquipmentRequest at 229 since r sorts after l, and
				// PBShopAddResponse at 231 then follows because h sorts after e.
				case 230: return Read((PBServerInfo)value, source); 
				case 231: return Read((PBShopAddResponse)value, source); 
				case 232: return Read((PBSingleMatchGameRequest)value, source); 
				case 233: return Read((PBSkillLevelUpRequest)value, source); 
				case 234: return Read((PBSkillLevelUpResponse)value, source); 
				case 235: return Read((PBSoldierAddResponse)value, source); 
				case 236: return Read((PBStartLoadingMessage)value, source); 
				case 237: return Read((PBStartLoadingResponse)value, source); 
				case 238: return Read((PBStopRequest)value, source); 
				case 239: return Read((PBStopResponse)value, source); 
				// The five PBString...Entry types, 240 to 244, each have their own key and reader
				// like any other message. PBStringPBGameObjectPropertyEntry at 243 is a separate
				// type from PBGameObjectProperty at 77.
				case 240: return Read((PBStringDoubleEntry)value, source); 
				case 241: return Read((PBStringFloatEntry)value, source); 
				case 242: return Read((PBStringIntEntry)value, source); 
				case 243: return Read((PBStringPBGameObjectPropertyEntry)value, source); 
				case 244: return Read((PBStringStringEntry)value, source); 
				// PBSummonsAddResponse follows the five PBString names since u sorts after t.
				case 245: return Read((PBSummonsAddResponse)value, source); 
				// PBSurrenderEndResponse at 246 precedes PBSurrenderRequest at 247 because E sorts
				// before R, and both follow PBSummonsAddResponse because r sorts after m.
				case 246: return Read((PBSurrenderEndResponse)value, source); 
				case 247: return Read((PBSurrenderRequest)value, source); 
				case 248: return Read((PBSurrenderResponse)value, source); 
				// The PBTestActivationCode names at 249 and 250 open the T names ahead of
				// PBTobeSpectator since e sorts before o.
				case 249: return Read((PBTestActivationCodeRequest)value, source); 
				case 250: return Read((PBTestActivationCodeResponse)value, source); 
				case 251: return Read((PBTobeSpectatorRequest)value, source); 
				case 252: return Read((PBTobeSpectatorResponse)value, source); 
				case 253: return Read((PBTowerAddResponse)value, source); 
				// PBUnvalidTockenResponse opens the U names at 254 because n sorts before p and s.
				case 254: return Read((PBUnvalidTockenResponse)value, source); 
				case 255: return Read((PBUpdateIconRequest)value, source); 
				case 256: return Read((PBUpdateIconResponse)value, source); 
				case 257: return Read((PBUpdatePlayerStateResponse)value, source); 
				case 258: return Read((PBUpdateRobotTableInfoResponse)value, source); 
				// PBUseHeroProperty at 259 precedes PBUserGameData at 260 because, after the
				// shared PBUse, h sorts before r.
				case 259: return Read((PBUseHeroProperty)value, source); 
				case 260: return Read((PBUserGameData)value, source); 
				// The nested PBInbornDetail at 261 sits between PBUserGameData and
				// PBUserLoadingRequest, which continues the outer names at 262.
				case 261: return Read((PBUserGameData.PBInbornDetail)value, source); 
				case 262: return Read((PBUserLoadingRequest)value, source); 
				case 263: return Read((PBUserLoadingResponse)value, source); 
				case 264: return Read((PBUserReadyRequest)value, source); 
				case 265: return Read((PBUserReadyResponse)value, source); 
				case 266: return Read((PBViewMatchRequest)value, source); 
				case 267: return Read((PBViewMatchResponse)value, source); 
				case 268: return Read((PBWardAddResponse)value, source); 
				// PBWaterAddResponse follows PBWardAddResponse at 268 because the names split at t
				// against r.
				case 269: return Read((PBWaterAddResponse)value, source); 
				// Names without the PB prefix use the same ordering. RefreshPBUserGameData,
				// ServerRegister and ServerStatus come last only because R and S sort after P.
				case 270: return Read((RefreshPBUserGameData)value, source); 
				// ServerRegister precedes ServerStatus because, after the shared Server, r sorts
				// before s.
				case 271: return Read((ServerRegister)value, source); 
				// ServerStatus at 272 is the last case and the highest key that reaches a Read, so
				// a type sorting after it in this order would take 273.
				case 272: return Read((ServerStatus)value, source); 
			}
			// Any key outside 0 to 272, negatives included, falls through to here and yields null
			// instead of throwing. In that case the reader is never touched and no bytes are
			// consumed. Callers must treat null as an unknown type, not as an empty message.
			return null;
		}
	}
}
