#pragma warning disable CS1591, CS0612
			
			namespace Protobuf
			{
			    

				public sealed partial class HeoresProtoBufSerializer : global::ProtoBuf.Meta.TypeModel
				{
	 
					/// <summary>
					/// The runtime runs this static constructor once, before the first access to a
					/// static member or the first instance is created, and makes concurrent first
					/// callers wait for it, so building the table needs no lock. If any Add throws,
					/// the type cannot be initialized, and every later use of
					/// HeoresProtoBufSerializer raises TypeInitializationException instead of
					/// running with a partial table.
					/// </summary>
					static HeoresProtoBufSerializer(){
						// The capacity of 273 equals the number of Add calls below, indices 0
						// through 272, so the table is sized for its full content from the start.
						// Adding or removing a type changes both this count and the numbering of
						// every entry after the change.
						global::System.Collections.Generic.Dictionary<global::System.Type, int> knownTypesT = new global::System.Collections.Generic.Dictionary<global::System.Type, int>(273);

						
						// Each value is the type's position in this list, counting from 0.
						// Dictionary.Add throws ArgumentException if the same Type is added twice,
						// so a duplicated line fails the whole static constructor instead of
						// quietly overwriting the first number.
						knownTypesT.Add(typeof(Protobuf.PBAcceptInviteRequest), 0);
						knownTypesT.Add(typeof(Protobuf.PBAcceptInviteRoomFullResponse), 1);
						knownTypesT.Add(typeof(Protobuf.PBAcceptOfflineMatchRequest), 2);
						knownTypesT.Add(typeof(Protobuf.PBActivateRequest), 3);
						knownTypesT.Add(typeof(Protobuf.PBAddBlackRequest), 4);
						knownTypesT.Add(typeof(Protobuf.PBAddBlackResponse), 5);
						// A nested class is a separate Type key. Registering PBBuffEffectResponse
						// at 20 does not cover PBBuffEffectResponse.PBEffectData, so the nested
						// class needs its own line and gets index 21, right after its container.
						knownTypesT.Add(typeof(Protobuf.PBAddBloodResponse), 6);
						knownTypesT.Add(typeof(Protobuf.PBAddFriendRequest), 7);
						knownTypesT.Add(typeof(Protobuf.PBAddSpectatorRequest), 8);
						knownTypesT.Add(typeof(Protobuf.PBAddSpectatorResponse), 9);
						knownTypesT.Add(typeof(Protobuf.PBAllGatewayInfoRequest), 10);
						knownTypesT.Add(typeof(Protobuf.PBAllSubServerStatusRequest), 11);
						knownTypesT.Add(typeof(Protobuf.PBAnnouncement), 12);
						knownTypesT.Add(typeof(Protobuf.PBAnnouncementResponse), 13);
						knownTypesT.Add(typeof(Protobuf.PBAuthorizeRequest), 14);
						knownTypesT.Add(typeof(Protobuf.PBAuthorizeResponse), 15);
						knownTypesT.Add(typeof(Protobuf.PBBanHeroRequest), 16);
						knownTypesT.Add(typeof(Protobuf.PBBanHeroResponse), 17);
						knownTypesT.Add(typeof(Protobuf.PBBaseAddResponse), 18);
						knownTypesT.Add(typeof(Protobuf.PBBuffAddResponse), 19);
						knownTypesT.Add(typeof(Protobuf.PBBuffEffectResponse), 20);
						knownTypesT.Add(typeof(Protobuf.PBBuffEffectResponse.PBEffectData), 21);
						knownTypesT.Add(typeof(Protobuf.PBBuffRefreshResponse), 22);
						knownTypesT.Add(typeof(Protobuf.PBBuyEquipmentRequest), 23);
						knownTypesT.Add(typeof(Protobuf.PBBuyGoodsRequest), 24);
						knownTypesT.Add(typeof(Protobuf.PBBuyGoodsResponse), 25);
						knownTypesT.Add(typeof(Protobuf.PBBuyHeroRequest), 26);
						knownTypesT.Add(typeof(Protobuf.PBBuyHeroResponse), 27);
						knownTypesT.Add(typeof(Protobuf.PBCancelMatchRequest), 28);
						knownTypesT.Add(typeof(Protobuf.PBCancelMatchResponse), 29);
						knownTypesT.Add(typeof(Protobuf.PBCancelOfflineMatchRequest), 30);
						knownTypesT.Add(typeof(Protobuf.PBCastSkillCancelResponse), 31);
						knownTypesT.Add(typeof(Protobuf.PBCastSkillEffectResponse), 32);
						// This PBEffectData has the same simple name as the one at 21, but it is
						// nested in a different class. It is therefore a distinct key with its own
						// index, 33, and the two never collide in the dictionary.
						knownTypesT.Add(typeof(Protobuf.PBCastSkillEffectResponse.PBEffectData), 33);
						knownTypesT.Add(typeof(Protobuf.PBCastSkillPreResponse), 34);
						knownTypesT.Add(typeof(Protobuf.PBCastSkillRequest), 35);
						knownTypesT.Add(typeof(Protobuf.PBChangeBanHeroPanelResponse), 36);
						knownTypesT.Add(typeof(Protobuf.PBChangeFinalAdjPanelResponse), 37);
						knownTypesT.Add(typeof(Protobuf.PBChangeSelHeroPanelResponse), 38);
						knownTypesT.Add(typeof(Protobuf.PBChangeStatisticalPanelResponse), 39);
						knownTypesT.Add(typeof(Protobuf.PBChangeStatisticalPanelResponse.PBRewardInfo), 40);
						knownTypesT.Add(typeof(Protobuf.PBCheckTokenRequest), 41);
						knownTypesT.Add(typeof(Protobuf.PBCheckTokenResponse), 42);
						knownTypesT.Add(typeof(Protobuf.PBClientMsg), 43);
						knownTypesT.Add(typeof(Protobuf.PBConnectGameFailResponse), 44);
						knownTypesT.Add(typeof(Protobuf.PBConnectGameRequest), 45);
						knownTypesT.Add(typeof(Protobuf.PBCreateGameRequest), 46);
						knownTypesT.Add(typeof(Protobuf.PBCreateGameResponse), 47);
						knownTypesT.Add(typeof(Protobuf.PBCreateOfflineMatchRequest), 48);
						knownTypesT.Add(typeof(Protobuf.PBCreatePrepareRoomRequest), 49);
						knownTypesT.Add(typeof(Protobuf.PBDeleteBuffResponse), 50);
						knownTypesT.Add(typeof(Protobuf.PBDeleteFriendRequest), 51);
						// PBdeleteFriendResponse keeps its lowercase letter exactly as the class
						// is named. Names are compared without regard to case, which is why it
						// sits between PBDeleteFriendRequest at 51 and PBDeleteGameObjectResponse
						// at 53.
						knownTypesT.Add(typeof(Protobuf.PBdeleteFriendResponse), 52);
						knownTypesT.Add(typeof(Protobuf.PBDeleteGameObjectResponse), 53);
						knownTypesT.Add(typeof(Protobuf.PBEndWithWinnerResponse), 54);
						knownTypesT.Add(typeof(Protobuf.PBEnterGameResponse), 55);
						knownTypesT.Add(typeof(Protobuf.PBExitGameResponse), 56);
						knownTypesT.Add(typeof(Protobuf.PBFightAllInfoRequest), 57);
						knownTypesT.Add(typeof(Protobuf.PBFightAllInfoResponse), 58);
						knownTypesT.Add(typeof(Protobuf.PBFightBaseInfoProperty), 59);
						knownTypesT.Add(typeof(Protobuf.PBFightSimpleInfoListRequest), 60);
						knownTypesT.Add(typeof(Protobuf.PBFightSimpleInfoListResponse), 61);
						knownTypesT.Add(typeof(Protobuf.PBFightSimpleInfoProperty), 62);
						knownTypesT.Add(typeof(Protobuf.PBForceMoveResponse), 63);
						knownTypesT.Add(typeof(Protobuf.PBFriendListRequest), 64);
						knownTypesT.Add(typeof(Protobuf.PBFriendListResponse), 65);
						knownTypesT.Add(typeof(Protobuf.PBGame2ViewMessage), 66);
						knownTypesT.Add(typeof(Protobuf.PBGameChatRequest), 67);
						knownTypesT.Add(typeof(Protobuf.PBGameChatResponse), 68);
						knownTypesT.Add(typeof(Protobuf.PBGameDropNotice4ViewRequest), 69);
						knownTypesT.Add(typeof(Protobuf.PBGameInfoRequest), 70);
						knownTypesT.Add(typeof(Protobuf.PBGameInfoResponse), 71);
						knownTypesT.Add(typeof(Protobuf.PBGameNameRequest), 72);
						knownTypesT.Add(typeof(Protobuf.PBGameNameResponse), 73);
						knownTypesT.Add(typeof(Protobuf.PBGameNoticeResponse), 74);
						// The same case-insensitive comparison places PBGameobjAddResponse at 75
						// before PBGameObjectDieResponse at 76, because "a" comes before "d" once
						// case is ignored.
						knownTypesT.Add(typeof(Protobuf.PBGameobjAddResponse), 75);
						knownTypesT.Add(typeof(Protobuf.PBGameObjectDieResponse), 76);
						knownTypesT.Add(typeof(Protobuf.PBGameObjectProperty), 77);
						knownTypesT.Add(typeof(Protobuf.PBGameObjectProperty.PBEqument), 78);
						knownTypesT.Add(typeof(Protobuf.PBGameObjectProperty.PBSkillLevel), 79);
						knownTypesT.Add(typeof(Protobuf.PBGameObjsRebuildRequest), 80);
						knownTypesT.Add(typeof(Protobuf.PBGameObjsRebuildResponse), 81);
						knownTypesT.Add(typeof(Protobuf.PBGameOverResponse), 82);
						knownTypesT.Add(typeof(Protobuf.PBGameRoomOverviewRequest), 83);
						knownTypesT.Add(typeof(Protobuf.PBGameRoomOverviewResponse), 84);
						// The numbers have no gaps, so inserting a type at 85 would move every
						// later entry up by one. PBGameStartResponse would go from 86 to 87, and
						// so on down to ServerStatus, which would go from 272 to 273. Any stored
						// or compared numbers would then see different values.
						knownTypesT.Add(typeof(Protobuf.PBGameRoomOverviewResponse.PBGameRoomOverview), 85);
						knownTypesT.Add(typeof(Protobuf.PBGameStartResponse), 86);
						knownTypesT.Add(typeof(Protobuf.PBGameSummary), 87);
						knownTypesT.Add(typeof(Protobuf.PBGameViewRequest), 88);
						knownTypesT.Add(typeof(Protobuf.PBGameViewResponse), 89);
						knownTypesT.Add(typeof(Protobuf.PBGatewayInfo), 90);
						knownTypesT.Add(typeof(Protobuf.PBGatewayInfoRequest), 91);
						knownTypesT.Add(typeof(Protobuf.PBGatewayInfoResponse), 92);
						knownTypesT.Add(typeof(Protobuf.PBGetStatisticalInfoRequest), 93);
						knownTypesT.Add(typeof(Protobuf.PBGoodsInfoListRequest), 94);
						knownTypesT.Add(typeof(Protobuf.PBGoodsInfoListResponse), 95);
						knownTypesT.Add(typeof(Protobuf.PBGoodsInfoProperty), 96);
						knownTypesT.Add(typeof(Protobuf.PBHairSurrenderRequest), 97);
						knownTypesT.Add(typeof(Protobuf.PBHeartbeat), 98);
						knownTypesT.Add(typeof(Protobuf.PBHeroAddResponse), 99);
						knownTypesT.Add(typeof(Protobuf.PBHeroGameData), 100);
						knownTypesT.Add(typeof(Protobuf.PBHeroListRequest), 101);
						knownTypesT.Add(typeof(Protobuf.PBHeroListResponse), 102);
						knownTypesT.Add(typeof(Protobuf.PBInbornListRequest), 103);
						knownTypesT.Add(typeof(Protobuf.PBInbornListResponse), 104);
						knownTypesT.Add(typeof(Protobuf.PBInformationResponse), 105);
						knownTypesT.Add(typeof(Protobuf.PBInviteFriend4AcceptPlayerResponse), 106);
						knownTypesT.Add(typeof(Protobuf.PBInviteFriendRequest), 107);
						knownTypesT.Add(typeof(Protobuf.PBInviteFriendResponse), 108);
						knownTypesT.Add(typeof(Protobuf.PBJoinGameRequest), 109);
						knownTypesT.Add(typeof(Protobuf.PBJoinGameResponse), 110);
						knownTypesT.Add(typeof(Protobuf.PBJoinRobotRoomRequest), 111);
						knownTypesT.Add(typeof(Protobuf.PBJoinRobotRoomResponse), 112);
						knownTypesT.Add(typeof(Protobuf.PBJoinRobotTableRequest), 113);
						knownTypesT.Add(typeof(Protobuf.PBJoinRobotTableResponse), 114);
						knownTypesT.Add(typeof(Protobuf.PBKickFromPrepareRoomRequest), 115);
						knownTypesT.Add(typeof(Protobuf.PBKickUserResponse), 116);
						knownTypesT.Add(typeof(Protobuf.PBLeaveGameRequest), 117);
						knownTypesT.Add(typeof(Protobuf.PBLeaveGameResponse), 118);
						knownTypesT.Add(typeof(Protobuf.PBLevelRobotRoomRequest), 119);
						knownTypesT.Add(typeof(Protobuf.PBLevelRobotRoomResponse), 120);
						knownTypesT.Add(typeof(Protobuf.PBLevelRobotTableRequest), 121);
						knownTypesT.Add(typeof(Protobuf.PBLevelRobotTableResponse), 122);
						knownTypesT.Add(typeof(Protobuf.PBLevelUpResponse), 123);
						knownTypesT.Add(typeof(Protobuf.PBLobbyChatRequest), 124);
						knownTypesT.Add(typeof(Protobuf.PBLobbyChatResponse), 125);
						knownTypesT.Add(typeof(Protobuf.PBLobbyListRequest), 126);
						knownTypesT.Add(typeof(Protobuf.PBLobbyListResponse), 127);
						knownTypesT.Add(typeof(Protobuf.PBLobbyLoginRequest), 128);
						knownTypesT.Add(typeof(Protobuf.PBLobbyLoginResponse), 129);
						knownTypesT.Add(typeof(Protobuf.PBLoginOtherGatewayRequest), 130);
						knownTypesT.Add(typeof(Protobuf.PBLoginPrizeResponse), 131);
						knownTypesT.Add(typeof(Protobuf.PBLoginQueryGameStateRequest), 132);
						knownTypesT.Add(typeof(Protobuf.PBLoginQueryGameStateResponse), 133);
						knownTypesT.Add(typeof(Protobuf.PBLoginQueryOnlineRequest), 134);
						knownTypesT.Add(typeof(Protobuf.PBLoginQueryOnlineResponse), 135);
						knownTypesT.Add(typeof(Protobuf.PBLoginRequest), 136);
						knownTypesT.Add(typeof(Protobuf.PBMapIdRobotRoomsEntry), 137);
						knownTypesT.Add(typeof(Protobuf.PBMatchGameCompleteRequest), 138);
						knownTypesT.Add(typeof(Protobuf.PBMatchStatisticRequest), 139);
						knownTypesT.Add(typeof(Protobuf.PBMatchStatisticResponse), 140);
						knownTypesT.Add(typeof(Protobuf.PBMessage), 141);
						knownTypesT.Add(typeof(Protobuf.PBMobileInfoRequest), 142);
						knownTypesT.Add(typeof(Protobuf.PBMonsterAddResponse), 143);
						knownTypesT.Add(typeof(Protobuf.PBMonsterAddResponse.PBMonsterElement), 144);
						knownTypesT.Add(typeof(Protobuf.PBMonsterGroupView), 145);
						knownTypesT.Add(typeof(Protobuf.PBMoveRequest), 146);
						knownTypesT.Add(typeof(Protobuf.PBMoveResponse), 147);
						knownTypesT.Add(typeof(Protobuf.PBNickNameHero), 148);
						knownTypesT.Add(typeof(Protobuf.PBNotActivateResponse), 149);
						knownTypesT.Add(typeof(Protobuf.PBNoticeAddFriendResponse), 150);
						knownTypesT.Add(typeof(Protobuf.PBNoticeGameStartRequest), 151);
						knownTypesT.Add(typeof(Protobuf.PBObjectReviveResponse), 152);
						knownTypesT.Add(typeof(Protobuf.PBPackageResponse), 153);
						knownTypesT.Add(typeof(Protobuf.PBPingRequest), 154);
						knownTypesT.Add(typeof(Protobuf.PBPingResponse), 155);
						knownTypesT.Add(typeof(Protobuf.PBPlayCasualActionRequest), 156);
						knownTypesT.Add(typeof(Protobuf.PBPlayCasualActionResponse), 157);
						knownTypesT.Add(typeof(Protobuf.PBPlayerEqumentsResponse), 158);
						knownTypesT.Add(typeof(Protobuf.PBPlayerFightInfoRequest), 159);
						knownTypesT.Add(typeof(Protobuf.PBPlayerFightInfoResponse), 160);
						knownTypesT.Add(typeof(Protobuf.PBPlayerFightInfoResponse.PBGameTypeInfo), 161);
						knownTypesT.Add(typeof(Protobuf.PBPlayerFind), 162);
						knownTypesT.Add(typeof(Protobuf.PBPlayerGameData), 163);
						knownTypesT.Add(typeof(Protobuf.PBPlayerInfo), 164);
						knownTypesT.Add(typeof(Protobuf.PBPlayerReconnectGameResponse), 165);
						knownTypesT.Add(typeof(Protobuf.PBPlayerSessionClosedRequest), 166);
						knownTypesT.Add(typeof(Protobuf.PBPlayerSessionClosedResponse), 167);
						knownTypesT.Add(typeof(Protobuf.PBPlayingListRequest), 168);
						knownTypesT.Add(typeof(Protobuf.PBPlayingListResponse), 169);
						// PBRefreshInborn at 185 comes before PBRefreshInbornRequest at 186
						// because a name that is a prefix of another sorts first. PBAnnouncement
						// at 12 and PBAnnouncementResponse at 13 follow the same rule.
						knownTypesT.Add(typeof(Protobuf.PBPoint3D), 170);
						knownTypesT.Add(typeof(Protobuf.PBPreLoginRequest), 171);
						knownTypesT.Add(typeof(Protobuf.PBPreLoginResponse), 172);
						knownTypesT.Add(typeof(Protobuf.PBPrepareOverRequest), 173);
						knownTypesT.Add(typeof(Protobuf.PBPrepareOverResponse), 174);
						knownTypesT.Add(typeof(Protobuf.PBPropertyBroadcastResponse), 175);
						knownTypesT.Add(typeof(Protobuf.PBQueryGameTimeRequest), 176);
						knownTypesT.Add(typeof(Protobuf.PBQueryGameTimeResponse), 177);
						knownTypesT.Add(typeof(Protobuf.PBQueryPlayerByNicknameRequest), 178);
						knownTypesT.Add(typeof(Protobuf.PBQueryPlayerByNicknameResponse), 179);
						knownTypesT.Add(typeof(Protobuf.PBRanking), 180);
						knownTypesT.Add(typeof(Protobuf.PBRankingListRequest), 181);
						knownTypesT.Add(typeof(Protobuf.PBRankingListResponse), 182);
						knownTypesT.Add(typeof(Protobuf.PBReconnectGameRequest), 183);
						knownTypesT.Add(typeof(Protobuf.PBReconnectGameResponse), 184);
						knownTypesT.Add(typeof(Protobuf.PBRefreshInborn), 185);
						knownTypesT.Add(typeof(Protobuf.PBRefreshInbornRequest), 186);
						knownTypesT.Add(typeof(Protobuf.PBRefreshInbornResponse), 187);
						knownTypesT.Add(typeof(Protobuf.PBRefreshNewPlayerGuideRequest), 188);
						knownTypesT.Add(typeof(Protobuf.PBRefreshSkillResponse), 189);
						knownTypesT.Add(typeof(Protobuf.PBRefreshTokenRequest), 190);
						knownTypesT.Add(typeof(Protobuf.PBRefreshTokenResponse), 191);
						knownTypesT.Add(typeof(Protobuf.PBRegisterNickNameRequest), 192);
						knownTypesT.Add(typeof(Protobuf.PBRegisterNickNameResponse), 193);
						knownTypesT.Add(typeof(Protobuf.PBRegisterRequest), 194);
						knownTypesT.Add(typeof(Protobuf.PBRegisterResponse), 195);
						knownTypesT.Add(typeof(Protobuf.PBRejectInviteRequest), 196);
						knownTypesT.Add(typeof(Protobuf.PBRejectInviteResponse), 197);
						knownTypesT.Add(typeof(Protobuf.PBRemindRequest), 198);
						knownTypesT.Add(typeof(Protobuf.PBRemindResponse), 199);
						knownTypesT.Add(typeof(Protobuf.PBReplaceSumSkillRequest), 200);
						knownTypesT.Add(typeof(Protobuf.PBReplaceSumSkillResponse), 201);
						knownTypesT.Add(typeof(Protobuf.PBReplyPBAddFriendRequest), 202);
						knownTypesT.Add(typeof(Protobuf.PBReplyPBAddFriendResponse), 203);
						knownTypesT.Add(typeof(Protobuf.PBResCache), 204);
						knownTypesT.Add(typeof(Protobuf.PBRobotNoticeResponse), 205);
						knownTypesT.Add(typeof(Protobuf.PBRobotRoom), 206);
						knownTypesT.Add(typeof(Protobuf.PBRobotRoomListRequest), 207);
						knownTypesT.Add(typeof(Protobuf.PBRobotRoomListResponse), 208);
						knownTypesT.Add(typeof(Protobuf.PBRobotTable), 209);
						knownTypesT.Add(typeof(Protobuf.PBRobotTablePlayer), 210);
						knownTypesT.Add(typeof(Protobuf.PBRollingSubtitles), 211);
						knownTypesT.Add(typeof(Protobuf.PBRollingSubtitlesResponse), 212);
						knownTypesT.Add(typeof(Protobuf.PBRoomInfo), 213);
						knownTypesT.Add(typeof(Protobuf.PBRoomInfoRequest), 214);
						knownTypesT.Add(typeof(Protobuf.PBRoomInfoResponse), 215);
						knownTypesT.Add(typeof(Protobuf.PBRoomUserGameDatasRequest), 216);
						knownTypesT.Add(typeof(Protobuf.PBRoomUserGameDatasResponse), 217);
						knownTypesT.Add(typeof(Protobuf.PBSelectCampReadyRequest), 218);
						knownTypesT.Add(typeof(Protobuf.PBSelectCampRequest), 219);
						knownTypesT.Add(typeof(Protobuf.PBSelectCampResponse), 220);
						knownTypesT.Add(typeof(Protobuf.PBSelectHeroRequest), 221);
						knownTypesT.Add(typeof(Protobuf.PBSelectHeroResponse), 222);
						knownTypesT.Add(typeof(Protobuf.PBSelectInbornRequest), 223);
						knownTypesT.Add(typeof(Protobuf.PBSelectInbornResponse), 224);
						knownTypesT.Add(typeof(Protobuf.PBSelectSkinRequest), 225);
						knownTypesT.Add(typeof(Protobuf.PBSelectSkinResponse), 226);
						knownTypesT.Add(typeof(Protobuf.PBSelectSumSkillRequest), 227);
						knownTypesT.Add(typeof(Protobuf.PBSelectSumSkillResponse), 228);
						knownTypesT.Add(typeof(Protobuf.PBSellEquipmentRequest), 229);
						knownTypesT.Add(typeof(Protobuf.PBServerInfo), 230);
						knownTypesT.Add(typeof(Protobuf.PBShopAddResponse), 231);
						knownTypesT.Add(typeof(Protobuf.PBSingleMatchGameRequest), 232);
						knownTypesT.Add(typeof(Protobuf.PBSkillLevelUpRequest), 233);
						knownTypesT.Add(typeof(Protobuf.PBSkillLevelUpResponse), 234);
						knownTypesT.Add(typeof(Protobuf.PBSoldierAddResponse), 235);
						knownTypesT.Add(typeof(Protobuf.PBStartLoadingMessage), 236);
						knownTypesT.Add(typeof(Protobuf.PBStartLoadingResponse), 237);
						knownTypesT.Add(typeof(Protobuf.PBStopRequest), 238);
						knownTypesT.Add(typeof(Protobuf.PBStopResponse), 239);
						// PBStringDoubleEntry through PBStringStringEntry, indices 240 to 244, are
						// ordered by the word after PBString: Double, Float, Int,
						// PBGameObjectProperty, String. PBStringPBGameObjectPropertyEntry at 243
						// comes before PBStringStringEntry because P precedes S.
						knownTypesT.Add(typeof(Protobuf.PBStringDoubleEntry), 240);
						knownTypesT.Add(typeof(Protobuf.PBStringFloatEntry), 241);
						knownTypesT.Add(typeof(Protobuf.PBStringIntEntry), 242);
						knownTypesT.Add(typeof(Protobuf.PBStringPBGameObjectPropertyEntry), 243);
						knownTypesT.Add(typeof(Protobuf.PBStringStringEntry), 244);
						knownTypesT.Add(typeof(Protobuf.PBSummonsAddResponse), 245);
						knownTypesT.Add(typeof(Protobuf.PBSurrenderEndResponse), 246);
						knownTypesT.Add(typeof(Protobuf.PBSurrenderRequest), 247);
						knownTypesT.Add(typeof(Protobuf.PBSurrenderResponse), 248);
						knownTypesT.Add(typeof(Protobuf.PBTestActivationCodeRequest), 249);
						knownTypesT.Add(typeof(Protobuf.PBTestActivationCodeResponse), 250);
						knownTypesT.Add(typeof(Protobuf.PBTobeSpectatorRequest), 251);
						knownTypesT.Add(typeof(Protobuf.PBTobeSpectatorResponse), 252);
						knownTypesT.Add(typeof(Protobuf.PBTowerAddResponse), 253);
						knownTypesT.Add(typeof(Protobuf.PBUnvalidTockenResponse), 254);
						knownTypesT.Add(typeof(Protobuf.PBUpdateIconRequest), 255);
						knownTypesT.Add(typeof(Protobuf.PBUpdateIconResponse), 256);
						knownTypesT.Add(typeof(Protobuf.PBUpdatePlayerStateResponse), 257);
						knownTypesT.Add(typeof(Protobuf.PBUpdateRobotTableInfoResponse), 258);
						knownTypesT.Add(typeof(Protobuf.PBUseHeroProperty), 259);
						knownTypesT.Add(typeof(Protobuf.PBUserGameData), 260);
						// PBUserGameData.PBInbornDetail takes 261, directly after its containing
						// class PBUserGameData at 260 and before PBUserLoadingRequest at 262,
						// following the rule that nested classes come right after their container.
						knownTypesT.Add(typeof(Protobuf.PBUserGameData.PBInbornDetail), 261);
						knownTypesT.Add(typeof(Protobuf.PBUserLoadingRequest), 262);
						knownTypesT.Add(typeof(Protobuf.PBUserLoadingResponse), 263);
						knownTypesT.Add(typeof(Protobuf.PBUserReadyRequest), 264);
						knownTypesT.Add(typeof(Protobuf.PBUserReadyResponse), 265);
						knownTypesT.Add(typeof(Protobuf.PBViewMatchRequest), 266);
						knownTypesT.Add(typeof(Protobuf.PBViewMatchResponse), 267);
						knownTypesT.Add(typeof(Protobuf.PBWardAddResponse), 268);
						knownTypesT.Add(typeof(Protobuf.PBWaterAddResponse), 269);
						// RefreshPBUserGameData, ServerRegister and ServerStatus lack the PB
						// prefix. In name order they therefore come after every PB-prefixed type
						// and take the last three indices, 270 to 272.
						knownTypesT.Add(typeof(Protobuf.RefreshPBUserGameData), 270);
						knownTypesT.Add(typeof(Protobuf.ServerRegister), 271);
						// ServerStatus at 272 is the final entry, one below the capacity of 273
						// set at the top. A type appended after it would take 273, and the count
						// passed to the constructor would need to match it for the table to stay
						// sized to its content.
						knownTypesT.Add(typeof(Protobuf.ServerStatus), 272);
						// The finished local dictionary is published in a single assignment after
						// all 273 Adds succeed, so knownTypes is either unset or complete, never
						// partly filled. Dictionary supports many concurrent readers only while no
						// thread writes to it, so lookups stay consistent as long as the table is
						// not modified after this point.
						knownTypes = knownTypesT;
					}
		} 
		}
			
#pragma warning restore CS1591, CS0612
