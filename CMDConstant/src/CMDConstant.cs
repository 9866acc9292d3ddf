/// <summary>
/// Holds the integer command codes that tag the game's network messages: chat, hero ban and pick,
/// login and gateway lookup, friends, matchmaking, in-game moves, skills and buffs, robot rooms,
/// the shop and spectating. Each code appears in two forms. One is a const whose number is written
/// in the class and baked into calling code at compile time. The other is a static readonly field,
/// named with a double underscore prefix, whose value is read at run time from the Cmd property of
/// a newly built Protobuf message. The class holds no mutable state, and the readonly fields are
/// set once, in declaration order, by the type initializer.
/// </summary>
public class CMDConstant
{
    /// <summary>
    /// 游戏聊天请求
    /// </summary>
    public const int re_game_chat = 3;

    /// <summary>
    /// 游戏聊天通知
    /// </summary>
    public const int cd_game_chat = 4;

    /// <summary>
    /// 大厅聊天请求
    /// </summary>
    public const int re_lobby_chat = 1;

    /// <summary>
    /// 大厅聊天通知
    /// </summary>
    public const int cd_lobby_chat = 2;

    /// <summary>
    /// 禁用英雄请求
    /// </summary>
    public const int re_ban_hero = 10;

    /// <summary>
    /// 禁用英雄通知
    /// </summary>
    public const int cd_ban_hero = 11;

    /// <summary>
    /// 切换禁用英雄面板
    /// </summary>
    public const int cd_change_ban_hero_panel = 9;

    /// <summary>
    /// 切换最终禁用英雄面板
    /// </summary>
    public const int cd_change_final_adj_panel = 15;

    /// <summary>
    /// 切换玩家选择英雄面板
    /// </summary>
    public const int cd_change_sel_hero_panel = 12;

    /// <summary>
    /// 切换统计面板
    /// </summary>
    public const int cd_change_statistical_panel = 8;

    /// <summary>
    /// 游戏开始
    /// </summary>
    public const int cd_game_start = 26;

    /// <summary>
    /// 获取英雄和玩家统计信息请求
    /// </summary>
    public const int re_statistical_info = 7;

    /// <summary>
    /// 游戏房间信息请求
    /// </summary>
    public const int re_game_room_info = 5;

    /// <summary>
    /// 游戏房间信息通知
    /// </summary>
    public const int cd_game_room_info = 6;

    /// <summary>
    /// 游戏房间玩家详情请求
    /// </summary>
    public const int re_room_user_game_datas = 28;

    /// <summary>
    /// 游戏房间玩家详情响应
    /// </summary>
    public const int cd_room_user_game_datas = 29;

    /// <summary>
    /// 选择英雄请求
    /// </summary>
    public const int re_select_hero = 13;

    /// <summary>
    /// 选择英雄通知
    /// </summary>
    public const int cd_select_hero = 14;

    /// <summary>
    /// 选择天赋请求
    /// </summary>
    public const int re_select_inborn = 20;

    /// <summary>
    /// 选择天赋通知
    /// </summary>
    public const int cd_select_inborn = 21;

    /// <summary>
    /// 选择皮肤请求
    /// </summary>
    public const int re_select_skin = 18;

    /// <summary>
    /// 选择皮肤通知
    /// </summary>
    public const int cd_select_skin = 19;

    /// <summary>
    /// 选择召唤师技能请求
    /// </summary>
    public const int re_select_skill = 16;

    /// <summary>
    /// 选择召唤师技能通知
    /// </summary>
    public const int cd_select_skill = 17;

    /// <summary>
    /// 准备开始加载资源
    /// </summary>
    public const int cd_start_loading = 27;

    /// <summary>
    /// 用户加载资源请求
    /// </summary>
    public const int re_user_loading = 24;

    /// <summary>
    /// 用户加载资源通知
    /// </summary>
    public const int cd_user_loading = 25;

    /// <summary>
    /// 用户准备就绪请求
    /// </summary>
    public const int re_user_ready = 22;

    /// <summary>
    /// 用户准备就绪通知
    /// </summary>
    public const int cd_user_ready = 23;

    /// <summary>
    /// 游戏公告
    /// </summary>
    public const int cd_announcement_info = 211;

    /// <summary>
    /// 保存手机系统信息
    /// </summary>
    public const int re_save_mobile_info = 210;

    /// <summary>
    /// 游戏包信息
    /// </summary>
    public const int cd_package_info = 212;

    /// <summary>
    /// 刷新用户游戏数据
    /// </summary>
    public const int cd_refresh_usergame_data = 209;

    /// <summary>
    /// 添加黑名单请求
    /// </summary>
    public const int re_add_black = 46;

    /// <summary>
    /// 添加黑名单通知
    /// </summary>
    public const int cd_add_black = 47;

    /// <summary>
    /// 加好友请求
    /// </summary>
    public const int re_add_friend = 38;

    /// <summary>
    /// 删除好友请求
    /// </summary>
    public const int re_delete_friend = 42;

    /// <summary>
    /// 删除好友通知
    /// </summary>
    public const int cd_delete_friend = 43;

    /// <summary>
    /// 邀请好友
    /// </summary>
    public const int cd_notice_add_friend = 39;

    /// <summary>
    /// 昵称查询玩家简要信息
    /// </summary>
    public const int re_query_player = 44;

    /// <summary>
    /// 响应
    /// </summary>
    public const int cd_query_player = 45;

    /// <summary>
    /// 答复加好友请求
    /// </summary>
    public const int re_reply_add_friend = 40;

    /// <summary>
    /// 答复加好友通知
    /// </summary>
    public const int cd_reply_add_friend = 41;

    /// <summary>
    /// 添加基地
    /// </summary>
    public const int cd_add_base = 54;

    /// <summary>
    /// 添加Buff
    /// </summary>
    public const int cd_add_buff = 49;

    /// <summary>
    /// 刷新Buff State
    /// </summary>
    public const int cd_refresh_buff = 50;

    /// <summary>
    /// 删除Buff
    /// </summary>
    public const int cd_del_buff = 51;

    /// <summary>
    /// 删除地方对象
    /// </summary>
    public const int cd_del_obj = 62;

    /// <summary>
    /// 添加对象
    /// </summary>
    public const int cd_add_obj = 52;

    /// <summary>
    /// 重建对像请求
    /// </summary>
    public const int re_rebuild_objs = 63;

    /// <summary>
    /// 重建对象
    /// </summary>
    public const int cd_rebuild_objs = 64;

    /// <summary>
    /// 添加英雄
    /// </summary>
    public const int cd_add_hero = 53;

    /// <summary>
    /// 添加野怪
    /// </summary>
    public const int cd_add_monster = 61;

    /// <summary>
    /// 野怪小组view
    /// </summary>
    public const int cd_monster_group_view = 48;

    /// <summary>
    /// 增加商店
    /// </summary>
    public const int cd_add_shop = 56;

    /// <summary>
    /// 增加小兵
    /// </summary>
    public const int cd_add_soldier = 58;

    /// <summary>
    /// 增加召唤物
    /// </summary>
    public const int cd_add_summons = 59;

    /// <summary>
    /// 增加箭塔
    /// </summary>
    public const int cd_add_tower = 57;

    /// <summary>
    /// 增加眼位
    /// </summary>
    public const int cd_add_ward = 60;

    /// <summary>
    /// 增加大水晶
    /// </summary>
    public const int cd_add_water = 55;

    /// <summary>
    /// 天赋列表请求
    /// </summary>
    public const int re_inborn_list = 65;

    /// <summary>
    /// 天赋列表响应
    /// </summary>
    public const int cd_inborn_list = 66;

    /// <summary>
    /// 刷新天赋列表请求
    /// </summary>
    public const int re_refresh_inborn = 67;

    /// <summary>
    /// 刷新天赋列表响应
    /// </summary>
    public const int cd_refresh_inborn = 68;    

    /// <summary>
    /// 激活
    /// </summary>
    public const int re_activate = 74;

    /// <summary>
    /// 服务器网关信息集合信息请求
    /// </summary>
    public const int re_all_gateway_info = 85;

    /// <summary>
    /// tocken验证请求
    /// </summary>
    public const int re_check_token = 75;

    /// <summary>
    /// tocken验证响应
    /// </summary>
    public const int cd_check_token = 76;

    /// <summary>
    /// 服务器网关信息查询请求
    /// </summary>
    public const int re_gateway_info = 83;

    /// <summary>
    /// 服务器网关信息查询响应
    /// </summary>
    public const int cd_gateway_info = 84;

    /// <summary>
    /// 服务器目录信息请求
    /// </summary>
    public const int re_lobby_list = 77;

    /// <summary>
    /// 服务器目录响应
    /// </summary>
    public const int cd_lobby_list = 78;

    /// <summary>
    /// 未激活时的通知
    /// </summary>
    public const int cd_not_activate = 73;

    /// <summary>
    /// 登录前请求
    /// </summary>
    public const int re_pre_login = 71;

    /// <summary>
    /// 登录前响应
    /// </summary>
    public const int cd_pre_login = 72;

    /// <summary>
    /// 刷新授权请求
    /// </summary>
    public const int re_refresh_token = 79;

    /// <summary>
    /// 刷新授权响应
    /// </summary>
    public const int cd_refresh_token = 80;

    /// <summary>
    /// 注册请求
    /// </summary>
    public const int re_register = 69;

    /// <summary>
    /// 注册响应
    /// </summary>
    public const int cd_register = 70;

    /// <summary>
    /// 测试激活请求
    /// </summary>
    public const int re_test_activation_code = 81;

    /// <summary>
    /// 测试激活响应
    /// </summary>
    public const int cd_test_activation_code = 82;

    /// <summary>
    /// 购买英雄请求
    /// </summary>
    public const int re_buy_hero = 103;

    /// <summary>
    /// 购买英雄响应
    /// </summary>
    public const int cd_buy_hero = 104;

    /// <summary>
    /// 系统消息
    /// </summary>
    public const int cd_information = 105;

    /// <summary>
    /// 剔线
    /// </summary>
    public const int cd_kick_user = 90;

    /// <summary>
    /// 大厅登录请求
    /// </summary>
    public const int re_lobby_login = 94;

    /// <summary>
    /// 大厅登录响应
    /// </summary>
    public const int cd_lobby_login = 95;

    /// <summary>
    /// 重复登录
    /// </summary>
    public const int cd_loginothergateway = 91;

    /// <summary>
    /// 获取登录奖励
    /// </summary>
    public const int cd_get_login_prize = 231;

    /// <summary>
    /// 登录时查询游戏状态请求
    /// </summary>
    public const int cd_login_query_gamestate = 92;

    /// <summary>
    /// 登录时查询游戏状态响应
    /// </summary>
    public const int re_login_query_gamestate = 93;

    /// <summary>
    /// 在线请求
    /// </summary>
    public const int re_login_online = 88;

    /// <summary>
    /// 在线响应
    /// </summary>
    public const int cd_login_online = 89;

    /// <summary>
    /// 大厅登录请求
    /// </summary>
    public const int re_login = 87;

    /// <summary>
    /// 统计匹配人数请求
    /// </summary>
    public const int re_match_statistic = 99;

    /// <summary>
    /// 统计匹配响应
    /// </summary>
    public const int cd_match_statistic = 100;

    /// <summary>
    /// 玩家结束会话请求
    /// </summary>
    public const int re_player_session_closed = 97;

    /// <summary>
    /// 玩家结束会话响应
    /// </summary>
    public const int cd_player_session_closed = 98;

    /// <summary>
    /// 刷新新手引导数据请求
    /// </summary>
    public const int re_refresh_newplayer_guide = 107;

    /// <summary>
    /// 注册昵称请求
    /// </summary>
    public const int re_register_nickname = 101;

    /// <summary>
    /// 注册昵称响应
    /// </summary>
    public const int cd_register_nickname = 102;

    /// <summary>
    /// 消息滚动条
    /// </summary>
    public const int cd_rolling_subtitles = 106;

    /// <summary>
    /// 无效的tocken
    /// </summary>
    public const int cd_unvalid_tocken = 96;

    /// <summary>
    /// 修改头像请求
    /// </summary>
    public const int re_update_icon = 228;

    /// <summary>
    /// 修改头像响应
    /// </summary>
    public const int cd_update_icon = 229;

    /// <summary>
    /// 玩家状态改变通知
    /// </summary>
    public const int cd_update_player_state = 86;

    /// <summary>
    /// 接受离线匹配请求
    /// </summary>
    public const int re_accept_offline_match = 127;

    /// <summary>
    /// 取消匹配
    /// </summary>
    public const int re_cancel_match = 117;

    /// <summary>
    /// 取消离线匹配通知
    /// </summary>
    public const int cd_cancel_offline_match = 126;

    /// <summary>
    /// 取消离线匹配请求
    /// </summary>
    public const int re_cancel_offline_match = 125;

    /// <summary>
    /// 通知创建游戏
    /// </summary>
    public const int re_create_game = 111;

    /// <summary>
    /// 创建离线匹配警告
    /// </summary>
    public const int cd_create_offline_match = 124;

    /// <summary>
    /// 创建离线匹配
    /// </summary>
    public const int re_create_offline_match = 123;

    /// <summary>
    /// 进入游戏房间
    /// </summary>
    public const int cd_enter_game = 114;

    /// <summary>
    /// 游戏房间预览请求
    /// </summary>
    public const int re_game_room_overview = 116;

    /// <summary>
    /// 游戏房间预览响应
    /// </summary>
    public const int cd_game_room_overview = 115;

    /// <summary>
    /// 加入游戏通知
    /// </summary>
    public const int re_join_game = 112;

    /// <summary>
    /// 加入游戏的响应
    /// </summary>
    public const int cd_join_game = 113;

    /// <summary>
    /// 退出请求
    /// </summary>
    public const int re_leave_game = 118;

    /// <summary>
    /// 退出通知
    /// </summary>
    public const int cd_leave_game = 119;

    /// <summary>
    /// 通知游戏结束
    /// </summary>
    public const int re_match_game_complete = 109;

    /// <summary>
    /// 通知游戏开始
    /// </summary>
    public const int re_game_start = 110;

    /// <summary>
    /// 选择阵营决定参战
    /// </summary>
    public const int re_select_camp_ready = 122;

    /// <summary>
    /// 选择阵营请求
    /// </summary>
    public const int re_select_camp = 120;

    /// <summary>
    /// 选择阵营响应
    /// </summary>
    public const int cd_select_camp = 121;

    /// <summary>
    /// 通知单服
    /// </summary>
    public const int re_single_match_game = 108;

    /// <summary>
    /// 战绩详单请求
    /// </summary>
    public const int re_fight_all_info = 34;

    /// <summary>
    /// 战绩详单响应
    /// </summary>
    public const int cd_fight_all_info = 35;

    /// <summary>
    /// 战绩简单列表请求
    /// </summary>
    public const int re_fight_info_list = 32;

    /// <summary>
    /// 战绩简单列表响应
    /// </summary>
    public const int cd_fight_info_list = 33;

    /// <summary>
    /// 玩家英雄战绩请求
    /// </summary>
    public const int re_hero_list_info = 36;

    /// <summary>
    /// 玩家英雄战绩响应
    /// </summary>
    public const int cd_hero_list_info = 37;

    /// <summary>
    /// 玩家战绩请求
    /// </summary>
    public const int re_player_fight_info = 30;

    /// <summary>
    /// 玩家战绩响应
    /// </summary>
    public const int cd_player_fight_info = 31;

    /// <summary>
    /// 排名列表请求
    /// </summary>
    public const int re_ranking_list = 232;

    /// <summary>
    /// 排名列表响应
    /// </summary>
    public const int cd_ranking_list = 233;

    /// <summary>
    /// 加血信息
    /// </summary>
    public const int cd_addblood = 169;

    /// <summary>
    /// 添加观察者请求
    /// </summary>
    public const int re_add_spectator = 172;

    /// <summary>
    /// 添加观察者响应
    /// </summary>
    public const int cd_add_spectator = 173;

    /// <summary>
    /// Buff状态响应
    /// </summary>
    public const int cd_buff_effect = 165;

    /// <summary>
    /// 购买装备请求
    /// </summary>
    public const int re_buy_equiment = 143;

    /// <summary>
    /// 已取消技能响应
    /// </summary>
    public const int cd_cancel_attack = 162;

    /// <summary>
    /// 技能结果说明
    /// </summary>
    public const int cd_attack = 164;

    /// <summary>
    /// 预备使用技能响应
    /// </summary>
    public const int cd_pre_attack = 161;

    /// <summary>
    /// 攻击请求
    /// </summary>
    public const int re_attack = 160;

    /// <summary>
    /// 重连操作失败
    /// </summary>
    public const int cd_connect_game_fail = 139;

    /// <summary>
    /// 重连操作请求
    /// </summary>
    public const int re_connect_game = 138;

    /// <summary>
    /// 游戏胜利响应
    /// </summary>
    public const int cd_win = 149;

    /// <summary>
    /// 退出游戏响应
    /// </summary>
    public const int cd_exit_game = 140;

    /// <summary>
    /// 强制移动响应
    /// </summary>
    public const int cd_force_move = 155;

    /// <summary>
    /// 游戏消息响应
    /// </summary>
    public const int cd_notice = 142;

    /// <summary>
    /// 死亡响应
    /// </summary>
    public const int cd_die = 166;

    /// <summary>
    /// 游戏结束
    /// </summary>
    public const int cd_game_over = 141;

    /// <summary>
    /// 投降请求
    /// </summary>
    public const int re_hair_surrender = 134;

    /// <summary>
    /// 等级响应
    /// </summary>
    public const int cd_levelup = 150;

    /// <summary>
    /// 移动行为请求
    /// </summary>
    public const int re_move = 153;

    /// <summary>
    /// 游戏对像的移动响应
    /// </summary>
    public const int cd_move = 154;

    /// <summary>
    /// 复活响应
    /// </summary>
    public const int cd_revive = 168;

    /// <summary>
    /// Ping请求
    /// </summary>
    public const int re_ping = 151;

    /// <summary>
    /// Ping响应
    /// </summary>
    public const int cd_ping = 152;

    /// <summary>
    /// 播放动作请求
    /// </summary>
    public const int re_casual = 130;

    /// <summary>
    /// 播放动作响应
    /// </summary>
    public const int cd_casual = 131;

    /// <summary>
    /// 玩家装备列表
    /// </summary>
    public const int cd_player_equment = 144;

    /// <summary>
    /// 玩家重新连接游戏
    /// </summary>
    public const int cd_player_reconnect = 147;

    /// <summary>
    /// 属性更新
    /// </summary>
    public const int cd_propery_update = 167;

    /// <summary>
    /// 重新连接
    /// </summary>
    public const int re_reconnect_game = 146;

    /// <summary>
    /// 重新连接成功的响应
    /// </summary>
    public const int cd_reconnect_success = 148;

    /// <summary>
    /// 更新技能
    /// </summary>
    public const int cd_refresh_skill = 163;

    /// <summary>
    /// 提示类请求
    /// </summary>
    public const int re_remind = 132;

    /// <summary>
    /// 提示类响应
    /// </summary>
    public const int cd_remind = 133;

    /// <summary>
    /// 更换召唤师技能请求
    /// </summary>
    public const int re_replace_sum_skill = 128;

    /// <summary>
    /// 更换召唤师技能结果
    /// </summary>
    public const int cd_replace_sum_skill = 129;

    /// <summary>
    /// 卖出装备请求
    /// </summary>
    public const int re_sel_equiment = 145;

    /// <summary>
    /// 请求技能升级
    /// </summary>
    public const int re_skill_levelup = 158;

    /// <summary>
    /// 这是技能升级的结果
    /// </summary>
    public const int cd_skill_levelup = 159;

    /// <summary>
    /// 已停止操作请求
    /// </summary>
    public const int re_stop = 156;

    /// <summary>
    /// 消息响应
    /// </summary>
    public const int cd_stop = 157;

    /// <summary>
    /// 告诉游戏投降结束
    /// </summary>
    public const int cd_surrender_end = 137;

    /// <summary>
    /// 发起投降请求
    /// </summary>
    public const int re_surrender = 135;

    /// <summary>
    /// 发起投降响应
    /// </summary>
    public const int cd_surrender = 136;

    /// <summary>
    /// 成为观察者请求
    /// </summary>
    public const int re_tobe_spectator = 170;

    /// <summary>
    /// 成为观察者响应
    /// </summary>
    public const int cd_tobe_spectator = 171;

    /// <summary>
    /// 加入机器人房间请求
    /// </summary>
    public const int re_join_robot_room = 176;

    /// <summary>
    /// 加入机器人房间响应
    /// </summary>
    public const int cd_join_robot_room = 177;

    /// <summary>
    /// 加入机器人桌子请求
    /// </summary>
    public const int re_join_robot_table = 181;

    /// <summary>
    /// 加入机器人桌子响应
    /// </summary>
    public const int cd_join_robot_table = 182;

    /// <summary>
    /// 升级机器人房间请求
    /// </summary>
    public const int re_level_robot_room = 178;

    /// <summary>
    /// 升级机器人房间相应
    /// </summary>
    public const int cd_level_robot_room = 179;

    /// <summary>
    /// 升级机器人桌子请求
    /// </summary>
    public const int re_level_robot_table = 183;

    /// <summary>
    /// 升级机器人桌子响应
    /// </summary>
    public const int cd_level_robot_table = 184;

    /// <summary>
    /// 机器人通知响应
    /// </summary>
    public const int cd_robot_notice = 185;

    /// <summary>
    /// 机器人房间列表请求
    /// </summary>
    public const int re_robot_room_list = 174;

    /// <summary>
    /// 机器人房间列表响应
    /// </summary>
    public const int cd_robot_room_list = 175;

    /// <summary>
    /// 通知更新机器人桌子信息
    /// </summary>
    public const int cd_update_robot_table_info = 180;

    /// <summary>
    /// 购买商品请求
    /// </summary>
    public const int re_buy_goods = 192;

    /// <summary>
    /// 购买商品响应
    /// </summary>
    public const int cd_buy_goods = 193;

    /// <summary>
    /// 商品信息列表请求
    /// </summary>
    public const int re_goods_info_list = 190;

    /// <summary>
    /// 获取商品信息列表响应
    /// </summary>
    public const int cd_goods_info_list = 191;

    /// <summary>
    /// 同意好友邀请加入房间
    /// </summary>
    public const int re_accept_invite = 200;

    /// <summary>
    /// 接受邀请时房间已满
    /// </summary>
    public const int cd_reject_invite_room_full = 201;

    /// <summary>
    /// 授权进入房间请求
    /// </summary>
    public const int re_authorize_for_room = 205;

    /// <summary>
    /// 准备进入房间响应
    /// </summary>
    public const int cd_authorize_for_room = 206;

    /// <summary>
    /// 创建准备房间请求
    /// </summary>
    public const int re_create_prepare_room = 194;

    /// <summary>
    /// 获取邀请好友列表请求
    /// </summary>
    public const int re_friend_list = 195;

    /// <summary>
    /// 获取邀请好友列表Response
    /// </summary>
    public const int cd_friend_list = 196;

    /// <summary>
    /// 请求对方接受信息通知
    /// </summary>
    public const int cd_invite_friend_4_accept = 198;

    /// <summary>
    /// 邀请好友加入房间
    /// </summary>
    public const int re_invite_friend = 197;

    /// <summary>
    /// 邀请通知响应
    /// </summary>
    public const int cd_invite_friend = 199;

    /// <summary>
    /// 踢出准备房间
    /// </summary>
    public const int re_kick_from_prepare_room = 202;

    /// <summary>
    /// 准备游戏
    /// </summary>
    public const int re_prepare_over = 207;

    /// <summary>
    /// 准备游戏响应
    /// </summary>
    public const int cd_prepare_over = 208;

    /// <summary>
    /// 拒绝好友邀请
    /// </summary>
    public const int re_reject_invite = 203;

    /// <summary>
    /// 拒绝好友邀请通知
    /// </summary>
    public const int cd_reject_invite = 204;

    /// <summary>
    /// View请求的游戏消息
    /// </summary>
    public const int re_game_view_message = 218;

    /// <summary>
    /// 把用户从View中抛出
    /// </summary>
    public const int re_game_drop_2view = 227;

    /// <summary>
    /// 玩家游戏请求
    /// </summary>
    public const int re_game_info = 224;

    /// <summary>
    /// 玩家游戏响应
    /// </summary>
    public const int cd_game_info = 225;

    /// <summary>
    /// 玩家游戏现实昵称请求
    /// </summary>
    public const int re_gamename_of_user = 216;

    /// <summary>
    /// 玩家游戏现实昵称响应
    /// </summary>
    public const int cd_gamename_of_user = 217;

    /// <summary>
    /// 进入观察模式
    /// </summary>
    public const int re_game_view = 226;

    /// <summary>
    /// 观察玩家的游戏响应
    /// </summary>
    public const int cd_game_view = 220;

    /// <summary>
    /// 房间列表请求
    /// </summary>
    public const int re_playing_list = 214;

    /// <summary>
    /// 房间列表响应
    /// </summary>
    public const int cd_playing_list = 215;

    /// <summary>
    /// 查询游戏剩余时间请求
    /// </summary>
    public const int re_query_game_time = 222;

    /// <summary>
    /// 查询游戏剩余时间响应
    /// </summary>
    public const int cd_query_game_time = 223;

    /// <summary>
    /// 通知开始加载游戏资源的消息
    /// </summary>
    public const int re_startloading_message = 219;

    /// <summary>
    /// 观察赛事请求
    /// </summary>
    public const int re_view_match = 213;

    /// <summary>
    /// 观察赛事响应
    /// </summary>
    public const int cd_view_match = 221;

    /// <summary>
    /// Builds a throwaway game chat request only to read its Cmd, and the object is dropped at
    /// once. The const re_game_chat is 3, but nothing here checks that this run time value matches
    /// it. Code that reads the const and code that reads this field each get whatever number their
    /// own source gives.
    /// </summary>
    public static readonly int __re_game_chat = new global::Protobuf.PBGameChatRequest().Cmd;
    /// <summary>
    /// All of these initializers run inside one type initializer. If any message constructor in
    /// this list throws, every later read of any static field of CMDConstant throws
    /// TypeInitializationException. Reading a const does not trigger that initializer, because the
    /// compiler copies const values into the caller.
    /// </summary>
    public static readonly int __cd_game_chat = new global::Protobuf.PBGameChatResponse().Cmd;
    /// <summary>
    /// The lobby chat codes are the lowest in the class, 1 for the request and 2 for the notice.
    /// The response sits one above the request, the same step as game chat, 3 and 4.
    /// </summary>
    public static readonly int __re_lobby_chat = new global::Protobuf.PBLobbyChatRequest().Cmd;
    public static readonly int __cd_lobby_chat = new global::Protobuf.PBLobbyChatResponse().Cmd;
    /// <summary>
    /// Ban hero uses 10 for the request and 11 for the notice. The panel switch that opens the ban
    /// stage is 9, one below the request.
    /// </summary>
    public static readonly int __re_ban_hero = new global::Protobuf.PBBanHeroRequest().Cmd;
    public static readonly int __cd_ban_hero = new global::Protobuf.PBBanHeroResponse().Cmd;
    /// <summary>
    /// The panel switch codes exist only as cd_ codes in this class, and each is read from a
    /// Response message. The ban panel is 9, the statistical panel 8, the pick panel 12 and the
    /// final adjust panel 15.
    /// </summary>
    public static readonly int __cd_change_ban_hero_panel = new global::Protobuf.PBChangeBanHeroPanelResponse().Cmd;
    /// <summary>
    /// The final adjust panel, 15, falls between select hero at 13 and 14 and summoner skill
    /// selection at 16 and 17. The const numbers therefore interleave the selection stages rather
    /// than grouping panels together.
    /// </summary>
    public static readonly int __cd_change_final_adj_panel = new global::Protobuf.PBChangeFinalAdjPanelResponse().Cmd;
    public static readonly int __cd_change_sel_hero_panel = new global::Protobuf.PBChangeSelHeroPanelResponse().Cmd;
    /// <summary>
    /// The statistical panel notice is 8, one above the statistical info request at 7. Only a
    /// request form of the statistical info code is declared here.
    /// </summary>
    public static readonly int __cd_change_statistical_panel = new global::Protobuf.PBChangeStatisticalPanelResponse().Cmd;
    /// <summary>
    /// The game start notice const is 26, and start loading is 27. The start loading code is
    /// therefore numbered after game start, even though the summaries describe loading.
    /// </summary>
    public static readonly int __cd_game_start = new global::Protobuf.PBGameStartResponse().Cmd;
    /// <summary>
    /// This value comes from the type named GetStatisticalInfo. Its const twin is 7, and the
    /// summary describes fetching hero and player statistics.
    /// </summary>
    public static readonly int __re_statistical_info = new global::Protobuf.PBGetStatisticalInfoRequest().Cmd;
    /// <summary>
    /// The room info codes are read from PBRoomInfoRequest and PBRoomInfoResponse, without the word
    /// Game that the field names carry. Their const numbers are 5 and 6.
    /// </summary>
    public static readonly int __re_game_room_info = new global::Protobuf.PBRoomInfoRequest().Cmd;
    public static readonly int __cd_game_room_info = new global::Protobuf.PBRoomInfoResponse().Cmd;
    /// <summary>
    /// The room user game data request and response are 28 and 29. These are the highest numbers in
    /// the room and selection group, which starts at 1.
    /// </summary>
    public static readonly int __re_room_user_game_datas = new global::Protobuf.PBRoomUserGameDatasRequest().Cmd;
    public static readonly int __cd_room_user_game_datas = new global::Protobuf.PBRoomUserGameDatasResponse().Cmd;
    /// <summary>
    /// Select hero uses 13 for the request and 14 for the notice. Between them and ban hero sits
    /// the pick panel switch at 12.
    /// </summary>
    public static readonly int __re_select_hero = new global::Protobuf.PBSelectHeroRequest().Cmd;
    public static readonly int __cd_select_hero = new global::Protobuf.PBSelectHeroResponse().Cmd;
    /// <summary>
    /// Inborn (talent) selection uses 20 and 21. The talent list and refresh codes live separately
    /// at 65 to 68.
    /// </summary>
    public static readonly int __re_select_inborn = new global::Protobuf.PBSelectInbornRequest().Cmd;
    public static readonly int __cd_select_inborn = new global::Protobuf.PBSelectInbornResponse().Cmd;
    /// <summary>
    /// Skin selection uses 18 and 19, between summoner skill at 16 and 17 and inborn at 20 and 21.
    /// </summary>
    public static readonly int __re_select_skin = new global::Protobuf.PBSelectSkinRequest().Cmd;
    public static readonly int __cd_select_skin = new global::Protobuf.PBSelectSkinResponse().Cmd;
    /// <summary>
    /// The re_select_skill value is read from the SelectSumSkill message types, with consts 16 and
    /// 17. In-game summoner skill replacement is a separate pair, 128 and 129.
    /// </summary>
    public static readonly int __re_select_skill = new global::Protobuf.PBSelectSumSkillRequest().Cmd;
    public static readonly int __cd_select_skill = new global::Protobuf.PBSelectSumSkillResponse().Cmd;
    /// <summary>
    /// Start loading has only a cd_ form here. Its const is 27, and it is read from a Response
    /// message.
    /// </summary>
    public static readonly int __cd_start_loading = new global::Protobuf.PBStartLoadingResponse().Cmd;
    /// <summary>
    /// User loading progress uses 24 for the request and 25 for the notice, directly after user
    /// ready at 22 and 23.
    /// </summary>
    public static readonly int __re_user_loading = new global::Protobuf.PBUserLoadingRequest().Cmd;
    public static readonly int __cd_user_loading = new global::Protobuf.PBUserLoadingResponse().Cmd;
    /// <summary>
    /// The user ready request and notice are 22 and 23. In the const numbering they come before the
    /// loading pair, 24 and 25.
    /// </summary>
    public static readonly int __re_user_ready = new global::Protobuf.PBUserReadyRequest().Cmd;
    public static readonly int __cd_user_ready = new global::Protobuf.PBUserReadyResponse().Cmd;
    /// <summary>
    /// The announcement code, 211, is read from PBAnnouncementResponse. It sits between saving
    /// mobile info at 210 and the package info notice at 212.
    /// </summary>
    public static readonly int __cd_announcement_info = new global::Protobuf.PBAnnouncementResponse().Cmd;
    public static readonly int __re_save_mobile_info = new global::Protobuf.PBMobileInfoRequest().Cmd;
    public static readonly int __cd_package_info = new global::Protobuf.PBPackageResponse().Cmd;
    /// <summary>
    /// This type, RefreshPBUserGameData, has no Request or Response suffix. Its const twin is 209.
    /// </summary>
    public static readonly int __cd_refresh_usergame_data = new global::Protobuf.RefreshPBUserGameData().Cmd;
    /// <summary>
    /// The blacklist request and notice are 46 and 47, the last pair in the friends group, which
    /// runs from 38 to 47.
    /// </summary>
    public static readonly int __re_add_black = new global::Protobuf.PBAddBlackRequest().Cmd;
    public static readonly int __cd_add_black = new global::Protobuf.PBAddBlackResponse().Cmd;
    /// <summary>
    /// Adding a friend has only a request code, 38. The follow-up codes are the invite notice at 39
    /// and the reply pair at 40 and 41.
    /// </summary>
    public static readonly int __re_add_friend = new global::Protobuf.PBAddFriendRequest().Cmd;
    public static readonly int __re_delete_friend = new global::Protobuf.PBDeleteFriendRequest().Cmd;
    /// <summary>
    /// The message type here is spelled PBdeleteFriendResponse, with a lowercase d after PB, and
    /// lookups must use that spelling. The delete pair is 42 and 43.
    /// </summary>
    public static readonly int __cd_delete_friend = new global::Protobuf.PBdeleteFriendResponse().Cmd;
    public static readonly int __cd_notice_add_friend = new global::Protobuf.PBNoticeAddFriendResponse().Cmd;
    /// <summary>
    /// The nickname lookup request and response are 44 and 45, and both are read from the
    /// QueryPlayerByNickname types.
    /// </summary>
    public static readonly int __re_query_player = new global::Protobuf.PBQueryPlayerByNicknameRequest().Cmd;
    public static readonly int __cd_query_player = new global::Protobuf.PBQueryPlayerByNicknameResponse().Cmd;
    /// <summary>
    /// The reply types repeat PB inside their names, as PBReplyPBAddFriendRequest and
    /// PBReplyPBAddFriendResponse. Their codes are 40 and 41.
    /// </summary>
    public static readonly int __re_reply_add_friend = new global::Protobuf.PBReplyPBAddFriendRequest().Cmd;
    public static readonly int __cd_reply_add_friend = new global::Protobuf.PBReplyPBAddFriendResponse().Cmd;
    /// <summary>
    /// The object spawn notices form a consecutive run. Add object is 52, hero 53, base 54, water
    /// 55, shop 56, tower 57, soldier 58, summons 59, ward 60 and monster 61. Delete object follows
    /// at 62.
    /// </summary>
    public static readonly int __cd_add_base = new global::Protobuf.PBBaseAddResponse().Cmd;
    /// <summary>
    /// The buff lifecycle notices are consecutive: add 49, refresh 50, delete 51. The buff effect
    /// notice lives apart at 165.
    /// </summary>
    public static readonly int __cd_add_buff = new global::Protobuf.PBBuffAddResponse().Cmd;
    public static readonly int __cd_refresh_buff = new global::Protobuf.PBBuffRefreshResponse().Cmd;
    public static readonly int __cd_del_buff = new global::Protobuf.PBDeleteBuffResponse().Cmd;
    /// <summary>
    /// Deleting an object, 62, is read from PBDeleteGameObjectResponse. The death notice is a
    /// different code, 166, read from PBGameObjectDieResponse.
    /// </summary>
    public static readonly int __cd_del_obj = new global::Protobuf.PBDeleteGameObjectResponse().Cmd;
    public static readonly int __cd_add_obj = new global::Protobuf.PBGameobjAddResponse().Cmd;
    /// <summary>
    /// The rebuild request and response are 63 and 64. They directly follow the spawn and delete
    /// run that ends at 62.
    /// </summary>
    public static readonly int __re_rebuild_objs = new global::Protobuf.PBGameObjsRebuildRequest().Cmd;
    public static readonly int __cd_rebuild_objs = new global::Protobuf.PBGameObjsRebuildResponse().Cmd;
    public static readonly int __cd_add_hero = new global::Protobuf.PBHeroAddResponse().Cmd;
    public static readonly int __cd_add_monster = new global::Protobuf.PBMonsterAddResponse().Cmd;
    /// <summary>
    /// The monster group view code, 48, is read from a type with no Request or Response suffix. It
    /// sits just below the buff codes at 49 to 51.
    /// </summary>
    public static readonly int __cd_monster_group_view = new global::Protobuf.PBMonsterGroupView().Cmd;
    public static readonly int __cd_add_shop = new global::Protobuf.PBShopAddResponse().Cmd;
    public static readonly int __cd_add_soldier = new global::Protobuf.PBSoldierAddResponse().Cmd;
    public static readonly int __cd_add_summons = new global::Protobuf.PBSummonsAddResponse().Cmd;
    public static readonly int __cd_add_tower = new global::Protobuf.PBTowerAddResponse().Cmd;
    public static readonly int __cd_add_ward = new global::Protobuf.PBWardAddResponse().Cmd;
    public static readonly int __cd_add_water = new global::Protobuf.PBWaterAddResponse().Cmd;
    /// <summary>
    /// The talent list pair is 65 and 66, and the talent refresh pair follows at 67 and 68.
    /// </summary>
    public static readonly int __re_inborn_list = new global::Protobuf.PBInbornListRequest().Cmd;
    public static readonly int __cd_inborn_list = new global::Protobuf.PBInbornListResponse().Cmd;
    public static readonly int __re_refresh_inborn = new global::Protobuf.PBRefreshInbornRequest().Cmd;
    public static readonly int __cd_refresh_inborn = new global::Protobuf.PBRefreshInbornResponse().Cmd;
    /// <summary>
    /// The activate request is 74, and the not-activated notice is 73. Here the notice is numbered
    /// one below the request.
    /// </summary>
    public static readonly int __re_activate = new global::Protobuf.PBActivateRequest().Cmd;
    /// <summary>
    /// The request for all gateway info is 85, and only a request form of it is declared. The
    /// single gateway lookup pair sits just before it at 83 and 84.
    /// </summary>
    public static readonly int __re_all_gateway_info = new global::Protobuf.PBAllGatewayInfoRequest().Cmd;
    /// <summary>
    /// The token check request and response are 75 and 76, directly after the activation codes 73
    /// and 74.
    /// </summary>
    public static readonly int __re_check_token = new global::Protobuf.PBCheckTokenRequest().Cmd;
    public static readonly int __cd_check_token = new global::Protobuf.PBCheckTokenResponse().Cmd;
    public static readonly int __re_gateway_info = new global::Protobuf.PBGatewayInfoRequest().Cmd;
    public static readonly int __cd_gateway_info = new global::Protobuf.PBGatewayInfoResponse().Cmd;
    /// <summary>
    /// The lobby directory request and response are 77 and 78.
    /// </summary>
    public static readonly int __re_lobby_list = new global::Protobuf.PBLobbyListRequest().Cmd;
    public static readonly int __cd_lobby_list = new global::Protobuf.PBLobbyListResponse().Cmd;
    public static readonly int __cd_not_activate = new global::Protobuf.PBNotActivateResponse().Cmd;
    /// <summary>
    /// The pre-login request and response are 71 and 72, between register at 69 and 70 and the
    /// activation codes.
    /// </summary>
    public static readonly int __re_pre_login = new global::Protobuf.PBPreLoginRequest().Cmd;
    public static readonly int __cd_pre_login = new global::Protobuf.PBPreLoginResponse().Cmd;
    /// <summary>
    /// The token refresh pair is 79 and 80, followed by the activation code test pair at 81 and 82.
    /// </summary>
    public static readonly int __re_refresh_token = new global::Protobuf.PBRefreshTokenRequest().Cmd;
    public static readonly int __cd_refresh_token = new global::Protobuf.PBRefreshTokenResponse().Cmd;
    /// <summary>
    /// Register, 69 and 70, opens the account and login run of consts, which continues through the
    /// gateway codes up to 85.
    /// </summary>
    public static readonly int __re_register = new global::Protobuf.PBRegisterRequest().Cmd;
    public static readonly int __cd_register = new global::Protobuf.PBRegisterResponse().Cmd;
    /// <summary>
    /// The activation code test pair is 81 and 82, read from the TestActivationCode types.
    /// </summary>
    public static readonly int __re_test_activation_code = new global::Protobuf.PBTestActivationCodeRequest().Cmd;
    public static readonly int __cd_test_activation_code = new global::Protobuf.PBTestActivationCodeResponse().Cmd;
    /// <summary>
    /// The buy hero request and response are 103 and 104. The shop goods codes are a separate
    /// group, 190 to 193.
    /// </summary>
    public static readonly int __re_buy_hero = new global::Protobuf.PBBuyHeroRequest().Cmd;
    public static readonly int __cd_buy_hero = new global::Protobuf.PBBuyHeroResponse().Cmd;
    /// <summary>
    /// The system information notice is 105, and the rolling subtitle notice follows at 106.
    /// </summary>
    public static readonly int __cd_information = new global::Protobuf.PBInformationResponse().Cmd;
    /// <summary>
    /// The kick notice is 90.
    /// </summary>
    public static readonly int __cd_kick_user = new global::Protobuf.PBKickUserResponse().Cmd;
    public static readonly int __re_lobby_login = new global::Protobuf.PBLobbyLoginRequest().Cmd;
    public static readonly int __cd_lobby_login = new global::Protobuf.PBLobbyLoginResponse().Cmd;
    public static readonly int __cd_loginothergateway = new global::Protobuf.PBLoginOtherGatewayRequest().Cmd;
    /// <summary>
    /// The login prize code, 231, is read from PBLoginPrizeResponse.
    /// </summary>
    public static readonly int __cd_get_login_prize = new global::Protobuf.PBLoginPrizeResponse().Cmd;
    public static readonly int __cd_login_query_gamestate = new global::Protobuf.PBLoginQueryGameStateRequest().Cmd;
    public static readonly int __re_login_query_gamestate = new global::Protobuf.PBLoginQueryGameStateResponse().Cmd;
    /// <summary>
    /// The online query request and response are 88 and 89, read from the LoginQueryOnline types.
    /// </summary>
    public static readonly int __re_login_online = new global::Protobuf.PBLoginQueryOnlineRequest().Cmd;
    public static readonly int __cd_login_online = new global::Protobuf.PBLoginQueryOnlineResponse().Cmd;
    /// <summary>
    /// The login request is 87, read from PBLoginRequest. The lobby login pair is separate, at 94
    /// and 95.
    /// </summary>
    public static readonly int __re_login = new global::Protobuf.PBLoginRequest().Cmd;
    /// <summary>
    /// The match statistic request and response are 99 and 100.
    /// </summary>
    public static readonly int __re_match_statistic = new global::Protobuf.PBMatchStatisticRequest().Cmd;
    public static readonly int __cd_match_statistic = new global::Protobuf.PBMatchStatisticResponse().Cmd;
    /// <summary>
    /// The session closed request and response are 97 and 98.
    /// </summary>
    public static readonly int __re_player_session_closed = new global::Protobuf.PBPlayerSessionClosedRequest().Cmd;
    public static readonly int __cd_player_session_closed = new global::Protobuf.PBPlayerSessionClosedResponse().Cmd;
    /// <summary>
    /// The new-player guide refresh, 107, has only a request form here.
    /// </summary>
    public static readonly int __re_refresh_newplayer_guide = new global::Protobuf.PBRefreshNewPlayerGuideRequest().Cmd;
    /// <summary>
    /// The nickname registration request and response are 101 and 102.
    /// </summary>
    public static readonly int __re_register_nickname = new global::Protobuf.PBRegisterNickNameRequest().Cmd;
    public static readonly int __cd_register_nickname = new global::Protobuf.PBRegisterNickNameResponse().Cmd;
    public static readonly int __cd_rolling_subtitles = new global::Protobuf.PBRollingSubtitlesResponse().Cmd;
    /// <summary>
    /// The invalid token notice is 96, read from PBUnvalidTockenResponse, spelled as written.
    /// </summary>
    public static readonly int __cd_unvalid_tocken = new global::Protobuf.PBUnvalidTockenResponse().Cmd;
    /// <summary>
    /// The icon update request and response are 228 and 229.
    /// </summary>
    public static readonly int __re_update_icon = new global::Protobuf.PBUpdateIconRequest().Cmd;
    public static readonly int __cd_update_icon = new global::Protobuf.PBUpdateIconResponse().Cmd;
    /// <summary>
    /// The player state change notice is 86.
    /// </summary>
    public static readonly int __cd_update_player_state = new global::Protobuf.PBUpdatePlayerStateResponse().Cmd;
    /// <summary>
    /// Accepting an offline match is 127, the top of the offline match codes, which run from 123 to
    /// 127.
    /// </summary>
    public static readonly int __re_accept_offline_match = new global::Protobuf.PBAcceptOfflineMatchRequest().Cmd;
    /// <summary>
    /// Cancelling a match, 117, is read from PBCancelMatchRequest.
    /// </summary>
    public static readonly int __re_cancel_match = new global::Protobuf.PBCancelMatchRequest().Cmd;
    public static readonly int __cd_cancel_offline_match = new global::Protobuf.PBCancelMatchResponse().Cmd;
    /// <summary>
    /// The offline match cancel request is 125, read from PBCancelOfflineMatchRequest.
    /// </summary>
    public static readonly int __re_cancel_offline_match = new global::Protobuf.PBCancelOfflineMatchRequest().Cmd;
    /// <summary>
    /// The create game code is 111. Join game follows at 112 and 113, and enter game at 114.
    /// </summary>
    public static readonly int __re_create_game = new global::Protobuf.PBCreateGameRequest().Cmd;
    public static readonly int __cd_create_offline_match = new global::Protobuf.PBCreateGameResponse().Cmd;
    /// <summary>
    /// The offline match creation request is 123, read from PBCreateOfflineMatchRequest.
    /// </summary>
    public static readonly int __re_create_offline_match = new global::Protobuf.PBCreateOfflineMatchRequest().Cmd;
    public static readonly int __cd_enter_game = new global::Protobuf.PBEnterGameResponse().Cmd;
    /// <summary>
    /// The room overview request is 116 and its response is 115. A response code therefore cannot
    /// always be found by adding one to its request.
    /// </summary>
    public static readonly int __re_game_room_overview = new global::Protobuf.PBGameRoomOverviewRequest().Cmd;
    public static readonly int __cd_game_room_overview = new global::Protobuf.PBGameRoomOverviewResponse().Cmd;
    /// <summary>
    /// The join game request and response are 112 and 113.
    /// </summary>
    public static readonly int __re_join_game = new global::Protobuf.PBJoinGameRequest().Cmd;
    public static readonly int __cd_join_game = new global::Protobuf.PBJoinGameResponse().Cmd;
    /// <summary>
    /// The leave game request and notice are 118 and 119.
    /// </summary>
    public static readonly int __re_leave_game = new global::Protobuf.PBLeaveGameRequest().Cmd;
    public static readonly int __cd_leave_game = new global::Protobuf.PBLeaveGameResponse().Cmd;
    /// <summary>
    /// Match game complete is 109, and the game start notice, read from PBNoticeGameStartRequest,
    /// follows at 110.
    /// </summary>
    public static readonly int __re_match_game_complete = new global::Protobuf.PBMatchGameCompleteRequest().Cmd;
    public static readonly int __re_game_start = new global::Protobuf.PBNoticeGameStartRequest().Cmd;
    /// <summary>
    /// The camp ready code is 122, directly after the camp selection pair at 120 and 121.
    /// </summary>
    public static readonly int __re_select_camp_ready = new global::Protobuf.PBSelectCampReadyRequest().Cmd;
    public static readonly int __re_select_camp = new global::Protobuf.PBSelectCampRequest().Cmd;
    public static readonly int __cd_select_camp = new global::Protobuf.PBSelectCampResponse().Cmd;
    /// <summary>
    /// The single match game code is 108, the lowest in the matchmaking run.
    /// </summary>
    public static readonly int __re_single_match_game = new global::Protobuf.PBSingleMatchGameRequest().Cmd;
    /// <summary>
    /// The full fight record request and response are 34 and 35.
    /// </summary>
    public static readonly int __re_fight_all_info = new global::Protobuf.PBFightAllInfoRequest().Cmd;
    public static readonly int __cd_fight_all_info = new global::Protobuf.PBFightAllInfoResponse().Cmd;
    /// <summary>
    /// The simple fight list request and response are 32 and 33, read from the FightSimpleInfoList
    /// types.
    /// </summary>
    public static readonly int __re_fight_info_list = new global::Protobuf.PBFightSimpleInfoListRequest().Cmd;
    public static readonly int __cd_fight_info_list = new global::Protobuf.PBFightSimpleInfoListResponse().Cmd;
    /// <summary>
    /// The hero record list request and response are 36 and 37, read from the HeroList types.
    /// </summary>
    public static readonly int __re_hero_list_info = new global::Protobuf.PBHeroListRequest().Cmd;
    public static readonly int __cd_hero_list_info = new global::Protobuf.PBHeroListResponse().Cmd;
    /// <summary>
    /// The player fight info pair, 30 and 31, opens the record consts, which run from 30 to 37.
    /// </summary>
    public static readonly int __re_player_fight_info = new global::Protobuf.PBPlayerFightInfoRequest().Cmd;
    public static readonly int __cd_player_fight_info = new global::Protobuf.PBPlayerFightInfoResponse().Cmd;
    /// <summary>
    /// The ranking list request and response are 232 and 233, the highest consts in the class.
    /// </summary>
    public static readonly int __re_ranking_list = new global::Protobuf.PBRankingListRequest().Cmd;
    public static readonly int __cd_ranking_list = new global::Protobuf.PBRankingListResponse().Cmd;
    /// <summary>
    /// The add blood notice is 169, read from PBAddBloodResponse.
    /// </summary>
    public static readonly int __cd_addblood = new global::Protobuf.PBAddBloodResponse().Cmd;
    /// <summary>
    /// The add spectator request and response are 172 and 173. They follow the become-spectator
    /// pair at 170 and 171.
    /// </summary>
    public static readonly int __re_add_spectator = new global::Protobuf.PBAddSpectatorRequest().Cmd;
    public static readonly int __cd_add_spectator = new global::Protobuf.PBAddSpectatorResponse().Cmd;
    /// <summary>
    /// The buff effect notice is 165, apart from the buff add, refresh and delete run at 49 to 51.
    /// </summary>
    public static readonly int __cd_buff_effect = new global::Protobuf.PBBuffEffectResponse().Cmd;
    /// <summary>
    /// The buy equipment request is 143 and the sell request is 145, read from
    /// PBSellEquipmentRequest. The player equipment list notice, 144, lies between them.
    /// </summary>
    public static readonly int __re_buy_equiment = new global::Protobuf.PBBuyEquipmentRequest().Cmd;
    /// <summary>
    /// The skill cast codes form one run. The request is 160, the pre-cast response 161, the cancel
    /// 162, the skill refresh 163 and the effect 164.
    /// </summary>
    public static readonly int __cd_cancel_attack = new global::Protobuf.PBCastSkillCancelResponse().Cmd;
    public static readonly int __cd_attack = new global::Protobuf.PBCastSkillEffectResponse().Cmd;
    public static readonly int __cd_pre_attack = new global::Protobuf.PBCastSkillPreResponse().Cmd;
    public static readonly int __re_attack = new global::Protobuf.PBCastSkillRequest().Cmd;
    /// <summary>
    /// The connect game request is 138, and the failure notice is 139.
    /// </summary>
    public static readonly int __cd_connect_game_fail = new global::Protobuf.PBConnectGameFailResponse().Cmd;
    public static readonly int __re_connect_game = new global::Protobuf.PBConnectGameRequest().Cmd;
    /// <summary>
    /// The win notice is 149, read from PBEndWithWinnerResponse.
    /// </summary>
    public static readonly int __cd_win = new global::Protobuf.PBEndWithWinnerResponse().Cmd;
    /// <summary>
    /// Exit game is 140, game over 141 and the game notice 142, a consecutive run.
    /// </summary>
    public static readonly int __cd_exit_game = new global::Protobuf.PBExitGameResponse().Cmd;
    public static readonly int __cd_force_move = new global::Protobuf.PBForceMoveResponse().Cmd;
    public static readonly int __cd_notice = new global::Protobuf.PBGameNoticeResponse().Cmd;
    /// <summary>
    /// Death is 166, the property update 167 and revive 168. Buff effect, 165, comes just before
    /// them.
    /// </summary>
    public static readonly int __cd_die = new global::Protobuf.PBGameObjectDieResponse().Cmd;
    public static readonly int __cd_game_over = new global::Protobuf.PBGameOverResponse().Cmd;
    /// <summary>
    /// The hair surrender request is 134. The surrender request and response, 135 and 136, and the
    /// surrender end notice, 137, follow it.
    /// </summary>
    public static readonly int __re_hair_surrender = new global::Protobuf.PBHairSurrenderRequest().Cmd;
    /// <summary>
    /// The level up notice is 150, read from PBLevelUpResponse.
    /// </summary>
    public static readonly int __cd_levelup = new global::Protobuf.PBLevelUpResponse().Cmd;
    /// <summary>
    /// The move request and response are 153 and 154, and the forced move notice follows at 155.
    /// </summary>
    public static readonly int __re_move = new global::Protobuf.PBMoveRequest().Cmd;
    public static readonly int __cd_move = new global::Protobuf.PBMoveResponse().Cmd;
    public static readonly int __cd_revive = new global::Protobuf.PBObjectReviveResponse().Cmd;
    /// <summary>
    /// The ping request and response are 151 and 152.
    /// </summary>
    public static readonly int __re_ping = new global::Protobuf.PBPingRequest().Cmd;
    public static readonly int __cd_ping = new global::Protobuf.PBPingResponse().Cmd;
    /// <summary>
    /// The casual action request and response are 130 and 131, read from the PlayCasualAction
    /// types.
    /// </summary>
    public static readonly int __re_casual = new global::Protobuf.PBPlayCasualActionRequest().Cmd;
    public static readonly int __cd_casual = new global::Protobuf.PBPlayCasualActionResponse().Cmd;
    public static readonly int __cd_player_equment = new global::Protobuf.PBPlayerEqumentsResponse().Cmd;
    /// <summary>
    /// The reconnect codes run 146 for the request, 147 for the player reconnect notice and 148 for
    /// the success response. The success response therefore sits two above its request.
    /// </summary>
    public static readonly int __cd_player_reconnect = new global::Protobuf.PBPlayerReconnectGameResponse().Cmd;
    public static readonly int __cd_propery_update = new global::Protobuf.PBPropertyBroadcastResponse().Cmd;
    public static readonly int __re_reconnect_game = new global::Protobuf.PBReconnectGameRequest().Cmd;
    public static readonly int __cd_reconnect_success = new global::Protobuf.PBReconnectGameResponse().Cmd;
    public static readonly int __cd_refresh_skill = new global::Protobuf.PBRefreshSkillResponse().Cmd;
    /// <summary>
    /// The remind request and response are 132 and 133.
    /// </summary>
    public static readonly int __re_remind = new global::Protobuf.PBRemindRequest().Cmd;
    public static readonly int __cd_remind = new global::Protobuf.PBRemindResponse().Cmd;
    /// <summary>
    /// The summoner skill replacement request and result are 128 and 129.
    /// </summary>
    public static readonly int __re_replace_sum_skill = new global::Protobuf.PBReplaceSumSkillRequest().Cmd;
    public static readonly int __cd_replace_sum_skill = new global::Protobuf.PBReplaceSumSkillResponse().Cmd;
    public static readonly int __re_sel_equiment = new global::Protobuf.PBSellEquipmentRequest().Cmd;
    /// <summary>
    /// The skill level up request and result are 158 and 159.
    /// </summary>
    public static readonly int __re_skill_levelup = new global::Protobuf.PBSkillLevelUpRequest().Cmd;
    public static readonly int __cd_skill_levelup = new global::Protobuf.PBSkillLevelUpResponse().Cmd;
    /// <summary>
    /// The stop request and response are 156 and 157.
    /// </summary>
    public static readonly int __re_stop = new global::Protobuf.PBStopRequest().Cmd;
    public static readonly int __cd_stop = new global::Protobuf.PBStopResponse().Cmd;
    public static readonly int __cd_surrender_end = new global::Protobuf.PBSurrenderEndResponse().Cmd;
    public static readonly int __re_surrender = new global::Protobuf.PBSurrenderRequest().Cmd;
    public static readonly int __cd_surrender = new global::Protobuf.PBSurrenderResponse().Cmd;
    /// <summary>
    /// The become-spectator request and response are 170 and 171.
    /// </summary>
    public static readonly int __re_tobe_spectator = new global::Protobuf.PBTobeSpectatorRequest().Cmd;
    public static readonly int __cd_tobe_spectator = new global::Protobuf.PBTobeSpectatorResponse().Cmd;
    /// <summary>
    /// The robot codes span 174 to 185. The room list is 174 and 175, join room 176 and 177, level
    /// room 178 and 179, the table info update 180, join table 181 and 182, level table 183 and
    /// 184, and the robot notice 185.
    /// </summary>
    public static readonly int __re_join_robot_room = new global::Protobuf.PBJoinRobotRoomRequest().Cmd;
    public static readonly int __cd_join_robot_room = new global::Protobuf.PBJoinRobotRoomResponse().Cmd;
    public static readonly int __re_join_robot_table = new global::Protobuf.PBJoinRobotTableRequest().Cmd;
    public static readonly int __cd_join_robot_table = new global::Protobuf.PBJoinRobotTableResponse().Cmd;
    public static readonly int __re_level_robot_room = new global::Protobuf.PBLevelRobotRoomRequest().Cmd;
    public static readonly int __cd_level_robot_room = new global::Protobuf.PBLevelRobotRoomResponse().Cmd;
    public static readonly int __re_level_robot_table = new global::Protobuf.PBLevelRobotTableRequest().Cmd;
    public static readonly int __cd_level_robot_table = new global::Protobuf.PBLevelRobotTableResponse().Cmd;
    public static readonly int __cd_robot_notice = new global::Protobuf.PBRobotNoticeResponse().Cmd;
    public static readonly int __re_robot_room_list = new global::Protobuf.PBRobotRoomListRequest().Cmd;
    public static readonly int __cd_robot_room_list = new global::Protobuf.PBRobotRoomListResponse().Cmd;
    /// <summary>
    /// The robot table info update notice is 180, between the room and table pairs.
    /// </summary>
    public static readonly int __cd_update_robot_table_info = new global::Protobuf.PBUpdateRobotTableInfoResponse().Cmd;
    /// <summary>
    /// The buy goods request and response are 192 and 193, just after the goods list pair at 190
    /// and 191.
    /// </summary>
    public static readonly int __re_buy_goods = new global::Protobuf.PBBuyGoodsRequest().Cmd;
    public static readonly int __cd_buy_goods = new global::Protobuf.PBBuyGoodsResponse().Cmd;
    public static readonly int __re_goods_info_list = new global::Protobuf.PBGoodsInfoListRequest().Cmd;
    public static readonly int __cd_goods_info_list = new global::Protobuf.PBGoodsInfoListResponse().Cmd;
    /// <summary>
    /// Accepting an invite is 200, and the room full notice that can answer it is 201.
    /// </summary>
    public static readonly int __re_accept_invite = new global::Protobuf.PBAcceptInviteRequest().Cmd;
    public static readonly int __cd_reject_invite_room_full = new global::Protobuf.PBAcceptInviteRoomFullResponse().Cmd;
    /// <summary>
    /// The room authorization request and response are 205 and 206.
    /// </summary>
    public static readonly int __re_authorize_for_room = new global::Protobuf.PBAuthorizeRequest().Cmd;
    public static readonly int __cd_authorize_for_room = new global::Protobuf.PBAuthorizeResponse().Cmd;
    /// <summary>
    /// Creating a prepare room is 194.
    /// </summary>
    public static readonly int __re_create_prepare_room = new global::Protobuf.PBCreatePrepareRoomRequest().Cmd;
    /// <summary>
    /// The invite friend list request and response are 195 and 196.
    /// </summary>
    public static readonly int __re_friend_list = new global::Protobuf.PBFriendListRequest().Cmd;
    public static readonly int __cd_friend_list = new global::Protobuf.PBFriendListResponse().Cmd;
    /// <summary>
    /// The invite codes are 197 for the request, 198 for the notice to the invited player and 199
    /// for the response. The response therefore sits two above its request.
    /// </summary>
    public static readonly int __cd_invite_friend_4_accept = new global::Protobuf.PBInviteFriend4AcceptPlayerResponse().Cmd;
    public static readonly int __re_invite_friend = new global::Protobuf.PBInviteFriendRequest().Cmd;
    public static readonly int __cd_invite_friend = new global::Protobuf.PBInviteFriendResponse().Cmd;
    /// <summary>
    /// Kicking from a prepare room is 202.
    /// </summary>
    public static readonly int __re_kick_from_prepare_room = new global::Protobuf.PBKickFromPrepareRoomRequest().Cmd;
    /// <summary>
    /// The prepare over request and response are 207 and 208.
    /// </summary>
    public static readonly int __re_prepare_over = new global::Protobuf.PBPrepareOverRequest().Cmd;
    public static readonly int __cd_prepare_over = new global::Protobuf.PBPrepareOverResponse().Cmd;
    /// <summary>
    /// The invite rejection request and notice are 203 and 204.
    /// </summary>
    public static readonly int __re_reject_invite = new global::Protobuf.PBRejectInviteRequest().Cmd;
    public static readonly int __cd_reject_invite = new global::Protobuf.PBRejectInviteResponse().Cmd;
    /// <summary>
    /// The game to view message, 218, is read from PBGame2ViewMessage, which has no Request or
    /// Response suffix.
    /// </summary>
    public static readonly int __re_game_view_message = new global::Protobuf.PBGame2ViewMessage().Cmd;
    /// <summary>
    /// Dropping a user from the view is 227, read from PBGameDropNotice4ViewRequest.
    /// </summary>
    public static readonly int __re_game_drop_2view = new global::Protobuf.PBGameDropNotice4ViewRequest().Cmd;
    /// <summary>
    /// The game info request and response are 224 and 225.
    /// </summary>
    public static readonly int __re_game_info = new global::Protobuf.PBGameInfoRequest().Cmd;
    public static readonly int __cd_game_info = new global::Protobuf.PBGameInfoResponse().Cmd;
    /// <summary>
    /// The in-game name request and response are 216 and 217, read from the GameName types.
    /// </summary>
    public static readonly int __re_gamename_of_user = new global::Protobuf.PBGameNameRequest().Cmd;
    public static readonly int __cd_gamename_of_user = new global::Protobuf.PBGameNameResponse().Cmd;
    /// <summary>
    /// The game view request is 226 and its response is 220.
    /// </summary>
    public static readonly int __re_game_view = new global::Protobuf.PBGameViewRequest().Cmd;
    public static readonly int __cd_game_view = new global::Protobuf.PBGameViewResponse().Cmd;
    /// <summary>
    /// The playing list request and response are 214 and 215.
    /// </summary>
    public static readonly int __re_playing_list = new global::Protobuf.PBPlayingListRequest().Cmd;
    public static readonly int __cd_playing_list = new global::Protobuf.PBPlayingListResponse().Cmd;
    /// <summary>
    /// The remaining game time request and response are 222 and 223.
    /// </summary>
    public static readonly int __re_query_game_time = new global::Protobuf.PBQueryGameTimeRequest().Cmd;
    public static readonly int __cd_query_game_time = new global::Protobuf.PBQueryGameTimeResponse().Cmd;
    /// <summary>
    /// The start loading message, 219, is read from PBStartLoadingMessage, which has no Request or
    /// Response suffix.
    /// </summary>
    public static readonly int __re_startloading_message = new global::Protobuf.PBStartLoadingMessage().Cmd;
    /// <summary>
    /// The view match request is 213 and its response is 221.
    /// </summary>
    public static readonly int __re_view_match = new global::Protobuf.PBViewMatchRequest().Cmd;
    /// <summary>
    /// This is the last initializer. Once it runs, the type initializer is complete and every
    /// double-underscore field holds its Cmd value for the life of the process.
    /// </summary>
    public static readonly int __cd_view_match = new global::Protobuf.PBViewMatchResponse().Cmd;

}
