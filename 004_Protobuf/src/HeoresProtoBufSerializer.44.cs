namespace Protobuf
{
    using ProtoBuf;
    using ProtoBuf.Meta;
    using System.Runtime.CompilerServices;

    public sealed partial class HeoresProtoBufSerializer : TypeModel
    {
        /// <summary>
        /// Override of TypeModel.Serialize. protobuf-net passes a key that stands for the runtime
        /// type of value, and this method picks the matching typed Write overload for that type.
        /// Keys run without gaps from 0 to 0x110 (272), so 273 types are covered. A key outside
        /// that range matches no case, and the method returns without writing anything to dest and
        /// without throwing.
        /// </summary>
        protected internal override void Serialize(int key, object value, ProtoWriter dest)
        {
            // Only the key decides which cast is made; value is not checked first. If value is not
            // of the type bound to the key, the cast throws InvalidCastException before anything
            // reaches dest. Every case ends in return, so at most one Write runs per call and no
            // case falls into the next.
            switch (key)
            {
                // Cases are sorted by type name, ignoring case, and the key rises by one with each
                // name. This means key order and name order agree throughout the switch:
                // PBAcceptInviteRequest gets 0 because it sorts first.
                case 0:
                    this.Write((PBAcceptInviteRequest) value, dest);
                    return;

                case 1:
                    this.Write((PBAcceptInviteRoomFullResponse) value, dest);
                    return;

                case 2:
                    this.Write((PBAcceptOfflineMatchRequest) value, dest);
                    return;

                case 3:
                    this.Write((PBActivateRequest) value, dest);
                    return;

                case 4:
                    this.Write((PBAddBlackRequest) value, dest);
                    return;

                case 5:
                    this.Write((PBAddBlackResponse) value, dest);
                    return;

                case 6:
                    this.Write((PBAddBloodResponse) value, dest);
                    return;

                case 7:
                    this.Write((PBAddFriendRequest) value, dest);
                    return;

                case 8:
                    this.Write((PBAddSpectatorRequest) value, dest);
                    return;

                case 9:
                    this.Write((PBAddSpectatorResponse) value, dest);
                    return;

                case 10:
                    this.Write((PBAllGatewayInfoRequest) value, dest);
                    return;

                case 11:
                    this.Write((PBAllSubServerStatusRequest) value, dest);
                    return;

                case 12:
                    this.Write((PBAnnouncement) value, dest);
                    return;

                case 13:
                    this.Write((PBAnnouncementResponse) value, dest);
                    return;

                case 14:
                    this.Write((PBAuthorizeRequest) value, dest);
                    return;

                case 15:
                    this.Write((PBAuthorizeResponse) value, dest);
                    return;

                case 0x10:
                    this.Write((PBBanHeroRequest) value, dest);
                    return;

                case 0x11:
                    this.Write((PBBanHeroResponse) value, dest);
                    return;

                case 0x12:
                    this.Write((PBBaseAddResponse) value, dest);
                    return;

                case 0x13:
                    this.Write((PBBuffAddResponse) value, dest);
                    return;

                // The value 20 is 0x14. Multiples of ten are written in decimal and all other keys
                // in hex, but together they form one unbroken sequence, so 0x13, 20 and 0x15 are
                // consecutive keys.
                case 20:
                    this.Write((PBBuffEffectResponse) value, dest);
                    return;

                // A nested message type has a key of its own, placed straight after its parent's
                // key. PBBuffEffectResponse is 20 and its PBEffectData is 0x15 (21), and each is
                // written through a separate overload.
                case 0x15:
                    this.Write((PBBuffEffectResponse.PBEffectData) value, dest);
                    return;

                case 0x16:
                    this.Write((PBBuffRefreshResponse) value, dest);
                    return;

                case 0x17:
                    this.Write((PBBuyEquipmentRequest) value, dest);
                    return;

                case 0x18:
                    this.Write((PBBuyGoodsRequest) value, dest);
                    return;

                case 0x19:
                    this.Write((PBBuyGoodsResponse) value, dest);
                    return;

                case 0x1a:
                    this.Write((PBBuyHeroRequest) value, dest);
                    return;

                case 0x1b:
                    this.Write((PBBuyHeroResponse) value, dest);
                    return;

                case 0x1c:
                    this.Write((PBCancelMatchRequest) value, dest);
                    return;

                case 0x1d:
                    this.Write((PBCancelMatchResponse) value, dest);
                    return;

                case 30:
                    this.Write((PBCancelOfflineMatchRequest) value, dest);
                    return;

                case 0x1f:
                    this.Write((PBCastSkillCancelResponse) value, dest);
                    return;

                case 0x20:
                    this.Write((PBCastSkillEffectResponse) value, dest);
                    return;

                // Here the same parent-then-nested pattern applies: PBCastSkillEffectResponse is
                // 0x20 (32) and its PBEffectData is 0x21 (33). The nested type shares the short
                // name PBEffectData with the one at 0x15 but is a different type, so it has a
                // different key and a different Write overload.
                case 0x21:
                    this.Write((PBCastSkillEffectResponse.PBEffectData) value, dest);
                    return;

                case 0x22:
                    this.Write((PBCastSkillPreResponse) value, dest);
                    return;

                case 0x23:
                    this.Write((PBCastSkillRequest) value, dest);
                    return;

                case 0x24:
                    this.Write((PBChangeBanHeroPanelResponse) value, dest);
                    return;

                case 0x25:
                    this.Write((PBChangeFinalAdjPanelResponse) value, dest);
                    return;

                case 0x26:
                    this.Write((PBChangeSelHeroPanelResponse) value, dest);
                    return;

                case 0x27:
                    this.Write((PBChangeStatisticalPanelResponse) value, dest);
                    return;

                // PBRewardInfo is nested in PBChangeStatisticalPanelResponse and follows it
                // directly: 0x27 (39), then 40.
                case 40:
                    this.Write((PBChangeStatisticalPanelResponse.PBRewardInfo) value, dest);
                    return;

                case 0x29:
                    this.Write((PBCheckTokenRequest) value, dest);
                    return;

                case 42:
                    this.Write((PBCheckTokenResponse) value, dest);
                    return;

                case 0x2b:
                    this.Write((PBClientMsg) value, dest);
                    return;

                case 0x2c:
                    this.Write((PBConnectGameFailResponse) value, dest);
                    return;

                case 0x2d:
                    this.Write((PBConnectGameRequest) value, dest);
                    return;

                case 0x2e:
                    this.Write((PBCreateGameRequest) value, dest);
                    return;

                case 0x2f:
                    this.Write((PBCreateGameResponse) value, dest);
                    return;

                case 0x30:
                    this.Write((PBCreateOfflineMatchRequest) value, dest);
                    return;

                case 0x31:
                    this.Write((PBCreatePrepareRoomRequest) value, dest);
                    return;

                case 50:
                    this.Write((PBDeleteBuffResponse) value, dest);
                    return;

                case 0x33:
                    this.Write((PBDeleteFriendRequest) value, dest);
                    return;

                // The lower-case "d" in PBdeleteFriendResponse does not move it in the order.
                // Sorting ignores case, so it sits between PBDeleteFriendRequest (0x33) and
                // PBDeleteGameObjectResponse (0x35).
                case 0x34:
                    this.Write((PBdeleteFriendResponse) value, dest);
                    return;

                case 0x35:
                    this.Write((PBDeleteGameObjectResponse) value, dest);
                    return;

                case 0x36:
                    this.Write((PBEndWithWinnerResponse) value, dest);
                    return;

                case 0x37:
                    this.Write((PBEnterGameResponse) value, dest);
                    return;

                case 0x38:
                    this.Write((PBExitGameResponse) value, dest);
                    return;

                case 0x39:
                    this.Write((PBFightAllInfoRequest) value, dest);
                    return;

                case 0x3a:
                    this.Write((PBFightAllInfoResponse) value, dest);
                    return;

                case 0x3b:
                    this.Write((PBFightBaseInfoProperty) value, dest);
                    return;

                case 60:
                    this.Write((PBFightSimpleInfoListRequest) value, dest);
                    return;

                case 0x3d:
                    this.Write((PBFightSimpleInfoListResponse) value, dest);
                    return;

                case 0x3e:
                    this.Write((PBFightSimpleInfoProperty) value, dest);
                    return;

                case 0x3f:
                    this.Write((PBForceMoveResponse) value, dest);
                    return;

                case 0x40:
                    this.Write((PBFriendListRequest) value, dest);
                    return;

                case 0x41:
                    this.Write((PBFriendListResponse) value, dest);
                    return;

                case 0x42:
                    this.Write((PBGame2ViewMessage) value, dest);
                    return;

                case 0x43:
                    this.Write((PBGameChatRequest) value, dest);
                    return;

                case 0x44:
                    this.Write((PBGameChatResponse) value, dest);
                    return;

                case 0x45:
                    this.Write((PBGameDropNotice4ViewRequest) value, dest);
                    return;

                case 70:
                    this.Write((PBGameInfoRequest) value, dest);
                    return;

                case 0x47:
                    this.Write((PBGameInfoResponse) value, dest);
                    return;

                case 0x48:
                    this.Write((PBGameNameRequest) value, dest);
                    return;

                case 0x49:
                    this.Write((PBGameNameResponse) value, dest);
                    return;

                case 0x4a:
                    this.Write((PBGameNoticeResponse) value, dest);
                    return;

                // PBGameobjAddResponse comes before PBGameObjectDieResponse because, with case
                // ignored, "gameobja" sorts before "gameobje". The two differing spellings of
                // "obj" are separate types with separate keys.
                case 0x4b:
                    this.Write((PBGameobjAddResponse) value, dest);
                    return;

                case 0x4c:
                    this.Write((PBGameObjectDieResponse) value, dest);
                    return;

                case 0x4d:
                    this.Write((PBGameObjectProperty) value, dest);
                    return;

                // One parent can own more than one nested key. PBGameObjectProperty is 0x4d (77),
                // and its PBEqument and PBSkillLevel take 0x4e (78) and 0x4f (79).
                case 0x4e:
                    this.Write((PBGameObjectProperty.PBEqument) value, dest);
                    return;

                case 0x4f:
                    this.Write((PBGameObjectProperty.PBSkillLevel) value, dest);
                    return;

                case 80:
                    this.Write((PBGameObjsRebuildRequest) value, dest);
                    return;

                case 0x51:
                    this.Write((PBGameObjsRebuildResponse) value, dest);
                    return;

                case 0x52:
                    this.Write((PBGameOverResponse) value, dest);
                    return;

                case 0x53:
                    this.Write((PBGameRoomOverviewRequest) value, dest);
                    return;

                case 0x54:
                    this.Write((PBGameRoomOverviewResponse) value, dest);
                    return;

                // PBGameRoomOverview is nested in PBGameRoomOverviewResponse: 0x54 (84), then 0x55
                // (85).
                case 0x55:
                    this.Write((PBGameRoomOverviewResponse.PBGameRoomOverview) value, dest);
                    return;

                case 0x56:
                    this.Write((PBGameStartResponse) value, dest);
                    return;

                case 0x57:
                    this.Write((PBGameSummary) value, dest);
                    return;

                case 0x58:
                    this.Write((PBGameViewRequest) value, dest);
                    return;

                case 0x59:
                    this.Write((PBGameViewResponse) value, dest);
                    return;

                case 90:
                    this.Write((PBGatewayInfo) value, dest);
                    return;

                case 0x5b:
                    this.Write((PBGatewayInfoRequest) value, dest);
                    return;

                case 0x5c:
                    this.Write((PBGatewayInfoResponse) value, dest);
                    return;

                case 0x5d:
                    this.Write((PBGetStatisticalInfoRequest) value, dest);
                    return;

                case 0x5e:
                    this.Write((PBGoodsInfoListRequest) value, dest);
                    return;

                case 0x5f:
                    this.Write((PBGoodsInfoListResponse) value, dest);
                    return;

                case 0x60:
                    this.Write((PBGoodsInfoProperty) value, dest);
                    return;

                case 0x61:
                    this.Write((PBHairSurrenderRequest) value, dest);
                    return;

                case 0x62:
                    this.Write((PBHeartbeat) value, dest);
                    return;

                case 0x63:
                    this.Write((PBHeroAddResponse) value, dest);
                    return;

                case 100:
                    this.Write((PBHeroGameData) value, dest);
                    return;

                case 0x65:
                    this.Write((PBHeroListRequest) value, dest);
                    return;

                case 0x66:
                    this.Write((PBHeroListResponse) value, dest);
                    return;

                case 0x67:
                    this.Write((PBInbornListRequest) value, dest);
                    return;

                case 0x68:
                    this.Write((PBInbornListResponse) value, dest);
                    return;

                case 0x69:
                    this.Write((PBInformationResponse) value, dest);
                    return;

                case 0x6a:
                    this.Write((PBInviteFriend4AcceptPlayerResponse) value, dest);
                    return;

                case 0x6b:
                    this.Write((PBInviteFriendRequest) value, dest);
                    return;

                case 0x6c:
                    this.Write((PBInviteFriendResponse) value, dest);
                    return;

                case 0x6d:
                    this.Write((PBJoinGameRequest) value, dest);
                    return;

                case 110:
                    this.Write((PBJoinGameResponse) value, dest);
                    return;

                case 0x6f:
                    this.Write((PBJoinRobotRoomRequest) value, dest);
                    return;

                case 0x70:
                    this.Write((PBJoinRobotRoomResponse) value, dest);
                    return;

                case 0x71:
                    this.Write((PBJoinRobotTableRequest) value, dest);
                    return;

                case 0x72:
                    this.Write((PBJoinRobotTableResponse) value, dest);
                    return;

                case 0x73:
                    this.Write((PBKickFromPrepareRoomRequest) value, dest);
                    return;

                case 0x74:
                    this.Write((PBKickUserResponse) value, dest);
                    return;

                case 0x75:
                    this.Write((PBLeaveGameRequest) value, dest);
                    return;

                case 0x76:
                    this.Write((PBLeaveGameResponse) value, dest);
                    return;

                case 0x77:
                    this.Write((PBLevelRobotRoomRequest) value, dest);
                    return;

                case 120:
                    this.Write((PBLevelRobotRoomResponse) value, dest);
                    return;

                case 0x79:
                    this.Write((PBLevelRobotTableRequest) value, dest);
                    return;

                case 0x7a:
                    this.Write((PBLevelRobotTableResponse) value, dest);
                    return;

                case 0x7b:
                    this.Write((PBLevelUpResponse) value, dest);
                    return;

                case 0x7c:
                    this.Write((PBLobbyChatRequest) value, dest);
                    return;

                case 0x7d:
                    this.Write((PBLobbyChatResponse) value, dest);
                    return;

                case 0x7e:
                    this.Write((PBLobbyListRequest) value, dest);
                    return;

                case 0x7f:
                    this.Write((PBLobbyListResponse) value, dest);
                    return;

                case 0x80:
                    this.Write((PBLobbyLoginRequest) value, dest);
                    return;

                case 0x81:
                    this.Write((PBLobbyLoginResponse) value, dest);
                    return;

                case 130:
                    this.Write((PBLoginOtherGatewayRequest) value, dest);
                    return;

                case 0x83:
                    this.Write((PBLoginPrizeResponse) value, dest);
                    return;

                case 0x84:
                    this.Write((PBLoginQueryGameStateRequest) value, dest);
                    return;

                case 0x85:
                    this.Write((PBLoginQueryGameStateResponse) value, dest);
                    return;

                case 0x86:
                    this.Write((PBLoginQueryOnlineRequest) value, dest);
                    return;

                case 0x87:
                    this.Write((PBLoginQueryOnlineResponse) value, dest);
                    return;

                case 0x88:
                    this.Write((PBLoginRequest) value, dest);
                    return;

                case 0x89:
                    this.Write((PBMapIdRobotRoomsEntry) value, dest);
                    return;

                case 0x8a:
                    this.Write((PBMatchGameCompleteRequest) value, dest);
                    return;

                case 0x8b:
                    this.Write((PBMatchStatisticRequest) value, dest);
                    return;

                case 140:
                    this.Write((PBMatchStatisticResponse) value, dest);
                    return;

                case 0x8d:
                    this.Write((PBMessage) value, dest);
                    return;

                case 0x8e:
                    this.Write((PBMobileInfoRequest) value, dest);
                    return;

                case 0x8f:
                    this.Write((PBMonsterAddResponse) value, dest);
                    return;

                // PBMonsterElement follows its parent PBMonsterAddResponse: 0x8f (143), then 0x90
                // (144).
                case 0x90:
                    this.Write((PBMonsterAddResponse.PBMonsterElement) value, dest);
                    return;

                case 0x91:
                    this.Write((PBMonsterGroupView) value, dest);
                    return;

                case 0x92:
                    this.Write((PBMoveRequest) value, dest);
                    return;

                case 0x93:
                    this.Write((PBMoveResponse) value, dest);
                    return;

                case 0x94:
                    this.Write((PBNickNameHero) value, dest);
                    return;

                case 0x95:
                    this.Write((PBNotActivateResponse) value, dest);
                    return;

                case 150:
                    this.Write((PBNoticeAddFriendResponse) value, dest);
                    return;

                case 0x97:
                    this.Write((PBNoticeGameStartRequest) value, dest);
                    return;

                case 0x98:
                    this.Write((PBObjectReviveResponse) value, dest);
                    return;

                case 0x99:
                    this.Write((PBPackageResponse) value, dest);
                    return;

                case 0x9a:
                    this.Write((PBPingRequest) value, dest);
                    return;

                case 0x9b:
                    this.Write((PBPingResponse) value, dest);
                    return;

                case 0x9c:
                    this.Write((PBPlayCasualActionRequest) value, dest);
                    return;

                case 0x9d:
                    this.Write((PBPlayCasualActionResponse) value, dest);
                    return;

                case 0x9e:
                    this.Write((PBPlayerEqumentsResponse) value, dest);
                    return;

                case 0x9f:
                    this.Write((PBPlayerFightInfoRequest) value, dest);
                    return;

                case 160:
                    this.Write((PBPlayerFightInfoResponse) value, dest);
                    return;

                // PBGameTypeInfo follows its parent PBPlayerFightInfoResponse: 160, then 0xa1
                // (161).
                case 0xa1:
                    this.Write((PBPlayerFightInfoResponse.PBGameTypeInfo) value, dest);
                    return;

                case 0xa2:
                    this.Write((PBPlayerFind) value, dest);
                    return;

                case 0xa3:
                    this.Write((PBPlayerGameData) value, dest);
                    return;

                case 0xa4:
                    this.Write((PBPlayerInfo) value, dest);
                    return;

                case 0xa5:
                    this.Write((PBPlayerReconnectGameResponse) value, dest);
                    return;

                case 0xa6:
                    this.Write((PBPlayerSessionClosedRequest) value, dest);
                    return;

                case 0xa7:
                    this.Write((PBPlayerSessionClosedResponse) value, dest);
                    return;

                case 0xa8:
                    this.Write((PBPlayingListRequest) value, dest);
                    return;

                case 0xa9:
                    this.Write((PBPlayingListResponse) value, dest);
                    return;

                case 170:
                    this.Write((PBPoint3D) value, dest);
                    return;

                case 0xab:
                    this.Write((PBPreLoginRequest) value, dest);
                    return;

                case 0xac:
                    this.Write((PBPreLoginResponse) value, dest);
                    return;

                case 0xad:
                    this.Write((PBPrepareOverRequest) value, dest);
                    return;

                case 0xae:
                    this.Write((PBPrepareOverResponse) value, dest);
                    return;

                case 0xaf:
                    this.Write((PBPropertyBroadcastResponse) value, dest);
                    return;

                case 0xb0:
                    this.Write((PBQueryGameTimeRequest) value, dest);
                    return;

                case 0xb1:
                    this.Write((PBQueryGameTimeResponse) value, dest);
                    return;

                case 0xb2:
                    this.Write((PBQueryPlayerByNicknameRequest) value, dest);
                    return;

                case 0xb3:
                    this.Write((PBQueryPlayerByNicknameResponse) value, dest);
                    return;

                case 180:
                    this.Write((PBRanking) value, dest);
                    return;

                case 0xb5:
                    this.Write((PBRankingListRequest) value, dest);
                    return;

                case 0xb6:
                    this.Write((PBRankingListResponse) value, dest);
                    return;

                case 0xb7:
                    this.Write((PBReconnectGameRequest) value, dest);
                    return;

                case 0xb8:
                    this.Write((PBReconnectGameResponse) value, dest);
                    return;

                // PBRefreshInborn (0xb9) sorts before PBRefreshInbornRequest (0xba) because a name
                // that is a prefix of another comes first.
                case 0xb9:
                    this.Write((PBRefreshInborn) value, dest);
                    return;

                case 0xba:
                    this.Write((PBRefreshInbornRequest) value, dest);
                    return;

                case 0xbb:
                    this.Write((PBRefreshInbornResponse) value, dest);
                    return;

                case 0xbc:
                    this.Write((PBRefreshNewPlayerGuideRequest) value, dest);
                    return;

                case 0xbd:
                    this.Write((PBRefreshSkillResponse) value, dest);
                    return;

                case 190:
                    this.Write((PBRefreshTokenRequest) value, dest);
                    return;

                case 0xbf:
                    this.Write((PBRefreshTokenResponse) value, dest);
                    return;

                case 0xc0:
                    this.Write((PBRegisterNickNameRequest) value, dest);
                    return;

                case 0xc1:
                    this.Write((PBRegisterNickNameResponse) value, dest);
                    return;

                case 0xc2:
                    this.Write((PBRegisterRequest) value, dest);
                    return;

                case 0xc3:
                    this.Write((PBRegisterResponse) value, dest);
                    return;

                case 0xc4:
                    this.Write((PBRejectInviteRequest) value, dest);
                    return;

                case 0xc5:
                    this.Write((PBRejectInviteResponse) value, dest);
                    return;

                case 0xc6:
                    this.Write((PBRemindRequest) value, dest);
                    return;

                case 0xc7:
                    this.Write((PBRemindResponse) value, dest);
                    return;

                case 200:
                    this.Write((PBReplaceSumSkillRequest) value, dest);
                    return;

                case 0xc9:
                    this.Write((PBReplaceSumSkillResponse) value, dest);
                    return;

                case 0xca:
                    this.Write((PBReplyPBAddFriendRequest) value, dest);
                    return;

                case 0xcb:
                    this.Write((PBReplyPBAddFriendResponse) value, dest);
                    return;

                case 0xcc:
                    this.Write((PBResCache) value, dest);
                    return;

                case 0xcd:
                    this.Write((PBRobotNoticeResponse) value, dest);
                    return;

                case 0xce:
                    this.Write((PBRobotRoom) value, dest);
                    return;

                case 0xcf:
                    this.Write((PBRobotRoomListRequest) value, dest);
                    return;

                case 0xd0:
                    this.Write((PBRobotRoomListResponse) value, dest);
                    return;

                case 0xd1:
                    this.Write((PBRobotTable) value, dest);
                    return;

                case 210:
                    this.Write((PBRobotTablePlayer) value, dest);
                    return;

                case 0xd3:
                    this.Write((PBRollingSubtitles) value, dest);
                    return;

                case 0xd4:
                    this.Write((PBRollingSubtitlesResponse) value, dest);
                    return;

                case 0xd5:
                    this.Write((PBRoomInfo) value, dest);
                    return;

                case 0xd6:
                    this.Write((PBRoomInfoRequest) value, dest);
                    return;

                case 0xd7:
                    this.Write((PBRoomInfoResponse) value, dest);
                    return;

                case 0xd8:
                    this.Write((PBRoomUserGameDatasRequest) value, dest);
                    return;

                case 0xd9:
                    this.Write((PBRoomUserGameDatasResponse) value, dest);
                    return;

                case 0xda:
                    this.Write((PBSelectCampReadyRequest) value, dest);
                    return;

                case 0xdb:
                    this.Write((PBSelectCampRequest) value, dest);
                    return;

                case 220:
                    this.Write((PBSelectCampResponse) value, dest);
                    return;

                case 0xdd:
                    this.Write((PBSelectHeroRequest) value, dest);
                    return;

                case 0xde:
                    this.Write((PBSelectHeroResponse) value, dest);
                    return;

                case 0xdf:
                    this.Write((PBSelectInbornRequest) value, dest);
                    return;

                case 0xe0:
                    this.Write((PBSelectInbornResponse) value, dest);
                    return;

                case 0xe1:
                    this.Write((PBSelectSkinRequest) value, dest);
                    return;

                case 0xe2:
                    this.Write((PBSelectSkinResponse) value, dest);
                    return;

                case 0xe3:
                    this.Write((PBSelectSumSkillRequest) value, dest);
                    return;

                case 0xe4:
                    this.Write((PBSelectSumSkillResponse) value, dest);
                    return;

                case 0xe5:
                    this.Write((PBSellEquipmentRequest) value, dest);
                    return;

                case 230:
                    this.Write((PBServerInfo) value, dest);
                    return;

                case 0xe7:
                    this.Write((PBShopAddResponse) value, dest);
                    return;

                case 0xe8:
                    this.Write((PBSingleMatchGameRequest) value, dest);
                    return;

                case 0xe9:
                    this.Write((PBSkillLevelUpRequest) value, dest);
                    return;

                case 0xea:
                    this.Write((PBSkillLevelUpResponse) value, dest);
                    return;

                case 0xeb:
                    this.Write((PBSoldierAddResponse) value, dest);
                    return;

                case 0xec:
                    this.Write((PBStartLoadingMessage) value, dest);
                    return;

                case 0xed:
                    this.Write((PBStartLoadingResponse) value, dest);
                    return;

                case 0xee:
                    this.Write((PBStopRequest) value, dest);
                    return;

                case 0xef:
                    this.Write((PBStopResponse) value, dest);
                    return;

                // The PBString…Entry types are placed by name like every other message. They take
                // five consecutive keys, 240 to 0xf4 (244), in the order Double, Float, Int,
                // PBGameObjectProperty, String.
                case 240:
                    this.Write((PBStringDoubleEntry) value, dest);
                    return;

                case 0xf1:
                    this.Write((PBStringFloatEntry) value, dest);
                    return;

                case 0xf2:
                    this.Write((PBStringIntEntry) value, dest);
                    return;

                case 0xf3:
                    this.Write((PBStringPBGameObjectPropertyEntry) value, dest);
                    return;

                case 0xf4:
                    this.Write((PBStringStringEntry) value, dest);
                    return;

                case 0xf5:
                    this.Write((PBSummonsAddResponse) value, dest);
                    return;

                case 0xf6:
                    this.Write((PBSurrenderEndResponse) value, dest);
                    return;

                case 0xf7:
                    this.Write((PBSurrenderRequest) value, dest);
                    return;

                case 0xf8:
                    this.Write((PBSurrenderResponse) value, dest);
                    return;

                case 0xf9:
                    this.Write((PBTestActivationCodeRequest) value, dest);
                    return;

                case 250:
                    this.Write((PBTestActivationCodeResponse) value, dest);
                    return;

                case 0xfb:
                    this.Write((PBTobeSpectatorRequest) value, dest);
                    return;

                case 0xfc:
                    this.Write((PBTobeSpectatorResponse) value, dest);
                    return;

                case 0xfd:
                    this.Write((PBTowerAddResponse) value, dest);
                    return;

                case 0xfe:
                    this.Write((PBUnvalidTockenResponse) value, dest);
                    return;

                case 0xff:
                    this.Write((PBUpdateIconRequest) value, dest);
                    return;

                // 0x100 is 256. From here on the keys no longer fit in a single byte, while the
                // switch continues with the same step of one.
                case 0x100:
                    this.Write((PBUpdateIconResponse) value, dest);
                    return;

                case 0x101:
                    this.Write((PBUpdatePlayerStateResponse) value, dest);
                    return;

                case 0x102:
                    this.Write((PBUpdateRobotTableInfoResponse) value, dest);
                    return;

                case 0x103:
                    this.Write((PBUseHeroProperty) value, dest);
                    return;

                case 260:
                    this.Write((PBUserGameData) value, dest);
                    return;

                // PBInbornDetail is nested in PBUserGameData and follows it: 260, then 0x105
                // (261).
                case 0x105:
                    this.Write((PBUserGameData.PBInbornDetail) value, dest);
                    return;

                case 0x106:
                    this.Write((PBUserLoadingRequest) value, dest);
                    return;

                case 0x107:
                    this.Write((PBUserLoadingResponse) value, dest);
                    return;

                case 0x108:
                    this.Write((PBUserReadyRequest) value, dest);
                    return;

                case 0x109:
                    this.Write((PBUserReadyResponse) value, dest);
                    return;

                case 0x10a:
                    this.Write((PBViewMatchRequest) value, dest);
                    return;

                case 0x10b:
                    this.Write((PBViewMatchResponse) value, dest);
                    return;

                case 0x10c:
                    this.Write((PBWardAddResponse) value, dest);
                    return;

                case 0x10d:
                    this.Write((PBWaterAddResponse) value, dest);
                    return;

                // RefreshPBUserGameData, ServerRegister and ServerStatus come last only because
                // "R" and "S" sort after "P". Their key position follows from their names, not
                // from their kind.
                case 270:
                    this.Write((RefreshPBUserGameData) value, dest);
                    return;

                case 0x10f:
                    this.Write((ServerRegister) value, dest);
                    return;

                // 0x110 (272) is the highest key. Any greater key skips every case and leaves dest
                // unchanged.
                case 0x110:
                    this.Write((ServerStatus) value, dest);
                    return;
            }
        }
    }
}
