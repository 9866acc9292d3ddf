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
		protected internal override object Deserialize(int key, object value, ProtoReader source)
		{
			// Keys run from 0 to 272 with no gaps. Each key must name the same type here as in
			// every other key lookup of this model. If one case is moved on its own, messages with
			// that key are read as the wrong type or fail the cast.
			switch (key) {
				// Cases follow the type names compared without regard to case, starting at key 0.
				// If that order is kept, a new type that sorts before PBAddBlackRequest pushes it
				// from 4 to 5, and every later key moves up by one as well.
				case 0: return this.Read((PBAcceptInviteRequest)value, source); 
				case 1: return this.Read((PBAcceptInviteRoomFullResponse)value, source); 
				case 2: return this.Read((PBAcceptOfflineMatchRequest)value, source); 
				case 3: return this.Read((PBActivateRequest)value, source); 
				case 4: return this.Read((PBAddBlackRequest)value, source); 
				case 5: return this.Read((PBAddBlackResponse)value, source); 
				case 6: return this.Read((PBAddBloodResponse)value, source); 
				case 7: return this.Read((PBAddFriendRequest)value, source); 
				case 8: return this.Read((PBAddSpectatorRequest)value, source); 
				case 9: return this.Read((PBAddSpectatorResponse)value, source); 
				case 10: return this.Read((PBAllGatewayInfoRequest)value, source); 
				case 11: return this.Read((PBAllSubServerStatusRequest)value, source); 
				case 12: return this.Read((PBAnnouncement)value, source); 
				case 13: return this.Read((PBAnnouncementResponse)value, source); 
				case 14: return this.Read((PBAuthorizeRequest)value, source); 
				case 15: return this.Read((PBAuthorizeResponse)value, source); 
				case 16: return this.Read((PBBanHeroRequest)value, source); 
				case 17: return this.Read((PBBanHeroResponse)value, source); 
				case 18: return this.Read((PBBaseAddResponse)value, source); 
				case 19: return this.Read((PBBuffAddResponse)value, source); 
				case 20: return this.Read((PBBuffEffectResponse)value, source); 
				// A nested type takes the key right after its outer type: PBBuffEffectResponse is
				// 20, its PBEffectData is 21, and the next outer name continues at 22.
				case 21: return this.Read((PBBuffEffectResponse.PBEffectData)value, source); 
				case 22: return this.Read((PBBuffRefreshResponse)value, source); 
				case 23: return this.Read((PBBuyEquipmentRequest)value, source); 
				case 24: return this.Read((PBBuyGoodsRequest)value, source); 
				case 25: return this.Read((PBBuyGoodsResponse)value, source); 
				case 26: return this.Read((PBBuyHeroRequest)value, source); 
				case 27: return this.Read((PBBuyHeroResponse)value, source); 
				case 28: return this.Read((PBCancelMatchRequest)value, source); 
				case 29: return this.Read((PBCancelMatchResponse)value, source); 
				case 30: return this.Read((PBCancelOfflineMatchRequest)value, source); 
				case 31: return this.Read((PBCastSkillCancelResponse)value, source); 
				case 32: return this.Read((PBCastSkillEffectResponse)value, source); 
				// Two different types are named PBEffectData: this one at 33 and the one at 21.
				// Only the outer name in the cast tells them apart, so it cannot be shortened to
				// the bare nested name.
				case 33: return this.Read((PBCastSkillEffectResponse.PBEffectData)value, source); 
				case 34: return this.Read((PBCastSkillPreResponse)value, source); 
				case 35: return this.Read((PBCastSkillRequest)value, source); 
				case 36: return this.Read((PBChangeBanHeroPanelResponse)value, source); 
				case 37: return this.Read((PBChangeFinalAdjPanelResponse)value, source); 
				case 38: return this.Read((PBChangeSelHeroPanelResponse)value, source); 
				case 39: return this.Read((PBChangeStatisticalPanelResponse)value, source); 
				// The nested PBRewardInfo at 40 follows PBChangeStatisticalPanelResponse at 39
				// under the same rule. The next outer type, PBCheckTokenRequest, comes after it at
				// 41.
				case 40: return this.Read((PBChangeStatisticalPanelResponse.PBRewardInfo)value, source); 
				case 41: return this.Read((PBCheckTokenRequest)value, source); 
				case 42: return this.Read((PBCheckTokenResponse)value, source); 
				case 43: return this.Read((PBClientMsg)value, source); 
				case 44: return this.Read((PBConnectGameFailResponse)value, source); 
				case 45: return this.Read((PBConnectGameRequest)value, source); 
				case 46: return this.Read((PBCreateGameRequest)value, source); 
				case 47: return this.Read((PBCreateGameResponse)value, source); 
				case 48: return this.Read((PBCreateOfflineMatchRequest)value, source); 
				case 49: return this.Read((PBCreatePrepareRoomRequest)value, source); 
				case 50: return this.Read((PBDeleteBuffResponse)value, source); 
				case 51: return this.Read((PBDeleteFriendRequest)value, source); 
				// PBdeleteFriendResponse keeps its lower-case letter. Because the order ignores
				// case, it still sits between PBDeleteFriendRequest at 51 and
				// PBDeleteGameObjectResponse at 53. A case-sensitive sort would move it after
				// every PBD name.
				case 52: return this.Read((PBdeleteFriendResponse)value, source); 
				case 53: return this.Read((PBDeleteGameObjectResponse)value, source); 
				case 54: return this.Read((PBEndWithWinnerResponse)value, source); 
				case 55: return this.Read((PBEnterGameResponse)value, source); 
				case 56: return this.Read((PBExitGameResponse)value, source); 
				case 57: return this.Read((PBFightAllInfoRequest)value, source); 
				case 58: return this.Read((PBFightAllInfoResponse)value, source); 
				case 59: return this.Read((PBFightBaseInfoProperty)value, source); 
				case 60: return this.Read((PBFightSimpleInfoListRequest)value, source); 
				case 61: return this.Read((PBFightSimpleInfoListResponse)value, source); 
				case 62: return this.Read((PBFightSimpleInfoProperty)value, source); 
				case 63: return this.Read((PBForceMoveResponse)value, source); 
				case 64: return this.Read((PBFriendListRequest)value, source); 
				case 65: return this.Read((PBFriendListResponse)value, source); 
				case 66: return this.Read((PBGame2ViewMessage)value, source); 
				case 67: return this.Read((PBGameChatRequest)value, source); 
				case 68: return this.Read((PBGameChatResponse)value, source); 
				case 69: return this.Read((PBGameDropNotice4ViewRequest)value, source); 
				case 70: return this.Read((PBGameInfoRequest)value, source); 
				case 71: return this.Read((PBGameInfoResponse)value, source); 
				case 72: return this.Read((PBGameNameRequest)value, source); 
				case 73: return this.Read((PBGameNameResponse)value, source); 
				case 74: return this.Read((PBGameNoticeResponse)value, source); 
				case 75: return this.Read((PBGameobjAddResponse)value, source); 
				case 76: return this.Read((PBGameObjectDieResponse)value, source); 
				case 77: return this.Read((PBGameObjectProperty)value, source); 
				// PBEqument at 78 and PBSkillLevel at 79 are both nested in PBGameObjectProperty
				// at 77. Siblings are ordered among themselves by name, and
				// PBGameObjsRebuildRequest continues at 80.
				case 78: return this.Read((PBGameObjectProperty.PBEqument)value, source); 
				case 79: return this.Read((PBGameObjectProperty.PBSkillLevel)value, source); 
				case 80: return this.Read((PBGameObjsRebuildRequest)value, source); 
				case 81: return this.Read((PBGameObjsRebuildResponse)value, source); 
				case 82: return this.Read((PBGameOverResponse)value, source); 
				case 83: return this.Read((PBGameRoomOverviewRequest)value, source); 
				case 84: return this.Read((PBGameRoomOverviewResponse)value, source); 
				case 85: return this.Read((PBGameRoomOverviewResponse.PBGameRoomOverview)value, source); 
				case 86: return this.Read((PBGameStartResponse)value, source); 
				case 87: return this.Read((PBGameSummary)value, source); 
				case 88: return this.Read((PBGameViewRequest)value, source); 
				case 89: return this.Read((PBGameViewResponse)value, source); 
				case 90: return this.Read((PBGatewayInfo)value, source); 
				case 91: return this.Read((PBGatewayInfoRequest)value, source); 
				case 92: return this.Read((PBGatewayInfoResponse)value, source); 
				case 93: return this.Read((PBGetStatisticalInfoRequest)value, source); 
				case 94: return this.Read((PBGoodsInfoListRequest)value, source); 
				case 95: return this.Read((PBGoodsInfoListResponse)value, source); 
				case 96: return this.Read((PBGoodsInfoProperty)value, source); 
				case 97: return this.Read((PBHairSurrenderRequest)value, source); 
				case 98: return this.Read((PBHeartbeat)value, source); 
				case 99: return this.Read((PBHeroAddResponse)value, source); 
				case 100: return this.Read((PBHeroGameData)value, source); 
				case 101: return this.Read((PBHeroListRequest)value, source); 
				case 102: return this.Read((PBHeroListResponse)value, source); 
				case 103: return this.Read((PBInbornListRequest)value, source); 
				case 104: return this.Read((PBInbornListResponse)value, source); 
				case 105: return this.Read((PBInformationResponse)value, source); 
				case 106: return this.Read((PBInviteFriend4AcceptPlayerResponse)value, source); 
				case 107: return this.Read((PBInviteFriendRequest)value, source); 
				case 108: return this.Read((PBInviteFriendResponse)value, source); 
				case 109: return this.Read((PBJoinGameRequest)value, source); 
				case 110: return this.Read((PBJoinGameResponse)value, source); 
				case 111: return this.Read((PBJoinRobotRoomRequest)value, source); 
				case 112: return this.Read((PBJoinRobotRoomResponse)value, source); 
				case 113: return this.Read((PBJoinRobotTableRequest)value, source); 
				case 114: return this.Read((PBJoinRobotTableResponse)value, source); 
				case 115: return this.Read((PBKickFromPrepareRoomRequest)value, source); 
				case 116: return this.Read((PBKickUserResponse)value, source); 
				case 117: return this.Read((PBLeaveGameRequest)value, source); 
				case 118: return this.Read((PBLeaveGameResponse)value, source); 
				case 119: return this.Read((PBLevelRobotRoomRequest)value, source); 
				case 120: return this.Read((PBLevelRobotRoomResponse)value, source); 
				case 121: return this.Read((PBLevelRobotTableRequest)value, source); 
				case 122: return this.Read((PBLevelRobotTableResponse)value, source); 
				case 123: return this.Read((PBLevelUpResponse)value, source); 
				case 124: return this.Read((PBLobbyChatRequest)value, source); 
				case 125: return this.Read((PBLobbyChatResponse)value, source); 
				case 126: return this.Read((PBLobbyListRequest)value, source); 
				case 127: return this.Read((PBLobbyListResponse)value, source); 
				case 128: return this.Read((PBLobbyLoginRequest)value, source); 
				case 129: return this.Read((PBLobbyLoginResponse)value, source); 
				case 130: return this.Read((PBLoginOtherGatewayRequest)value, source); 
				case 131: return this.Read((PBLoginPrizeResponse)value, source); 
				case 132: return this.Read((PBLoginQueryGameStateRequest)value, source); 
				case 133: return this.Read((PBLoginQueryGameStateResponse)value, source); 
				case 134: return this.Read((PBLoginQueryOnlineRequest)value, source); 
				case 135: return this.Read((PBLoginQueryOnlineResponse)value, source); 
				case 136: return this.Read((PBLoginRequest)value, source); 
				case 137: return this.Read((PBMapIdRobotRoomsEntry)value, source); 
				case 138: return this.Read((PBMatchGameCompleteRequest)value, source); 
				case 139: return this.Read((PBMatchStatisticRequest)value, source); 
				case 140: return this.Read((PBMatchStatisticResponse)value, source); 
				case 141: return this.Read((PBMessage)value, source); 
				case 142: return this.Read((PBMobileInfoRequest)value, source); 
				case 143: return this.Read((PBMonsterAddResponse)value, source); 
				case 144: return this.Read((PBMonsterAddResponse.PBMonsterElement)value, source); 
				case 145: return this.Read((PBMonsterGroupView)value, source); 
				case 146: return this.Read((PBMoveRequest)value, source); 
				case 147: return this.Read((PBMoveResponse)value, source); 
				case 148: return this.Read((PBNickNameHero)value, source); 
				case 149: return this.Read((PBNotActivateResponse)value, source); 
				case 150: return this.Read((PBNoticeAddFriendResponse)value, source); 
				case 151: return this.Read((PBNoticeGameStartRequest)value, source); 
				case 152: return this.Read((PBObjectReviveResponse)value, source); 
				case 153: return this.Read((PBPackageResponse)value, source); 
				case 154: return this.Read((PBPingRequest)value, source); 
				case 155: return this.Read((PBPingResponse)value, source); 
				case 156: return this.Read((PBPlayCasualActionRequest)value, source); 
				case 157: return this.Read((PBPlayCasualActionResponse)value, source); 
				case 158: return this.Read((PBPlayerEqumentsResponse)value, source); 
				case 159: return this.Read((PBPlayerFightInfoRequest)value, source); 
				case 160: return this.Read((PBPlayerFightInfoResponse)value, source); 
				case 161: return this.Read((PBPlayerFightInfoResponse.PBGameTypeInfo)value, source); 
				case 162: return this.Read((PBPlayerFind)value, source); 
				case 163: return this.Read((PBPlayerGameData)value, source); 
				case 164: return this.Read((PBPlayerInfo)value, source); 
				case 165: return this.Read((PBPlayerReconnectGameResponse)value, source); 
				case 166: return this.Read((PBPlayerSessionClosedRequest)value, source); 
				case 167: return this.Read((PBPlayerSessionClosedResponse)value, source); 
				case 168: return this.Read((PBPlayingListRequest)value, source); 
				case 169: return this.Read((PBPlayingListResponse)value, source); 
				case 170: return this.Read((PBPoint3D)value, source); 
				case 171: return this.Read((PBPreLoginRequest)value, source); 
				case 172: return this.Read((PBPreLoginResponse)value, source); 
				case 173: return this.Read((PBPrepareOverRequest)value, source); 
				case 174: return this.Read((PBPrepareOverResponse)value, source); 
				case 175: return this.Read((PBPropertyBroadcastResponse)value, source); 
				case 176: return this.Read((PBQueryGameTimeRequest)value, source); 
				case 177: return this.Read((PBQueryGameTimeResponse)value, source); 
				case 178: return this.Read((PBQueryPlayerByNicknameRequest)value, source); 
				case 179: return this.Read((PBQueryPlayerByNicknameResponse)value, source); 
				case 180: return this.Read((PBRanking)value, source); 
				case 181: return this.Read((PBRankingListRequest)value, source); 
				case 182: return this.Read((PBRankingListResponse)value, source); 
				case 183: return this.Read((PBReconnectGameRequest)value, source); 
				case 184: return this.Read((PBReconnectGameResponse)value, source); 
				case 185: return this.Read((PBRefreshInborn)value, source); 
				case 186: return this.Read((PBRefreshInbornRequest)value, source); 
				case 187: return this.Read((PBRefreshInbornResponse)value, source); 
				case 188: return this.Read((PBRefreshNewPlayerGuideRequest)value, source); 
				case 189: return this.Read((PBRefreshSkillResponse)value, source); 
				case 190: return this.Read((PBRefreshTokenRequest)value, source); 
				case 191: return this.Read((PBRefreshTokenResponse)value, source); 
				case 192: return this.Read((PBRegisterNickNameRequest)value, source); 
				case 193: return this.Read((PBRegisterNickNameResponse)value, source); 
				case 194: return this.Read((PBRegisterRequest)value, source); 
				case 195: return this.Read((PBRegisterResponse)value, source); 
				case 196: return this.Read((PBRejectInviteRequest)value, source); 
				case 197: return this.Read((PBRejectInviteResponse)value, source); 
				case 198: return this.Read((PBRemindRequest)value, source); 
				case 199: return this.Read((PBRemindResponse)value, source); 
				case 200: return this.Read((PBReplaceSumSkillRequest)value, source); 
				case 201: return this.Read((PBReplaceSumSkillResponse)value, source); 
				case 202: return this.Read((PBReplyPBAddFriendRequest)value, source); 
				case 203: return this.Read((PBReplyPBAddFriendResponse)value, source); 
				case 204: return this.Read((PBResCache)value, source); 
				case 205: return this.Read((PBRobotNoticeResponse)value, source); 
				case 206: return this.Read((PBRobotRoom)value, source); 
				case 207: return this.Read((PBRobotRoomListRequest)value, source); 
				case 208: return this.Read((PBRobotRoomListResponse)value, source); 
				case 209: return this.Read((PBRobotTable)value, source); 
				case 210: return this.Read((PBRobotTablePlayer)value, source); 
				case 211: return this.Read((PBRollingSubtitles)value, source); 
				case 212: return this.Read((PBRollingSubtitlesResponse)value, source); 
				case 213: return this.Read((PBRoomInfo)value, source); 
				case 214: return this.Read((PBRoomInfoRequest)value, source); 
				case 215: return this.Read((PBRoomInfoResponse)value, source); 
				case 216: return this.Read((PBRoomUserGameDatasRequest)value, source); 
				case 217: return this.Read((PBRoomUserGameDatasResponse)value, source); 
				case 218: return this.Read((PBSelectCampReadyRequest)value, source); 
				case 219: return this.Read((PBSelectCampRequest)value, source); 
				case 220: return this.Read((PBSelectCampResponse)value, source); 
				case 221: return this.Read((PBSelectHeroRequest)value, source); 
				case 222: return this.Read((PBSelectHeroResponse)value, source); 
				case 223: return this.Read((PBSelectInbornRequest)value, source); 
				case 224: return this.Read((PBSelectInbornResponse)value, source); 
				case 225: return this.Read((PBSelectSkinRequest)value, source); 
				case 226: return this.Read((PBSelectSkinResponse)value, source); 
				case 227: return this.Read((PBSelectSumSkillRequest)value, source); 
				case 228: return this.Read((PBSelectSumSkillResponse)value, source); 
				case 229: return this.Read((PBSellEquipmentRequest)value, source); 
				case 230: return this.Read((PBServerInfo)value, source); 
				case 231: return this.Read((PBShopAddResponse)value, source); 
				case 232: return this.Read((PBSingleMatchGameRequest)value, source); 
				case 233: return this.Read((PBSkillLevelUpRequest)value, source); 
				case 234: return this.Read((PBSkillLevelUpResponse)value, source); 
				case 235: return this.Read((PBSoldierAddResponse)value, source); 
				case 236: return this.Read((PBStartLoadingMessage)value, source); 
				case 237: return this.Read((PBStartLoadingResponse)value, source); 
				case 238: return this.Read((PBStopRequest)value, source); 
				case 239: return this.Read((PBStopResponse)value, source); 
				// The five PBString...Entry types, 240 to 244, each have their own key and reader
				// like any other message. PBStringPBGameObjectPropertyEntry at 243 is a separate
				// type from PBGameObjectProperty at 77.
				case 240: return this.Read((PBStringDoubleEntry)value, source); 
				case 241: return this.Read((PBStringFloatEntry)value, source); 
				case 242: return this.Read((PBStringIntEntry)value, source); 
				case 243: return this.Read((PBStringPBGameObjectPropertyEntry)value, source); 
				case 244: return this.Read((PBStringStringEntry)value, source); 
				case 245: return this.Read((PBSummonsAddResponse)value, source); 
				case 246: return this.Read((PBSurrenderEndResponse)value, source); 
				case 247: return this.Read((PBSurrenderRequest)value, source); 
				case 248: return this.Read((PBSurrenderResponse)value, source); 
				case 249: return this.Read((PBTestActivationCodeRequest)value, source); 
				case 250: return this.Read((PBTestActivationCodeResponse)value, source); 
				case 251: return this.Read((PBTobeSpectatorRequest)value, source); 
				case 252: return this.Read((PBTobeSpectatorResponse)value, source); 
				case 253: return this.Read((PBTowerAddResponse)value, source); 
				case 254: return this.Read((PBUnvalidTockenResponse)value, source); 
				case 255: return this.Read((PBUpdateIconRequest)value, source); 
				case 256: return this.Read((PBUpdateIconResponse)value, source); 
				case 257: return this.Read((PBUpdatePlayerStateResponse)value, source); 
				case 258: return this.Read((PBUpdateRobotTableInfoResponse)value, source); 
				case 259: return this.Read((PBUseHeroProperty)value, source); 
				case 260: return this.Read((PBUserGameData)value, source); 
				case 261: return this.Read((PBUserGameData.PBInbornDetail)value, source); 
				case 262: return this.Read((PBUserLoadingRequest)value, source); 
				case 263: return this.Read((PBUserLoadingResponse)value, source); 
				case 264: return this.Read((PBUserReadyRequest)value, source); 
				case 265: return this.Read((PBUserReadyResponse)value, source); 
				case 266: return this.Read((PBViewMatchRequest)value, source); 
				case 267: return this.Read((PBViewMatchResponse)value, source); 
				case 268: return this.Read((PBWardAddResponse)value, source); 
				case 269: return this.Read((PBWaterAddResponse)value, source); 
				// Names without the PB prefix use the same ordering. RefreshPBUserGameData,
				// ServerRegister and ServerStatus come last only because R and S sort after P.
				case 270: return this.Read((RefreshPBUserGameData)value, source); 
				case 271: return this.Read((ServerRegister)value, source); 
				case 272: return this.Read((ServerStatus)value, source); 
			}
			// Any key outside 0 to 272, negatives included, falls through to here and yields null
			// instead of throwing. In that case the reader is never touched and no bytes are
			// consumed. Callers must treat null as an unknown type, not as an empty message.
			return null;
		}
	}
}
