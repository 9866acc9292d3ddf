/*
 * Serializes objects of 273 message types into a protobuf-net ProtoWriter by dispatching on an
 * integer key. The class derives from TypeModel, and the library calls its Serialize override with
 * a key, a boxed value and the destination writer. The key selects one switch section, which casts
 * the value to that key's concrete type and passes it, with the same writer, to the matching typed
 * Write overload. Keys run without gaps from 0 to 0x110 and follow the type names in order,
 * ignoring letter case, with each nested type right after its containing type. The dispatch keeps
 * no state of its own; everything a call touches arrives in its arguments.
 */
namespace Protobuf
{
    using ProtoBuf;
    using ProtoBuf.Meta;
    using System.Runtime.CompilerServices;

    public sealed partial class HeoresProtoBufSerializer : TypeModel
    {
        /// <summary>
        /// The key only chooses a section and is never passed on to dest or to Write. The key and
        /// the runtime type of value must agree: a value that cannot be cast to the keyed type
        /// throws InvalidCastException at the cast, before any Write runs. A key below 0 or above
        /// 0x110 (272) matches no section, so the call returns without writing anything and without
        /// raising an error, and dest is left untouched. Because an unmatched key fails silently, a
        /// key that has gone out of step with its type shows up as missing output rather than as an
        /// exception.
        /// </summary>
        protected override void Serialize(int key, object value, ProtoWriter dest)
        {
            // Sections are laid out in ascending key order, one per type, 273 in all, which is
            // 0x110 plus one for key 0. The labels mix hex and decimal with no difference in
            // meaning: the multiples of ten and 42 are written in decimal and the rest in hex, so
            // 0x13 (19), 20 and 0x15 (21) are three consecutive keys. Read each label by its
            // numeric value when looking for a free key or checking for a duplicate; the compiler
            // rejects two labels of equal value even when one is hex and the other decimal.
            switch (key)
            {
                // Key 0 is the lowest and belongs to the type that comes first by name; a negative
                // key matches nothing and drops out of the switch with no output.
                case 0:
                    // The cast gives the boxed object the static type that picks this Write
                    // overload at compile time. dest is handed on unchanged, so the overload
                    // continues writing into the same writer the caller supplied.
                    Write((PBAcceptInviteRequest) value, dest);
                    // Returning ends the call right after the single Write. Every section needs a
                    // jump like this because C# does not let control fall into the next case, and
                    // nothing follows the switch in any case.
                    return;

                case 1:
                    Write((PBAcceptInviteRoomFullResponse) value, dest);
                    return;

                // A worked case of a mismatch: a PBActivateRequest sent with key 2 fails at this
                // cast with InvalidCastException, while the same object sent with key 3 reaches
                // its own Write in the next section.
                case 2:
                    Write((PBAcceptOfflineMatchRequest) value, dest);
                    return;

                case 3:
                    Write((PBActivateRequest) value, dest);
                    return;

                case 4:
                    Write((PBAddBlackRequest) value, dest);
                    return;

                case 5:
                    Write((PBAddBlackResponse) value, dest);
                    return;

                case 6:
                    Write((PBAddBloodResponse) value, dest);
                    return;

                case 7:
                    Write((PBAddFriendRequest) value, dest);
                    return;

                case 8:
                    Write((PBAddSpectatorRequest) value, dest);
                    return;

                case 9:
                    Write((PBAddSpectatorResponse) value, dest);
                    return;

                case 10:
                    Write((PBAllGatewayInfoRequest) value, dest);
                    return;

                case 11:
                    Write((PBAllSubServerStatusRequest) value, dest);
                    return;

                case 12:
                    Write((PBAnnouncement) value, dest);
                    return;

                case 13:
                    Write((PBAnnouncementResponse) value, dest);
                    return;

                case 14:
                    Write((PBAuthorizeRequest) value, dest);
                    return;

                case 15:
                    Write((PBAuthorizeResponse) value, dest);
                    return;

                // Hex labels start here: 0x10 is 16, directly after decimal 15, so no key is
                // skipped at the change of notation.
                case 0x10:
                    Write((PBBanHeroRequest) value, dest);
                    return;

                case 0x11:
                    Write((PBBanHeroResponse) value, dest);
                    return;

                case 0x12:
                    Write((PBBaseAddResponse) value, dest);
                    return;

                case 0x13:
                    Write((PBBuffAddResponse) value, dest);
                    return;

                // Decimal 20 sits between 0x13 (19) and 0x15 (21). The change of notation carries
                // no meaning, and the value alone decides the match.
                case 20:
                    Write((PBBuffEffectResponse) value, dest);
                    return;

                // A nested type gets its own key, here 0x15 (21), one above its containing type at
                // 20. An object of the nested type passed to this method on its own arrives with
                // key 21 and does not go through its parent's section.
                case 0x15:
                    Write((PBBuffEffectResponse.PBEffectData) value, dest);
                    return;

                case 0x16:
                    Write((PBBuffRefreshResponse) value, dest);
                    return;

                case 0x17:
                    Write((PBBuyEquipmentRequest) value, dest);
                    return;

                case 0x18:
                    Write((PBBuyGoodsRequest) value, dest);
                    return;

                case 0x19:
                    Write((PBBuyGoodsResponse) value, dest);
                    return;

                case 0x1a:
                    Write((PBBuyHeroRequest) value, dest);
                    return;

                case 0x1b:
                    Write((PBBuyHeroResponse) value, dest);
                    return;

                // Request and response types that share a name stem land on consecutive keys, here
                // 0x1c (28) and 0x1d (29), because keys follow name order.
                case 0x1c:
                    Write((PBCancelMatchRequest) value, dest);
                    return;

                case 0x1d:
                    Write((PBCancelMatchResponse) value, dest);
                    return;

                case 30:
                    Write((PBCancelOfflineMatchRequest) value, dest);
                    return;

                case 0x1f:
                    Write((PBCastSkillCancelResponse) value, dest);
                    return;

                case 0x20:
                    Write((PBCastSkillEffectResponse) value, dest);
                    return;

                // Key 0x21 (33) casts to a different nested type with the same short name
                // PBEffectData as key 0x15 (21). Only the containing type in the cast tells the
                // two apart, so both qualified names must stay exactly as written or the wrong
                // overload is chosen.
                case 0x21:
                    Write((PBCastSkillEffectResponse.PBEffectData) value, dest);
                    return;

                case 0x22:
                    Write((PBCastSkillPreResponse) value, dest);
                    return;

                case 0x23:
                    Write((PBCastSkillRequest) value, dest);
                    return;

                case 0x24:
                    Write((PBChangeBanHeroPanelResponse) value, dest);
                    return;

                case 0x25:
                    Write((PBChangeFinalAdjPanelResponse) value, dest);
                    return;

                case 0x26:
                    Write((PBChangeSelHeroPanelResponse) value, dest);
                    return;

                case 0x27:
                    Write((PBChangeStatisticalPanelResponse) value, dest);
                    return;

                // Key 40 belongs to the type nested in PBChangeStatisticalPanelResponse, whose own
                // key is 0x27 (39).
                case 40:
                    Write((PBChangeStatisticalPanelResponse.PBRewardInfo) value, dest);
                    return;

                case 0x29:
                    Write((PBCheckTokenRequest) value, dest);
                    return;

                // 42 is written in decimal although its neighbours 0x29 (41) and 0x2b (43) are
                // hex. It is the only decimal label that is not a multiple of ten.
                case 42:
                    Write((PBCheckTokenResponse) value, dest);
                    return;

                case 0x2b:
                    Write((PBClientMsg) value, dest);
                    return;

                case 0x2c:
                    Write((PBConnectGameFailResponse) value, dest);
                    return;

                case 0x2d:
                    Write((PBConnectGameRequest) value, dest);
                    return;

                case 0x2e:
                    Write((PBCreateGameRequest) value, dest);
                    return;

                case 0x2f:
                    Write((PBCreateGameResponse) value, dest);
                    return;

                case 0x30:
                    Write((PBCreateOfflineMatchRequest) value, dest);
                    return;

                case 0x31:
                    Write((PBCreatePrepareRoomRequest) value, dest);
                    return;

                case 50:
                    Write((PBDeleteBuffResponse) value, dest);
                    return;

                case 0x33:
                    Write((PBDeleteFriendRequest) value, dest);
                    return;

                // The lowercase d in PBdeleteFriendResponse is part of the type name, and the cast
                // must spell it exactly. Its key 0x34 (52) lies between the two other Delete types
                // at 0x33 (51) and 0x35 (53), which is where it falls when names are compared
                // without regard to case.
                case 0x34:
                    Write((PBdeleteFriendResponse) value, dest);
                    return;

                case 0x35:
                    Write((PBDeleteGameObjectResponse) value, dest);
                    return;

                case 0x36:
                    Write((PBEndWithWinnerResponse) value, dest);
                    return;

                case 0x37:
                    Write((PBEnterGameResponse) value, dest);
                    return;

                case 0x38:
                    Write((PBExitGameResponse) value, dest);
                    return;

                case 0x39:
                    Write((PBFightAllInfoRequest) value, dest);
                    return;

                case 0x3a:
                    Write((PBFightAllInfoResponse) value, dest);
                    return;

                case 0x3b:
                    Write((PBFightBaseInfoProperty) value, dest);
                    return;

                case 60:
                    Write((PBFightSimpleInfoListRequest) value, dest);
                    return;

                case 0x3d:
                    Write((PBFightSimpleInfoListResponse) value, dest);
                    return;

                case 0x3e:
                    Write((PBFightSimpleInfoProperty) value, dest);
                    return;

                case 0x3f:
                    Write((PBForceMoveResponse) value, dest);
                    return;

                case 0x40:
                    Write((PBFriendListRequest) value, dest);
                    return;

                case 0x41:
                    Write((PBFriendListResponse) value, dest);
                    return;

                case 0x42:
                    Write((PBGame2ViewMessage) value, dest);
                    return;

                case 0x43:
                    Write((PBGameChatRequest) value, dest);
                    return;

                case 0x44:
                    Write((PBGameChatResponse) value, dest);
                    return;

                case 0x45:
                    Write((PBGameDropNotice4ViewRequest) value, dest);
                    return;

                case 70:
                    Write((PBGameInfoRequest) value, dest);
                    return;

                case 0x47:
                    Write((PBGameInfoResponse) value, dest);
                    return;

                case 0x48:
                    Write((PBGameNameRequest) value, dest);
                    return;

                case 0x49:
                    Write((PBGameNameResponse) value, dest);
                    return;

                case 0x4a:
                    Write((PBGameNoticeResponse) value, dest);
                    return;

                case 0x4b:
                    Write((PBGameobjAddResponse) value, dest);
                    return;

                case 0x4c:
                    Write((PBGameObjectDieResponse) value, dest);
                    return;

                // PBGameObjectProperty takes 0x4d (77), and its two nested types follow at 0x4e
                // (78) and 0x4f (79) before the next top-level name.
                case 0x4d:
                    Write((PBGameObjectProperty) value, dest);
                    return;

                case 0x4e:
                    Write((PBGameObjectProperty.PBEqument) value, dest);
                    return;

                case 0x4f:
                    Write((PBGameObjectProperty.PBSkillLevel) value, dest);
                    return;

                case 80:
                    Write((PBGameObjsRebuildRequest) value, dest);
                    return;

                case 0x51:
                    Write((PBGameObjsRebuildResponse) value, dest);
                    return;

                case 0x52:
                    Write((PBGameOverResponse) value, dest);
                    return;

                case 0x53:
                    Write((PBGameRoomOverviewRequest) value, dest);
                    return;

                case 0x54:
                    Write((PBGameRoomOverviewResponse) value, dest);
                    return;

                // The nested overview type takes 0x55 (85), right after its containing response at
                // 0x54 (84).
                case 0x55:
                    Write((PBGameRoomOverviewResponse.PBGameRoomOverview) value, dest);
                    return;

                case 0x56:
                    Write((PBGameStartResponse) value, dest);
                    return;

                case 0x57:
                    Write((PBGameSummary) value, dest);
                    return;

                case 0x58:
                    Write((PBGameViewRequest) value, dest);
                    return;

                case 0x59:
                    Write((PBGameViewResponse) value, dest);
                    return;

                case 90:
                    Write((PBGatewayInfo) value, dest);
                    return;

                case 0x5b:
                    Write((PBGatewayInfoRequest) value, dest);
                    return;

                case 0x5c:
                    Write((PBGatewayInfoResponse) value, dest);
                    return;

                case 0x5d:
                    Write((PBGetStatisticalInfoRequest) value, dest);
                    return;

                case 0x5e:
                    Write((PBGoodsInfoListRequest) value, dest);
                    return;

                case 0x5f:
                    Write((PBGoodsInfoListResponse) value, dest);
                    return;

                case 0x60:
                    Write((PBGoodsInfoProperty) value, dest);
                    return;

                case 0x61:
                    Write((PBHairSurrenderRequest) value, dest);
                    return;

                case 0x62:
                    Write((PBHeartbeat) value, dest);
                    return;

                case 0x63:
                    Write((PBHeroAddResponse) value, dest);
                    return;

                case 100:
                    Write((PBHeroGameData) value, dest);
                    return;

                case 0x65:
                    Write((PBHeroListRequest) value, dest);
                    return;

                case 0x66:
                    Write((PBHeroListResponse) value, dest);
                    return;

                case 0x67:
                    Write((PBInbornListRequest) value, dest);
                    return;

                case 0x68:
                    Write((PBInbornListResponse) value, dest);
                    return;

                case 0x69:
                    Write((PBInformationResponse) value, dest);
                    return;

                case 0x6a:
                    Write((PBInviteFriend4AcceptPlayerResponse) value, dest);
                    return;

                case 0x6b:
                    Write((PBInviteFriendRequest) value, dest);
                    return;

                case 0x6c:
                    Write((PBInviteFriendResponse) value, dest);
                    return;

                case 0x6d:
                    Write((PBJoinGameRequest) value, dest);
                    return;

                case 110:
                    Write((PBJoinGameResponse) value, dest);
                    return;

                case 0x6f:
                    Write((PBJoinRobotRoomRequest) value, dest);
                    return;

                case 0x70:
                    Write((PBJoinRobotRoomResponse) value, dest);
                    return;

                case 0x71:
                    Write((PBJoinRobotTableRequest) value, dest);
                    return;

                case 0x72:
                    Write((PBJoinRobotTableResponse) value, dest);
                    return;

                case 0x73:
                    Write((PBKickFromPrepareRoomRequest) value, dest);
                    return;

                case 0x74:
                    Write((PBKickUserResponse) value, dest);
                    return;

                case 0x75:
                    Write((PBLeaveGameRequest) value, dest);
                    return;

                case 0x76:
                    Write((PBLeaveGameResponse) value, dest);
                    return;

                case 0x77:
                    Write((PBLevelRobotRoomRequest) value, dest);
                    return;

                case 120:
                    Write((PBLevelRobotRoomResponse) value, dest);
                    return;

                case 0x79:
                    Write((PBLevelRobotTableRequest) value, dest);
                    return;

                case 0x7a:
                    Write((PBLevelRobotTableResponse) value, dest);
                    return;

                case 0x7b:
                    Write((PBLevelUpResponse) value, dest);
                    return;

                case 0x7c:
                    Write((PBLobbyChatRequest) value, dest);
                    return;

                case 0x7d:
                    Write((PBLobbyChatResponse) value, dest);
                    return;

                case 0x7e:
                    Write((PBLobbyListRequest) value, dest);
                    return;

                case 0x7f:
                    Write((PBLobbyListResponse) value, dest);
                    return;

                case 0x80:
                    Write((PBLobbyLoginRequest) value, dest);
                    return;

                case 0x81:
                    Write((PBLobbyLoginResponse) value, dest);
                    return;

                case 130:
                    Write((PBLoginOtherGatewayRequest) value, dest);
                    return;

                case 0x83:
                    Write((PBLoginPrizeResponse) value, dest);
                    return;

                case 0x84:
                    Write((PBLoginQueryGameStateRequest) value, dest);
                    return;

                case 0x85:
                    Write((PBLoginQueryGameStateResponse) value, dest);
                    return;

                case 0x86:
                    Write((PBLoginQueryOnlineRequest) value, dest);
                    return;

                case 0x87:
                    Write((PBLoginQueryOnlineResponse) value, dest);
                    return;

                case 0x88:
                    Write((PBLoginRequest) value, dest);
                    return;

                // PBMapIdRobotRoomsEntry takes 0x89 (137) by name order, after the PBLogin types
                // and before the PBMatch types, rather than sitting next to the other Entry types
                // at 240 and above.
                case 0x89:
                    Write((PBMapIdRobotRoomsEntry) value, dest);
                    return;

                case 0x8a:
                    Write((PBMatchGameCompleteRequest) value, dest);
                    return;

                case 0x8b:
                    Write((PBMatchStatisticRequest) value, dest);
                    return;

                case 140:
                    Write((PBMatchStatisticResponse) value, dest);
                    return;

                case 0x8d:
                    Write((PBMessage) value, dest);
                    return;

                case 0x8e:
                    Write((PBMobileInfoRequest) value, dest);
                    return;

                case 0x8f:
                    Write((PBMonsterAddResponse) value, dest);
                    return;

                // The nested element type takes 0x90 (144), right after PBMonsterAddResponse at
                // 0x8f (143).
                case 0x90:
                    Write((PBMonsterAddResponse.PBMonsterElement) value, dest);
                    return;

                case 0x91:
                    Write((PBMonsterGroupView) value, dest);
                    return;

                case 0x92:
                    Write((PBMoveRequest) value, dest);
                    return;

                case 0x93:
                    Write((PBMoveResponse) value, dest);
                    return;

                case 0x94:
                    Write((PBNickNameHero) value, dest);
                    return;

                case 0x95:
                    Write((PBNotActivateResponse) value, dest);
                    return;

                case 150:
                    Write((PBNoticeAddFriendResponse) value, dest);
                    return;

                case 0x97:
                    Write((PBNoticeGameStartRequest) value, dest);
                    return;

                case 0x98:
                    Write((PBObjectReviveResponse) value, dest);
                    return;

                case 0x99:
                    Write((PBPackageResponse) value, dest);
                    return;

                case 0x9a:
                    Write((PBPingRequest) value, dest);
                    return;

                case 0x9b:
                    Write((PBPingResponse) value, dest);
                    return;

                case 0x9c:
                    Write((PBPlayCasualActionRequest) value, dest);
                    return;

                case 0x9d:
                    Write((PBPlayCasualActionResponse) value, dest);
                    return;

                case 0x9e:
                    Write((PBPlayerEqumentsResponse) value, dest);
                    return;

                case 0x9f:
                    Write((PBPlayerFightInfoRequest) value, dest);
                    return;

                case 160:
                    Write((PBPlayerFightInfoResponse) value, dest);
                    return;

                // The nested type of PBPlayerFightInfoResponse takes 0xa1 (161), one above its
                // parent at 160.
                case 0xa1:
                    Write((PBPlayerFightInfoResponse.PBGameTypeInfo) value, dest);
                    return;

                case 0xa2:
                    Write((PBPlayerFind) value, dest);
                    return;

                case 0xa3:
                    Write((PBPlayerGameData) value, dest);
                    return;

                case 0xa4:
                    Write((PBPlayerInfo) value, dest);
                    return;

                case 0xa5:
                    Write((PBPlayerReconnectGameResponse) value, dest);
                    return;

                case 0xa6:
                    Write((PBPlayerSessionClosedRequest) value, dest);
                    return;

                case 0xa7:
                    Write((PBPlayerSessionClosedResponse) value, dest);
                    return;

                case 0xa8:
                    Write((PBPlayingListRequest) value, dest);
                    return;

                case 0xa9:
                    Write((PBPlayingListResponse) value, dest);
                    return;

                case 170:
                    Write((PBPoint3D) value, dest);
                    return;

                case 0xab:
                    Write((PBPreLoginRequest) value, dest);
                    return;

                case 0xac:
                    Write((PBPreLoginResponse) value, dest);
                    return;

                case 0xad:
                    Write((PBPrepareOverRequest) value, dest);
                    return;

                case 0xae:
                    Write((PBPrepareOverResponse) value, dest);
                    return;

                case 0xaf:
                    Write((PBPropertyBroadcastResponse) value, dest);
                    return;

                case 0xb0:
                    Write((PBQueryGameTimeRequest) value, dest);
                    return;

                case 0xb1:
                    Write((PBQueryGameTimeResponse) value, dest);
                    return;

                case 0xb2:
                    Write((PBQueryPlayerByNicknameRequest) value, dest);
                    return;

                case 0xb3:
                    Write((PBQueryPlayerByNicknameResponse) value, dest);
                    return;

                case 180:
                    Write((PBRanking) value, dest);
                    return;

                case 0xb5:
                    Write((PBRankingListRequest) value, dest);
                    return;

                case 0xb6:
                    Write((PBRankingListResponse) value, dest);
                    return;

                case 0xb7:
                    Write((PBReconnectGameRequest) value, dest);
                    return;

                case 0xb8:
                    Write((PBReconnectGameResponse) value, dest);
                    return;

                case 0xb9:
                    Write((PBRefreshInborn) value, dest);
                    return;

                case 0xba:
                    Write((PBRefreshInbornRequest) value, dest);
                    return;

                case 0xbb:
                    Write((PBRefreshInbornResponse) value, dest);
                    return;

                case 0xbc:
                    Write((PBRefreshNewPlayerGuideRequest) value, dest);
                    return;

                case 0xbd:
                    Write((PBRefreshSkillResponse) value, dest);
                    return;

                case 190:
                    Write((PBRefreshTokenRequest) value, dest);
                    return;

                case 0xbf:
                    Write((PBRefreshTokenResponse) value, dest);
                    return;

                case 0xc0:
                    Write((PBRegisterNickNameRequest) value, dest);
                    return;

                case 0xc1:
                    Write((PBRegisterNickNameResponse) value, dest);
                    return;

                case 0xc2:
                    Write((PBRegisterRequest) value, dest);
                    return;

                case 0xc3:
                    Write((PBRegisterResponse) value, dest);
                    return;

                case 0xc4:
                    Write((PBRejectInviteRequest) value, dest);
                    return;

                case 0xc5:
                    Write((PBRejectInviteResponse) value, dest);
                    return;

                case 0xc6:
                    Write((PBRemindRequest) value, dest);
                    return;

                case 0xc7:
                    Write((PBRemindResponse) value, dest);
                    return;

                case 200:
                    Write((PBReplaceSumSkillRequest) value, dest);
                    return;

                case 0xc9:
                    Write((PBReplaceSumSkillResponse) value, dest);
                    return;

                case 0xca:
                    Write((PBReplyPBAddFriendRequest) value, dest);
                    return;

                case 0xcb:
                    Write((PBReplyPBAddFriendResponse) value, dest);
                    return;

                case 0xcc:
                    Write((PBResCache) value, dest);
                    return;

                case 0xcd:
                    Write((PBRobotNoticeResponse) value, dest);
                    return;

                case 0xce:
                    Write((PBRobotRoom) value, dest);
                    return;

                case 0xcf:
                    Write((PBRobotRoomListRequest) value, dest);
                    return;

                case 0xd0:
                    Write((PBRobotRoomListResponse) value, dest);
                    return;

                // PBRobotTable at 0xd1 (209) is followed by PBRobotTablePlayer at 210, because a
                // name sorts before any longer name that begins with it.
                case 0xd1:
                    Write((PBRobotTable) value, dest);
                    return;

                case 210:
                    Write((PBRobotTablePlayer) value, dest);
                    return;

                case 0xd3:
                    Write((PBRollingSubtitles) value, dest);
                    return;

                case 0xd4:
                    Write((PBRollingSubtitlesResponse) value, dest);
                    return;

                case 0xd5:
                    Write((PBRoomInfo) value, dest);
                    return;

                case 0xd6:
                    Write((PBRoomInfoRequest) value, dest);
                    return;

                case 0xd7:
                    Write((PBRoomInfoResponse) value, dest);
                    return;

                case 0xd8:
                    Write((PBRoomUserGameDatasRequest) value, dest);
                    return;

                case 0xd9:
                    Write((PBRoomUserGameDatasResponse) value, dest);
                    return;

                case 0xda:
                    Write((PBSelectCampReadyRequest) value, dest);
                    return;

                case 0xdb:
                    Write((PBSelectCampRequest) value, dest);
                    return;

                case 220:
                    Write((PBSelectCampResponse) value, dest);
                    return;

                case 0xdd:
                    Write((PBSelectHeroRequest) value, dest);
                    return;

                case 0xde:
                    Write((PBSelectHeroResponse) value, dest);
                    return;

                case 0xdf:
                    Write((PBSelectInbornRequest) value, dest);
                    return;

                case 0xe0:
                    Write((PBSelectInbornResponse) value, dest);
                    return;

                case 0xe1:
                    Write((PBSelectSkinRequest) value, dest);
                    return;

                case 0xe2:
                    Write((PBSelectSkinResponse) value, dest);
                    return;

                case 0xe3:
                    Write((PBSelectSumSkillRequest) value, dest);
                    return;

                case 0xe4:
                    Write((PBSelectSumSkillResponse) value, dest);
                    return;

                case 0xe5:
                    Write((PBSellEquipmentRequest) value, dest);
                    return;

                case 230:
                    Write((PBServerInfo) value, dest);
                    return;

                case 0xe7:
                    Write((PBShopAddResponse) value, dest);
                    return;

                case 0xe8:
                    Write((PBSingleMatchGameRequest) value, dest);
                    return;

                case 0xe9:
                    Write((PBSkillLevelUpRequest) value, dest);
                    return;

                case 0xea:
                    Write((PBSkillLevelUpResponse) value, dest);
                    return;

                case 0xeb:
                    Write((PBSoldierAddResponse) value, dest);
                    return;

                case 0xec:
                    Write((PBStartLoadingMessage) value, dest);
                    return;

                case 0xed:
                    Write((PBStartLoadingResponse) value, dest);
                    return;

                case 0xee:
                    Write((PBStopRequest) value, dest);
                    return;

                case 0xef:
                    Write((PBStopResponse) value, dest);
                    return;

                // Five types whose names end in Entry hold keys 240 through 0xf4 (244) in a row,
                // ordered by name like the rest.
                case 240:
                    Write((PBStringDoubleEntry) value, dest);
                    return;

                case 0xf1:
                    Write((PBStringFloatEntry) value, dest);
                    return;

                case 0xf2:
                    Write((PBStringIntEntry) value, dest);
                    return;

                case 0xf3:
                    Write((PBStringPBGameObjectPropertyEntry) value, dest);
                    return;

                case 0xf4:
                    Write((PBStringStringEntry) value, dest);
                    return;

                case 0xf5:
                    Write((PBSummonsAddResponse) value, dest);
                    return;

                case 0xf6:
                    Write((PBSurrenderEndResponse) value, dest);
                    return;

                case 0xf7:
                    Write((PBSurrenderRequest) value, dest);
                    return;

                case 0xf8:
                    Write((PBSurrenderResponse) value, dest);
                    return;

                case 0xf9:
                    Write((PBTestActivationCodeRequest) value, dest);
                    return;

                case 250:
                    Write((PBTestActivationCodeResponse) value, dest);
                    return;

                case 0xfb:
                    Write((PBTobeSpectatorRequest) value, dest);
                    return;

                case 0xfc:
                    Write((PBTobeSpectatorResponse) value, dest);
                    return;

                case 0xfd:
                    Write((PBTowerAddResponse) value, dest);
                    return;

                // The cast names PBUnvalidTockenResponse exactly as the type is spelled; the name
                // must stay as written for the cast to resolve.
                case 0xfe:
                    Write((PBUnvalidTockenResponse) value, dest);
                    return;

                // 0xff (255) is the largest key that fits in a byte, and the next label is 0x100
                // (256). The key must therefore travel as an int: narrowing it to a byte would
                // turn 256 into 0 and send the value through the wrong cast.
                case 0xff:
                    Write((PBUpdateIconRequest) value, dest);
                    return;

                case 0x100:
                    Write((PBUpdateIconResponse) value, dest);
                    return;

                case 0x101:
                    Write((PBUpdatePlayerStateResponse) value, dest);
                    return;

                case 0x102:
                    Write((PBUpdateRobotTableInfoResponse) value, dest);
                    return;

                case 0x103:
                    Write((PBUseHeroProperty) value, dest);
                    return;

                // Decimal 260 is 0x104, between 0x103 (259) and 0x105 (261).
                case 260:
                    Write((PBUserGameData) value, dest);
                    return;

                // The nested type of PBUserGameData takes 0x105 (261), one above its parent at
                // 260.
                case 0x105:
                    Write((PBUserGameData.PBInbornDetail) value, dest);
                    return;

                case 0x106:
                    Write((PBUserLoadingRequest) value, dest);
                    return;

                case 0x107:
                    Write((PBUserLoadingResponse) value, dest);
                    return;

                case 0x108:
                    Write((PBUserReadyRequest) value, dest);
                    return;

                case 0x109:
                    Write((PBUserReadyResponse) value, dest);
                    return;

                case 0x10a:
                    Write((PBViewMatchRequest) value, dest);
                    return;

                case 0x10b:
                    Write((PBViewMatchResponse) value, dest);
                    return;

                case 0x10c:
                    Write((PBWardAddResponse) value, dest);
                    return;

                case 0x10d:
                    Write((PBWaterAddResponse) value, dest);
                    return;

                // Types whose names do not start with PB come last because R and S sort after P:
                // 270 here, then 0x10f (271) and 0x110 (272).
                case 270:
                    Write((RefreshPBUserGameData) value, dest);
                    return;

                // A new type needs a label whose value no other section uses, a cast to that type
                // and a Write overload that accepts it. Callers must pass that same key for
                // objects of that type, or the value reaches the wrong cast and throws.
                case 0x10f:
                    Write((ServerRegister) value, dest);
                    return;

                // 0x110 (272) is the highest key. Anything larger falls through the switch and
                // nothing is written.
                case 0x110:
                    Write((ServerStatus) value, dest);
                    return;
            }
        }
    }
}
