#pragma warning disable CS1591, CS0612
			
			namespace Protobuf
			{
			    

				public sealed partial class HeoresProtoBufSerializer : global::ProtoBuf.Meta.TypeModel
				{
	 
					/// <summary>
					/// The static constructor runs once, before the first use of this type, and
					/// builds the table from each registered message type to its integer index.
					/// Every type in the list is registered with Add, so each may appear only once.
					/// </summary>
					static HeoresProtoBufSerializer(){
						// The capacity of 273 equals the number of entries below, which run from 0
						// to 272, so filling the table never triggers a resize. When a type is
						// added or removed, change this number to match. A wrong value only costs
						// a resize or some spare slots; it does not cause an error.
						global::System.Collections.Generic.Dictionary<global::System.Type, int> knownTypesT = new global::System.Collections.Generic.Dictionary<global::System.Type, int>(273);

						
						// The indices start at 0 and rise by exactly one per line with no gaps, so
						// the highest index is always the count minus one. Dictionary.Add throws
						// on a repeated type but does not detect a repeated number. Give each type
						// its own value by hand. The lines are sorted by type name, so inserting a
						// type mid-list shifts the number of every entry after it. Adding a type
						// at the end leaves the existing numbers unchanged.
						knownTypesT.Add(typeof(global::PBAcceptInviteRequest), 0);
						knownTypesT.Add(typeof(global::PBAcceptInviteRoomFullResponse), 1);
						knownTypesT.Add(typeof(global::PBAcceptOfflineMatchRequest), 2);
						knownTypesT.Add(typeof(global::PBActivateRequest), 3);
						knownTypesT.Add(typeof(global::PBAddBlackRequest), 4);
						knownTypesT.Add(typeof(global::PBAddBlackResponse), 5);
						knownTypesT.Add(typeof(global::PBAddBloodResponse), 6);
						knownTypesT.Add(typeof(global::PBAddFriendRequest), 7);
						knownTypesT.Add(typeof(global::PBAddSpectatorRequest), 8);
						knownTypesT.Add(typeof(global::PBAddSpectatorResponse), 9);
						knownTypesT.Add(typeof(global::PBAllGatewayInfoRequest), 10);
						knownTypesT.Add(typeof(global::PBAllSubServerStatusRequest), 11);
						knownTypesT.Add(typeof(global::PBAnnouncement), 12);
						knownTypesT.Add(typeof(global::PBAnnouncementResponse), 13);
						knownTypesT.Add(typeof(global::PBAuthorizeRequest), 14);
						knownTypesT.Add(typeof(global::PBAuthorizeResponse), 15);
						knownTypesT.Add(typeof(global::PBBanHeroRequest), 16);
						knownTypesT.Add(typeof(global::PBBanHeroResponse), 17);
						knownTypesT.Add(typeof(global::PBBaseAddResponse), 18);
						knownTypesT.Add(typeof(global::PBBuffAddResponse), 19);
						knownTypesT.Add(typeof(global::PBBuffEffectResponse), 20);
						// A nested type takes the number directly after its containing type, here
						// 21 after 20, ahead of the next top-level name.
						// PBCastSkillEffectResponse.PBEffectData, the
						// PBChangeStatisticalPanelResponse.PBRewardInfo entry and the other nested
						// types follow the same rule. Two nested types with the same short name,
						// such as the two PBEffectData entries, are separate keys because their
						// containing types differ.
						knownTypesT.Add(typeof(global::PBBuffEffectResponse.PBEffectData), 21);
						knownTypesT.Add(typeof(global::PBBuffRefreshResponse), 22);
						knownTypesT.Add(typeof(global::PBBuyEquipmentRequest), 23);
						knownTypesT.Add(typeof(global::PBBuyGoodsRequest), 24);
						knownTypesT.Add(typeof(global::PBBuyGoodsResponse), 25);
						knownTypesT.Add(typeof(global::PBBuyHeroRequest), 26);
						knownTypesT.Add(typeof(global::PBBuyHeroResponse), 27);
						knownTypesT.Add(typeof(global::PBCancelMatchRequest), 28);
						knownTypesT.Add(typeof(global::PBCancelMatchResponse), 29);
						knownTypesT.Add(typeof(global::PBCancelOfflineMatchRequest), 30);
						knownTypesT.Add(typeof(global::PBCastSkillCancelResponse), 31);
						knownTypesT.Add(typeof(global::PBCastSkillEffectResponse), 32);
						knownTypesT.Add(typeof(global::PBCastSkillEffectResponse.PBEffectData), 33);
						// This name begins with a lowercase "d" after the prefix, and it stays as
						// written. It still sits among the PBDelete entries, which shows that the
						// sort ignores letter case. A new type with unusual casing goes where a
						// case-insensitive comparison puts it.
						knownTypesT.Add(typeof(global::PBCastSkillPreResponse), 34);
						knownTypesT.Add(typeof(global::PBCastSkillRequest), 35);
						knownTypesT.Add(typeof(global::PBChangeBanHeroPanelResponse), 36);
						knownTypesT.Add(typeof(global::PBChangeFinalAdjPanelResponse), 37);
						knownTypesT.Add(typeof(global::PBChangeSelHeroPanelResponse), 38);
						knownTypesT.Add(typeof(global::PBChangeStatisticalPanelResponse), 39);
						knownTypesT.Add(typeof(global::PBChangeStatisticalPanelResponse.PBRewardInfo), 40);
						knownTypesT.Add(typeof(global::PBCheckTokenRequest), 41);
						knownTypesT.Add(typeof(global::PBCheckTokenResponse), 42);
						knownTypesT.Add(typeof(global::PBClientMsg), 43);
						knownTypesT.Add(typeof(global::PBConnectGameFailResponse), 44);
						knownTypesT.Add(typeof(global::PBConnectGameRequest), 45);
						knownTypesT.Add(typeof(global::PBCreateGameRequest), 46);
						knownTypesT.Add(typeof(global::PBCreateGameResponse), 47);
						knownTypesT.Add(typeof(global::PBCreateOfflineMatchRequest), 48);
						knownTypesT.Add(typeof(global::PBCreatePrepareRoomRequest), 49);
						knownTypesT.Add(typeof(global::PBDeleteBuffResponse), 50);
						knownTypesT.Add(typeof(global::PBDeleteFriendRequest), 51);
						knownTypesT.Add(typeof(global::PBdeleteFriendResponse), 52);
						knownTypesT.Add(typeof(global::PBDeleteGameObjectResponse), 53);
						knownTypesT.Add(typeof(global::PBEndWithWinnerResponse), 54);
						knownTypesT.Add(typeof(global::PBEnterGameResponse), 55);
						knownTypesT.Add(typeof(global::PBExitGameResponse), 56);
						knownTypesT.Add(typeof(global::PBFightAllInfoRequest), 57);
						knownTypesT.Add(typeof(global::PBFightAllInfoResponse), 58);
						knownTypesT.Add(typeof(global::PBFightBaseInfoProperty), 59);
						// When one outer type has several nested types, they follow their outer
						// type in order of their own names. Here PBEqument comes before
						// PBSkillLevel, giving 77, 78 and 79.
						knownTypesT.Add(typeof(global::PBFightSimpleInfoListRequest), 60);
						knownTypesT.Add(typeof(global::PBFightSimpleInfoListResponse), 61);
						knownTypesT.Add(typeof(global::PBFightSimpleInfoProperty), 62);
						knownTypesT.Add(typeof(global::PBForceMoveResponse), 63);
						knownTypesT.Add(typeof(global::PBFriendListRequest), 64);
						knownTypesT.Add(typeof(global::PBFriendListResponse), 65);
						knownTypesT.Add(typeof(global::PBGame2ViewMessage), 66);
						knownTypesT.Add(typeof(global::PBGameChatRequest), 67);
						knownTypesT.Add(typeof(global::PBGameChatResponse), 68);
						knownTypesT.Add(typeof(global::PBGameDropNotice4ViewRequest), 69);
						knownTypesT.Add(typeof(global::PBGameInfoRequest), 70);
						knownTypesT.Add(typeof(global::PBGameInfoResponse), 71);
						knownTypesT.Add(typeof(global::PBGameNameRequest), 72);
						knownTypesT.Add(typeof(global::PBGameNameResponse), 73);
						knownTypesT.Add(typeof(global::PBGameNoticeResponse), 74);
						knownTypesT.Add(typeof(global::PBGameobjAddResponse), 75);
						knownTypesT.Add(typeof(global::PBGameObjectDieResponse), 76);
						knownTypesT.Add(typeof(global::PBGameObjectProperty), 77);
						knownTypesT.Add(typeof(global::PBGameObjectProperty.PBEqument), 78);
						knownTypesT.Add(typeof(global::PBGameObjectProperty.PBSkillLevel), 79);
						knownTypesT.Add(typeof(global::PBGameObjsRebuildRequest), 80);
						knownTypesT.Add(typeof(global::PBGameObjsRebuildResponse), 81);
						knownTypesT.Add(typeof(global::PBGameOverResponse), 82);
						knownTypesT.Add(typeof(global::PBGameRoomOverviewRequest), 83);
						knownTypesT.Add(typeof(global::PBGameRoomOverviewResponse), 84);
						knownTypesT.Add(typeof(global::PBGameRoomOverviewResponse.PBGameRoomOverview), 85);
						knownTypesT.Add(typeof(global::PBGameStartResponse), 86);
						knownTypesT.Add(typeof(global::PBGameSummary), 87);
						knownTypesT.Add(typeof(global::PBGameViewRequest), 88);
						knownTypesT.Add(typeof(global::PBGameViewResponse), 89);
						knownTypesT.Add(typeof(global::PBGatewayInfo), 90);
						knownTypesT.Add(typeof(global::PBGatewayInfoRequest), 91);
						knownTypesT.Add(typeof(global::PBGatewayInfoResponse), 92);
						knownTypesT.Add(typeof(global::PBGetStatisticalInfoRequest), 93);
						knownTypesT.Add(typeof(global::PBGoodsInfoListRequest), 94);
						knownTypesT.Add(typeof(global::PBGoodsInfoListResponse), 95);
						knownTypesT.Add(typeof(global::PBGoodsInfoProperty), 96);
						knownTypesT.Add(typeof(global::PBHairSurrenderRequest), 97);
						knownTypesT.Add(typeof(global::PBHeartbeat), 98);
						knownTypesT.Add(typeof(global::PBHeroAddResponse), 99);
						knownTypesT.Add(typeof(global::PBHeroGameData), 100);
						knownTypesT.Add(typeof(global::PBHeroListRequest), 101);
						knownTypesT.Add(typeof(global::PBHeroListResponse), 102);
						knownTypesT.Add(typeof(global::PBInbornListRequest), 103);
						knownTypesT.Add(typeof(global::PBInbornListResponse), 104);
						knownTypesT.Add(typeof(global::PBInformationResponse), 105);
						knownTypesT.Add(typeof(global::PBInviteFriend4AcceptPlayerResponse), 106);
						knownTypesT.Add(typeof(global::PBInviteFriendRequest), 107);
						knownTypesT.Add(typeof(global::PBInviteFriendResponse), 108);
						knownTypesT.Add(typeof(global::PBJoinGameRequest), 109);
						knownTypesT.Add(typeof(global::PBJoinGameResponse), 110);
						knownTypesT.Add(typeof(global::PBJoinRobotRoomRequest), 111);
						knownTypesT.Add(typeof(global::PBJoinRobotRoomResponse), 112);
						knownTypesT.Add(typeof(global::PBJoinRobotTableRequest), 113);
						knownTypesT.Add(typeof(global::PBJoinRobotTableResponse), 114);
						knownTypesT.Add(typeof(global::PBKickFromPrepareRoomRequest), 115);
						knownTypesT.Add(typeof(global::PBKickUserResponse), 116);
						knownTypesT.Add(typeof(global::PBLeaveGameRequest), 117);
						knownTypesT.Add(typeof(global::PBLeaveGameResponse), 118);
						knownTypesT.Add(typeof(global::PBLevelRobotRoomRequest), 119);
						knownTypesT.Add(typeof(global::PBLevelRobotRoomResponse), 120);
						knownTypesT.Add(typeof(global::PBLevelRobotTableRequest), 121);
						knownTypesT.Add(typeof(global::PBLevelRobotTableResponse), 122);
						knownTypesT.Add(typeof(global::PBLevelUpResponse), 123);
						knownTypesT.Add(typeof(global::PBLobbyChatRequest), 124);
						knownTypesT.Add(typeof(global::PBLobbyChatResponse), 125);
						knownTypesT.Add(typeof(global::PBLobbyListRequest), 126);
						knownTypesT.Add(typeof(global::PBLobbyListResponse), 127);
						knownTypesT.Add(typeof(global::PBLobbyLoginRequest), 128);
						knownTypesT.Add(typeof(global::PBLobbyLoginResponse), 129);
						knownTypesT.Add(typeof(global::PBLoginOtherGatewayRequest), 130);
						knownTypesT.Add(typeof(global::PBLoginPrizeResponse), 131);
						knownTypesT.Add(typeof(global::PBLoginQueryGameStateRequest), 132);
						knownTypesT.Add(typeof(global::PBLoginQueryGameStateResponse), 133);
						knownTypesT.Add(typeof(global::PBLoginQueryOnlineRequest), 134);
						knownTypesT.Add(typeof(global::PBLoginQueryOnlineResponse), 135);
						knownTypesT.Add(typeof(global::PBLoginRequest), 136);
						knownTypesT.Add(typeof(global::PBMapIdRobotRoomsEntry), 137);
						knownTypesT.Add(typeof(global::PBMatchGameCompleteRequest), 138);
						knownTypesT.Add(typeof(global::PBMatchStatisticRequest), 139);
						knownTypesT.Add(typeof(global::PBMatchStatisticResponse), 140);
						knownTypesT.Add(typeof(global::PBMessage), 141);
						knownTypesT.Add(typeof(global::PBMobileInfoRequest), 142);
						knownTypesT.Add(typeof(global::PBMonsterAddResponse), 143);
						knownTypesT.Add(typeof(global::PBMonsterAddResponse.PBMonsterElement), 144);
						knownTypesT.Add(typeof(global::PBMonsterGroupView), 145);
						knownTypesT.Add(typeof(global::PBMoveRequest), 146);
						knownTypesT.Add(typeof(global::PBMoveResponse), 147);
						knownTypesT.Add(typeof(global::PBNickNameHero), 148);
						knownTypesT.Add(typeof(global::PBNotActivateResponse), 149);
						knownTypesT.Add(typeof(global::PBNoticeAddFriendResponse), 150);
						knownTypesT.Add(typeof(global::PBNoticeGameStartRequest), 151);
						knownTypesT.Add(typeof(global::PBObjectReviveResponse), 152);
						knownTypesT.Add(typeof(global::PBPackageResponse), 153);
						knownTypesT.Add(typeof(global::PBPingRequest), 154);
						knownTypesT.Add(typeof(global::PBPingResponse), 155);
						knownTypesT.Add(typeof(global::PBPlayCasualActionRequest), 156);
						knownTypesT.Add(typeof(global::PBPlayCasualActionResponse), 157);
						knownTypesT.Add(typeof(global::PBPlayerEqumentsResponse), 158);
						knownTypesT.Add(typeof(global::PBPlayerFightInfoRequest), 159);
						knownTypesT.Add(typeof(global::PBPlayerFightInfoResponse), 160);
						knownTypesT.Add(typeof(global::PBPlayerFightInfoResponse.PBGameTypeInfo), 161);
						knownTypesT.Add(typeof(global::PBPlayerFind), 162);
						knownTypesT.Add(typeof(global::PBPlayerGameData), 163);
						knownTypesT.Add(typeof(global::PBPlayerInfo), 164);
						knownTypesT.Add(typeof(global::PBPlayerReconnectGameResponse), 165);
						knownTypesT.Add(typeof(global::PBPlayerSessionClosedRequest), 166);
						knownTypesT.Add(typeof(global::PBPlayerSessionClosedResponse), 167);
						knownTypesT.Add(typeof(global::PBPlayingListRequest), 168);
						knownTypesT.Add(typeof(global::PBPlayingListResponse), 169);
						knownTypesT.Add(typeof(global::PBPoint3D), 170);
						knownTypesT.Add(typeof(global::PBPreLoginRequest), 171);
						knownTypesT.Add(typeof(global::PBPreLoginResponse), 172);
						knownTypesT.Add(typeof(global::PBPrepareOverRequest), 173);
						knownTypesT.Add(typeof(global::PBPrepareOverResponse), 174);
						knownTypesT.Add(typeof(global::PBPropertyBroadcastResponse), 175);
						knownTypesT.Add(typeof(global::PBQueryGameTimeRequest), 176);
						knownTypesT.Add(typeof(global::PBQueryGameTimeResponse), 177);
						knownTypesT.Add(typeof(global::PBQueryPlayerByNicknameRequest), 178);
						knownTypesT.Add(typeof(global::PBQueryPlayerByNicknameResponse), 179);
						knownTypesT.Add(typeof(global::PBRanking), 180);
						knownTypesT.Add(typeof(global::PBRankingListRequest), 181);
						knownTypesT.Add(typeof(global::PBRankingListResponse), 182);
						knownTypesT.Add(typeof(global::PBReconnectGameRequest), 183);
						knownTypesT.Add(typeof(global::PBReconnectGameResponse), 184);
						knownTypesT.Add(typeof(global::PBRefreshInborn), 185);
						knownTypesT.Add(typeof(global::PBRefreshInbornRequest), 186);
						knownTypesT.Add(typeof(global::PBRefreshInbornResponse), 187);
						knownTypesT.Add(typeof(global::PBRefreshNewPlayerGuideRequest), 188);
						knownTypesT.Add(typeof(global::PBRefreshSkillResponse), 189);
						knownTypesT.Add(typeof(global::PBRefreshTokenRequest), 190);
						knownTypesT.Add(typeof(global::PBRefreshTokenResponse), 191);
						knownTypesT.Add(typeof(global::PBRegisterNickNameRequest), 192);
						knownTypesT.Add(typeof(global::PBRegisterNickNameResponse), 193);
						knownTypesT.Add(typeof(global::PBRegisterRequest), 194);
						knownTypesT.Add(typeof(global::PBRegisterResponse), 195);
						knownTypesT.Add(typeof(global::PBRejectInviteRequest), 196);
						knownTypesT.Add(typeof(global::PBRejectInviteResponse), 197);
						knownTypesT.Add(typeof(global::PBRemindRequest), 198);
						knownTypesT.Add(typeof(global::PBRemindResponse), 199);
						knownTypesT.Add(typeof(global::PBReplaceSumSkillRequest), 200);
						knownTypesT.Add(typeof(global::PBReplaceSumSkillResponse), 201);
						knownTypesT.Add(typeof(global::PBReplyPBAddFriendRequest), 202);
						knownTypesT.Add(typeof(global::PBReplyPBAddFriendResponse), 203);
						knownTypesT.Add(typeof(global::PBResCache), 204);
						knownTypesT.Add(typeof(global::PBRobotNoticeResponse), 205);
						knownTypesT.Add(typeof(global::PBRobotRoom), 206);
						knownTypesT.Add(typeof(global::PBRobotRoomListRequest), 207);
						knownTypesT.Add(typeof(global::PBRobotRoomListResponse), 208);
						knownTypesT.Add(typeof(global::PBRobotTable), 209);
						knownTypesT.Add(typeof(global::PBRobotTablePlayer), 210);
						knownTypesT.Add(typeof(global::PBRollingSubtitles), 211);
						knownTypesT.Add(typeof(global::PBRollingSubtitlesResponse), 212);
						knownTypesT.Add(typeof(global::PBRoomInfo), 213);
						knownTypesT.Add(typeof(global::PBRoomInfoRequest), 214);
						knownTypesT.Add(typeof(global::PBRoomInfoResponse), 215);
						knownTypesT.Add(typeof(global::PBRoomUserGameDatasRequest), 216);
						knownTypesT.Add(typeof(global::PBRoomUserGameDatasResponse), 217);
						knownTypesT.Add(typeof(global::PBSelectCampReadyRequest), 218);
						knownTypesT.Add(typeof(global::PBSelectCampRequest), 219);
						knownTypesT.Add(typeof(global::PBSelectCampResponse), 220);
						knownTypesT.Add(typeof(global::PBSelectHeroRequest), 221);
						// The PBString...Entry types are registered in the same way as message
						// types, with their own indices. They take their places in the same name
						// order, between PBStopResponse and PBSummonsAddResponse.
						knownTypesT.Add(typeof(global::PBSelectHeroResponse), 222);
						knownTypesT.Add(typeof(global::PBSelectInbornRequest), 223);
						knownTypesT.Add(typeof(global::PBSelectInbornResponse), 224);
						knownTypesT.Add(typeof(global::PBSelectSkinRequest), 225);
						knownTypesT.Add(typeof(global::PBSelectSkinResponse), 226);
						knownTypesT.Add(typeof(global::PBSelectSumSkillRequest), 227);
						knownTypesT.Add(typeof(global::PBSelectSumSkillResponse), 228);
						knownTypesT.Add(typeof(global::PBSellEquipmentRequest), 229);
						knownTypesT.Add(typeof(global::PBServerInfo), 230);
						knownTypesT.Add(typeof(global::PBShopAddResponse), 231);
						knownTypesT.Add(typeof(global::PBSingleMatchGameRequest), 232);
						knownTypesT.Add(typeof(global::PBSkillLevelUpRequest), 233);
						knownTypesT.Add(typeof(global::PBSkillLevelUpResponse), 234);
						knownTypesT.Add(typeof(global::PBSoldierAddResponse), 235);
						knownTypesT.Add(typeof(global::PBStartLoadingMessage), 236);
						knownTypesT.Add(typeof(global::PBStartLoadingResponse), 237);
						knownTypesT.Add(typeof(global::PBStopRequest), 238);
						knownTypesT.Add(typeof(global::PBStopResponse), 239);
						knownTypesT.Add(typeof(global::PBStringDoubleEntry), 240);
						knownTypesT.Add(typeof(global::PBStringFloatEntry), 241);
						knownTypesT.Add(typeof(global::PBStringIntEntry), 242);
						knownTypesT.Add(typeof(global::PBStringPBGameObjectPropertyEntry), 243);
						knownTypesT.Add(typeof(global::PBStringStringEntry), 244);
						knownTypesT.Add(typeof(global::PBSummonsAddResponse), 245);
						knownTypesT.Add(typeof(global::PBSurrenderEndResponse), 246);
						knownTypesT.Add(typeof(global::PBSurrenderRequest), 247);
						knownTypesT.Add(typeof(global::PBSurrenderResponse), 248);
						knownTypesT.Add(typeof(global::PBTestActivationCodeRequest), 249);
						knownTypesT.Add(typeof(global::PBTestActivationCodeResponse), 250);
						knownTypesT.Add(typeof(global::PBTobeSpectatorRequest), 251);
						knownTypesT.Add(typeof(global::PBTobeSpectatorResponse), 252);
						knownTypesT.Add(typeof(global::PBTowerAddResponse), 253);
						knownTypesT.Add(typeof(global::PBUnvalidTockenResponse), 254);
						knownTypesT.Add(typeof(global::PBUpdateIconRequest), 255);
						knownTypesT.Add(typeof(global::PBUpdateIconResponse), 256);
						knownTypesT.Add(typeof(global::PBUpdatePlayerStateResponse), 257);
						knownTypesT.Add(typeof(global::PBUpdateRobotTableInfoResponse), 258);
						knownTypesT.Add(typeof(global::PBUseHeroProperty), 259);
						knownTypesT.Add(typeof(global::PBUserGameData), 260);
						knownTypesT.Add(typeof(global::PBUserGameData.PBInbornDetail), 261);
						knownTypesT.Add(typeof(global::PBUserLoadingRequest), 262);
						knownTypesT.Add(typeof(global::PBUserLoadingResponse), 263);
						knownTypesT.Add(typeof(global::PBUserReadyRequest), 264);
						knownTypesT.Add(typeof(global::PBUserReadyResponse), 265);
						knownTypesT.Add(typeof(global::PBViewMatchRequest), 266);
						knownTypesT.Add(typeof(global::PBViewMatchResponse), 267);
						knownTypesT.Add(typeof(global::PBWardAddResponse), 268);
						knownTypesT.Add(typeof(global::PBWaterAddResponse), 269);
						// The last three types have no PB prefix, yet they still follow the single
						// name order. RefreshPBUserGameData and then ServerRegister and
						// ServerStatus sort after every name starting with "PB", which places them
						// at 270 to 272.
						knownTypesT.Add(typeof(global::RefreshPBUserGameData), 270);
						knownTypesT.Add(typeof(global::ServerRegister), 271);
						knownTypesT.Add(typeof(global::ServerStatus), 272);
						// knownTypes is assigned only after every entry has been added, so no
						// reader ever sees a half-filled table. If any Add above throws, the
						// static constructor fails and the type raises TypeInitializationException
						// on every later use. Keep this assignment last.
						knownTypes = knownTypesT;
					}
		} 
		}
			
#pragma warning restore CS1591, CS0612
