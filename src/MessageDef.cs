/*
 * Declares the numbers that identify messages and the payload classes that protobuf-net writes
 * into frames. EMessageID first runs 114 eMI_ ids from 1 to 114, then adds Msg_ aliases that reuse
 * some of those values under request-side names, so several names can share one number. GD_Header
 * names the two ints that NetworkCore reads at the front of every frame, the payload size at byte
 * 0 and the id at byte 4. The Send_ and Recv_ classes are empty ProtoContract types: 104 Send_
 * classes and one Recv_ class for each of the 114 eMI_ ids.
 */
using ProtoBuf;

namespace MessageDef
{
    /// <summary>
    /// Message ids, numbered from 1 in the order INetworkEventListener.OnRecvPacket lists them. A
    /// request and its answer share one id, so each Msg_C_ id takes the value of the eMI_ id its
    /// answer comes under.
    /// </summary>
    public enum EMessageID
    {
        /// <summary>
        /// Starting at 1 makes each later eMI_ member one more than the one before, so
        /// eMI_C_SearchPlayer is 2, eMI_C_MiniGame is 114 and no member takes 0. Inserting or
        /// removing a member shifts every value after it, and with them each Msg_ alias that names
        /// one of those members; inserting one before eMI_C_PurchaseGem would make both it and
        /// Msg_C_PurchaseGem 16.
        /// </summary>
        eMI_C_Login = 1,
        eMI_C_SearchPlayer,
        eMI_C_JoinPlayer,
        eMI_C_Ready,
        /// <summary>
        /// Value 5; StartCount, UpdateState (7) and Result (8) have Recv_ classes below but no
        /// Send_ class.
        /// </summary>
        eMI_C_StartCount,
        eMI_C_SendState,
        eMI_C_UpdateState,
        eMI_C_Result,
        eMI_C_LeavePlayer,
        /// <summary>
        /// Value 10, the last of the members numbered 1 to 10, none of which gets a Msg_ alias;
        /// their payload classes keep the eMI_ prefix, as in Send_eMI_C_KeepAlive.
        /// </summary>
        eMI_C_KeepAlive,
        /// <summary>
        /// Value 11. No Msg_ alias takes it, although its payload classes are spelled
        /// Send_Msg_C_GMCommand and Recv_Msg_C_GMCommand.
        /// </summary>
        eMI_C_GMCommand,
        /// <summary>
        /// Value 12. Msg_C_Login aliases this member rather than eMI_C_Login, so it is 12, not 1.
        /// </summary>
        eMI_C_Login_Msg,
        eMI_C_GetPlayerInfo,
        /// <summary>
        /// Value 14. It has neither a Msg_ alias nor a Send_ class, only Recv_Msg_C_UpdateMoney.
        /// </summary>
        eMI_C_UpdateMoney,
        /// <summary>
        /// Value 15, and the target of Msg_C_PurchaseGem, the first alias listed.
        /// </summary>
        eMI_C_PurchaseGem,
        eMI_C_ChangeNickname,
        eMI_C_GetRepository,
        eMI_C_DelMsg,
        eMI_C_ADReward,
        eMI_C_PlayBossMode,
        eMI_C_RandomBuff,
        eMI_C_PlayHuntMode,
        eMI_C_UpgradeStats,
        eMI_C_SellItems,
        eMI_C_OpenChest,
        eMI_C_ChangeAttr,
        eMI_C_ItemComposition,
        eMI_C_UpgradeSkill,
        eMI_C_GameResult,
        eMI_C_CouponReward,
        eMI_C_InventoryCnt,
        eMI_C_TrophyCnt,
        eMI_C_Revive,
        eMI_C_GetItems,
        eMI_C_GetSkills,
        eMI_C_TrophyItems,
        eMI_C_SetNew,
        eMI_C_SetEquip,
        eMI_C_SetLock,
        eMI_C_MainStatRedistribution,
        eMI_C_MainStatRedistributionConfirm,
        eMI_C_PlayLegendMode,
        eMI_C_SkillComposition,
        eMI_C_GetTownPlayers,
        eMI_C_GetOtherPlayerInfo,
        eMI_C_GetOtherPlayerState,
        eMI_C_RestoreSession,
        eMI_C_AddCharacteristic,
        eMI_C_UpgradeCharacteristic,
        eMI_C_SelectPassive,
        eMI_C_ResetPassive,
        eMI_C_GetCharacteristics,
        /// <summary>
        /// Value 53; eMI_C_SellItems_3_0_39 after it is 54.
        /// </summary>
        eMI_C_GameResult_3_0_37,
        eMI_C_SellItems_3_0_39,
        /// <summary>
        /// Values 55 to 58 run LoginForChat, EnterChatChannel, LeaveChatChannel and
        /// eMI_B_ChatMessage, then eMI_C_Command is 59; the Msg_ aliases and payload classes list
        /// Command ahead of LoginForChat, but each alias still takes the value of the member it
        /// names.
        /// </summary>
        eMI_C_LoginForChat,
        eMI_C_EnterChatChannel,
        eMI_C_LeaveChatChannel,
        eMI_B_ChatMessage,
        eMI_C_Command,
        eMI_C_GetTickets,
        eMI_C_UpdatePlayerInfo,
        eMI_C_AddTransferAccount,
        eMI_C_SetTransferAccount,
        eMI_C_GetTransferAccount,
        eMI_C_GetRankList,
        eMI_C_ItemExtraction,
        eMI_C_ItemRevive,
        eMI_C_ItemAlchemy,
        /// <summary>
        /// Values 69 and 70. None of the five eMI_S_ members has a Msg_ alias or a Send_ class;
        /// each has only a Recv_Msg_S_ class.
        /// </summary>
        eMI_S_ItemNews,
        eMI_S_EventBuffs,
        eMI_C_SellSkills,
        /// <summary>
        /// Values 72 to 82 cover the Raid members, with eMI_S_Raid_UpdateState at 75 and
        /// eMI_S_Raid_SetHost at 78 inside that run.
        /// </summary>
        eMI_C_Raid_Login,
        eMI_C_Raid_EnterZone,
        eMI_C_Raid_GetPlayerInfo,
        eMI_S_Raid_UpdateState,
        eMI_C_Raid_SetPlayerInfo,
        eMI_C_Raid_UpdatePlayerInfo,
        eMI_S_Raid_SetHost,
        eMI_C_Raid_SpawnObject,
        eMI_C_Raid_UpdateObjectInfo,
        eMI_C_Raid_FireAction,
        eMI_C_Raid_UpdateHostPlayerInfo,
        /// <summary>
        /// Value 83; eMI_C_RandomDungeonResult after it is 84.
        /// </summary>
        eMI_C_PlayRandomDungeon,
        eMI_C_RandomDungeonResult,
        eMI_C_SetEquipSet,
        eMI_B_NewChatMessage,
        eMI_C_SpecialStatRedistribution,
        eMI_C_SpecialStatRedistributionConfirm,
        eMI_C_SetClassSet,
        /// <summary>
        /// Values 90 to 94: PlayIceDungeon, then the Ice, Normal, Boss and Legend result members in
        /// that order.
        /// </summary>
        eMI_C_PlayIceDungeon,
        eMI_C_IceDungeonResult,
        eMI_C_NormalDungeonResult,
        eMI_C_BossDungeonResult,
        eMI_C_LegendDungeonResult,
        eMI_C_PlayInfo,
        eMI_C_EquipInfo,
        eMI_C_Hack,
        eMI_C_CheckNickname,
        eMI_C_SetCollectionItem,
        eMI_C_PurchaseByMaterial,
        eMI_C_GetMaterials,
        /// <summary>
        /// Value 102. Here it precedes AddRankDungeonCondition (103), GetRankDungeonCondition (104)
        /// and PlayRankDungeon (105), while the alias list and the payload classes put it after
        /// PlayRankDungeon; its alias still takes 102 through its name.
        /// </summary>
        eMI_C_RankDungeonResult,
        eMI_C_AddRankDungeonCondition,
        eMI_C_GetRankDungeonCondition,
        eMI_C_PlayRankDungeon,
        /// <summary>
        /// Value 106; the alias Msg_C_ChangeItemToToMaterial and both payload classes use the same
        /// spelling.
        /// </summary>
        eMI_C_ChangeItemToToMaterial,
        eMI_C_MakeMaterial,
        eMI_C_MakeItem,
        eMI_C_GetDateContents,
        /// <summary>
        /// Value 110, the last eMI_S_ member; only Recv_Msg_S_GiveItems goes with it.
        /// </summary>
        eMI_S_GiveItems,
        eMI_C_ChangeCharacteristic,
        eMI_C_SetCharacteristic,
        eMI_C_ItemTouch,
        /// <summary>
        /// Value 114, the highest id; a member added after it gets 115 and shifts nothing before
        /// it.
        /// </summary>
        eMI_C_MiniGame,

        /// <summary>
        /// Each alias is written as the name of an eMI_ member, so it follows that member if the
        /// run is renumbered. Aliases are not in numeric order: this one is 15 and Msg_C_Login
        /// below is 12. Because two names share each of these values, turning a number back into a
        /// name with ToString may give either the alias or the eMI_ name, while parsing
        /// Msg_C_PurchaseGem gives 15.
        /// </summary>
        Msg_C_PurchaseGem = eMI_C_PurchaseGem,
        Msg_C_ChangeNickname = eMI_C_ChangeNickname,
        Msg_C_ADReward = eMI_C_ADReward,
        Msg_C_PlayBossMode = eMI_C_PlayBossMode,
        Msg_C_PlayHuntMode = eMI_C_PlayHuntMode,
        Msg_C_OpenChest = eMI_C_OpenChest,
        Msg_C_UpgradeSkill = eMI_C_UpgradeSkill,
        Msg_C_GameResult = eMI_C_GameResult,
        Msg_C_TrophyItems = eMI_C_TrophyItems,
        Msg_C_PlayLegendMode = eMI_C_PlayLegendMode,
        Msg_C_AddCharacteristic = eMI_C_AddCharacteristic,
        Msg_C_UpgradeCharacteristic = eMI_C_UpgradeCharacteristic,
        Msg_C_SelectPassive = eMI_C_SelectPassive,
        Msg_C_ResetPassive = eMI_C_ResetPassive,
        Msg_C_PlayRandomDungeon = eMI_C_PlayRandomDungeon,
        /// <summary>
        /// Value 12 through eMI_C_Login_Msg; every other alias repeats its target's name after the
        /// prefix.
        /// </summary>
        Msg_C_Login = eMI_C_Login_Msg,
        /// <summary>
        /// Value 13, between the login (12) and PurchaseGem (15) that Program sends with it.
        /// </summary>
        Msg_C_GetPlayerInfo = eMI_C_GetPlayerInfo,
        Msg_C_GetRepository = eMI_C_GetRepository,
        Msg_C_CouponReward = eMI_C_CouponReward,
        Msg_C_GetItems = eMI_C_GetItems,
        Msg_C_GetSkills = eMI_C_GetSkills,
        Msg_C_GetTownPlayers = eMI_C_GetTownPlayers,
        Msg_C_GetOtherPlayerInfo = eMI_C_GetOtherPlayerInfo,
        Msg_C_GetOtherPlayerState = eMI_C_GetOtherPlayerState,
        Msg_C_RestoreSession = eMI_C_RestoreSession,
        Msg_C_GetTickets = eMI_C_GetTickets,
        Msg_C_DelMsg = eMI_C_DelMsg,
        Msg_C_RandomBuff = eMI_C_RandomBuff,
        Msg_C_UpgradeStats = eMI_C_UpgradeStats,
        Msg_C_SellItems = eMI_C_SellItems,
        Msg_C_ChangeAttr = eMI_C_ChangeAttr,
        Msg_C_ItemComposition = eMI_C_ItemComposition,
        Msg_C_InventoryCnt = eMI_C_InventoryCnt,
        Msg_C_TrophyCnt = eMI_C_TrophyCnt,
        Msg_C_Revive = eMI_C_Revive,
        Msg_C_SetNew = eMI_C_SetNew,
        Msg_C_SetEquip = eMI_C_SetEquip,
        Msg_C_SetLock = eMI_C_SetLock,
        Msg_C_MainStatRedistribution = eMI_C_MainStatRedistribution,
        Msg_C_MainStatRedistributionConfirm = eMI_C_MainStatRedistributionConfirm,
        Msg_C_SkillComposition = eMI_C_SkillComposition,
        Msg_C_GetCharacteristics = eMI_C_GetCharacteristics,
        Msg_C_GameResult_3_0_37 = eMI_C_GameResult_3_0_37,
        Msg_C_SellItems_3_0_39 = eMI_C_SellItems_3_0_39,
        Msg_C_Command = eMI_C_Command,
        Msg_C_LoginForChat = eMI_C_LoginForChat,
        Msg_C_EnterChatChannel = eMI_C_EnterChatChannel,
        Msg_C_LeaveChatChannel = eMI_C_LeaveChatChannel,
        /// <summary>
        /// Aliases of the two eMI_B_ members take the letter C, so Msg_C_ChatMessage is 58 and
        /// Msg_C_NewChatMessage below is 86.
        /// </summary>
        Msg_C_ChatMessage = eMI_B_ChatMessage,
        Msg_C_UpdatePlayerInfo = eMI_C_UpdatePlayerInfo,
        Msg_C_AddTransferAccount = eMI_C_AddTransferAccount,
        Msg_C_SetTransferAccount = eMI_C_SetTransferAccount,
        Msg_C_GetTransferAccount = eMI_C_GetTransferAccount,
        Msg_C_GetRankList = eMI_C_GetRankList,
        Msg_C_ItemExtraction = eMI_C_ItemExtraction,
        Msg_C_ItemRevive = eMI_C_ItemRevive,
        Msg_C_ItemAlchemy = eMI_C_ItemAlchemy,
        Msg_C_SellSkills = eMI_C_SellSkills,
        Msg_C_Raid_Login = eMI_C_Raid_Login,
        Msg_C_Raid_EnterZone = eMI_C_Raid_EnterZone,
        Msg_C_Raid_GetPlayerInfo = eMI_C_Raid_GetPlayerInfo,
        Msg_C_Raid_SetPlayerInfo = eMI_C_Raid_SetPlayerInfo,
        Msg_C_Raid_UpdatePlayerInfo = eMI_C_Raid_UpdatePlayerInfo,
        Msg_C_Raid_SpawnObject = eMI_C_Raid_SpawnObject,
        Msg_C_Raid_UpdateObjectInfo = eMI_C_Raid_UpdateObjectInfo,
        Msg_C_Raid_FireAction = eMI_C_Raid_FireAction,
        Msg_C_Raid_UpdateHostPlayerInfo = eMI_C_Raid_UpdateHostPlayerInfo,
        Msg_C_RandomDungeonResult = eMI_C_RandomDungeonResult,
        Msg_C_SetEquipSet = eMI_C_SetEquipSet,
        Msg_C_NewChatMessage = eMI_B_NewChatMessage,
        Msg_C_SpecialStatRedistribution = eMI_C_SpecialStatRedistribution,
        Msg_C_SpecialStatRedistributionConfirm = eMI_C_SpecialStatRedistributionConfirm,
        Msg_C_SetClassSet = eMI_C_SetClassSet,
        Msg_C_PlayIceDungeon = eMI_C_PlayIceDungeon,
        Msg_C_IceDungeonResult = eMI_C_IceDungeonResult,
        Msg_C_NormalDungeonResult = eMI_C_NormalDungeonResult,
        Msg_C_BossDungeonResult = eMI_C_BossDungeonResult,
        Msg_C_LegendDungeonResult = eMI_C_LegendDungeonResult,
        Msg_C_PlayInfo = eMI_C_PlayInfo,
        Msg_C_EquipInfo = eMI_C_EquipInfo,
        Msg_C_Hack = eMI_C_Hack,
        Msg_C_CheckNickname = eMI_C_CheckNickname,
        Msg_C_SetCollectionItem = eMI_C_SetCollectionItem,
        Msg_C_PurchaseByMaterial = eMI_C_PurchaseByMaterial,
        Msg_C_GetMaterials = eMI_C_GetMaterials,
        Msg_C_AddRankDungeonCondition = eMI_C_AddRankDungeonCondition,
        Msg_C_GetRankDungeonCondition = eMI_C_GetRankDungeonCondition,
        Msg_C_PlayRankDungeon = eMI_C_PlayRankDungeon,
        Msg_C_RankDungeonResult = eMI_C_RankDungeonResult,
        Msg_C_ChangeItemToToMaterial = eMI_C_ChangeItemToToMaterial,
        Msg_C_MakeMaterial = eMI_C_MakeMaterial,
        Msg_C_MakeItem = eMI_C_MakeItem,
        Msg_C_GetDateContents = eMI_C_GetDateContents,
        Msg_C_ChangeCharacteristic = eMI_C_ChangeCharacteristic,
        Msg_C_SetCharacteristic = eMI_C_SetCharacteristic,
        Msg_C_ItemTouch = eMI_C_ItemTouch,
        /// <summary>
        /// Value 114, the last alias. 97 aliases are listed, one for each eMI_ member from 11 to
        /// 114 except eMI_C_GMCommand, eMI_C_UpdateMoney and the five eMI_S_ members.
        /// </summary>
        Msg_C_MiniGame = eMI_C_MiniGame,
    }

    /// <summary>
    /// The frame header: payload size in bytes, then the message id.
    /// </summary>
    public class GD_Header
    {
        /// <summary>
        /// Bytes 0 to 3 of a frame as NetworkCore reads them: the receive thread takes this count
        /// and then reads exactly that many payload bytes, so a payload of 0 bytes makes a frame
        /// that is the header alone.
        /// </summary>
        public int size;
        /// <summary>
        /// Bytes 4 to 7: an EMessageID value. NetworkCore matches it against the ids of recorded
        /// sends, so an answer with id 15 confirms the oldest unconfirmed send that also had 15.
        /// </summary>
        public int id;
    }

    // Request and answer payloads. No field of any is read or set by this library.
    [ProtoContract] public class Send_eMI_C_Login { }
    /// <summary>
    /// An empty ProtoContract has no members to write, so protobuf-net serializes any of these to
    /// zero bytes and a frame holding one is the header with size 0.
    /// </summary>
    [ProtoContract] public class Send_eMI_C_SearchPlayer { }
    [ProtoContract] public class Send_eMI_C_Ready { }
    [ProtoContract] public class Send_eMI_C_SendState { }
    [ProtoContract] public class Send_eMI_C_LeavePlayer { }
    /// <summary>
    /// The six Send_eMI_ classes cover Login (1), SearchPlayer (2), Ready (4), SendState (6),
    /// LeavePlayer (9) and this one (10); ids 3, 5, 7 and 8 have only Recv_ classes.
    /// </summary>
    [ProtoContract] public class Send_eMI_C_KeepAlive { }
    [ProtoContract] public class Send_Msg_C_GMCommand { }
    /// <summary>
    /// Shares its name with Msg_C_Login, value 12.
    /// </summary>
    [ProtoContract] public class Send_Msg_C_Login { }
    [ProtoContract] public class Send_Msg_C_GetPlayerInfo { }
    /// <summary>
    /// Shares its name with Msg_C_PurchaseGem, value 15; Program sends it after Send_Msg_C_Login
    /// and Send_Msg_C_GetPlayerInfo.
    /// </summary>
    [ProtoContract] public class Send_Msg_C_PurchaseGem { }
    [ProtoContract] public class Send_Msg_C_ChangeNickname { }
    [ProtoContract] public class Send_Msg_C_GetRepository { }
    [ProtoContract] public class Send_Msg_C_DelMsg { }
    [ProtoContract] public class Send_Msg_C_ADReward { }
    [ProtoContract] public class Send_Msg_C_PlayBossMode { }
    [ProtoContract] public class Send_Msg_C_RandomBuff { }
    [ProtoContract] public class Send_Msg_C_PlayHuntMode { }
    [ProtoContract] public class Send_Msg_C_UpgradeStats { }
    [ProtoContract] public class Send_Msg_C_SellItems { }
    [ProtoContract] public class Send_Msg_C_OpenChest { }
    [ProtoContract] public class Send_Msg_C_ChangeAttr { }
    [ProtoContract] public class Send_Msg_C_ItemComposition { }
    [ProtoContract] public class Send_Msg_C_UpgradeSkill { }
    [ProtoContract] public class Send_Msg_C_GameResult { }
    [ProtoContract] public class Send_Msg_C_CouponReward { }
    [ProtoContract] public class Send_Msg_C_InventoryCnt { }
    [ProtoContract] public class Send_Msg_C_TrophyCnt { }
    [ProtoContract] public class Send_Msg_C_Revive { }
    [ProtoContract] public class Send_Msg_C_GetItems { }
    [ProtoContract] public class Send_Msg_C_GetSkills { }
    [ProtoContract] public class Send_Msg_C_TrophyItems { }
    [ProtoContract] public class Send_Msg_C_SetNew { }
    [ProtoContract] public class Send_Msg_C_SetEquip { }
    [ProtoContract] public class Send_Msg_C_SetLock { }
    [ProtoContract] public class Send_Msg_C_MainStatRedistribution { }
    [ProtoContract] public class Send_Msg_C_MainStatRedistributionConfirm { }
    [ProtoContract] public class Send_Msg_C_PlayLegendMode { }
    [ProtoContract] public class Send_Msg_C_SkillComposition { }
    [ProtoContract] public class Send_Msg_C_GetTownPlayers { }
    [ProtoContract] public class Send_Msg_C_GetOtherPlayerInfo { }
    [ProtoContract] public class Send_Msg_C_GetOtherPlayerState { }
    [ProtoContract] public class Send_Msg_C_RestoreSession { }
    [ProtoContract] public class Send_Msg_C_AddCharacteristic { }
    [ProtoContract] public class Send_Msg_C_UpgradeCharacteristic { }
    [ProtoContract] public class Send_Msg_C_SelectPassive { }
    [ProtoContract] public class Send_Msg_C_ResetPassive { }
    [ProtoContract] public class Send_Msg_C_GetCharacteristics { }
    /// <summary>
    /// The 3_0_37 and 3_0_39 classes are separate types from Send_Msg_C_GameResult and
    /// Send_Msg_C_SellItems, with ids 53 and 54 against 29 and 24.
    /// </summary>
    [ProtoContract] public class Send_Msg_C_GameResult_3_0_37 { }
    [ProtoContract] public class Send_Msg_C_SellItems_3_0_39 { }
    [ProtoContract] public class Send_Msg_C_Command { }
    [ProtoContract] public class Send_Msg_C_LoginForChat { }
    [ProtoContract] public class Send_Msg_C_EnterChatChannel { }
    [ProtoContract] public class Send_Msg_C_LeaveChatChannel { }
    [ProtoContract] public class Send_Msg_C_ChatMessage { }
    [ProtoContract] public class Send_Msg_C_GetTickets { }
    [ProtoContract] public class Send_Msg_C_UpdatePlayerInfo { }
    [ProtoContract] public class Send_Msg_C_AddTransferAccount { }
    [ProtoContract] public class Send_Msg_C_SetTransferAccount { }
    [ProtoContract] public class Send_Msg_C_GetTransferAccount { }
    [ProtoContract] public class Send_Msg_C_GetRankList { }
    [ProtoContract] public class Send_Msg_C_ItemExtraction { }
    [ProtoContract] public class Send_Msg_C_ItemRevive { }
    [ProtoContract] public class Send_Msg_C_ItemAlchemy { }
    [ProtoContract] public class Send_Msg_C_SellSkills { }
    /// <summary>
    /// Raid requests run from here to Send_Msg_C_Raid_UpdateHostPlayerInfo: ids 72 to 82 less the
    /// eMI_S_Raid_ ids 75 and 78, nine classes.
    /// </summary>
    [ProtoContract] public class Send_Msg_C_Raid_Login { }
    [ProtoContract] public class Send_Msg_C_Raid_EnterZone { }
    [ProtoContract] public class Send_Msg_C_Raid_GetPlayerInfo { }
    [ProtoContract] public class Send_Msg_C_Raid_SetPlayerInfo { }
    [ProtoContract] public class Send_Msg_C_Raid_UpdatePlayerInfo { }
    [ProtoContract] public class Send_Msg_C_Raid_SpawnObject { }
    [ProtoContract] public class Send_Msg_C_Raid_UpdateObjectInfo { }
    [ProtoContract] public class Send_Msg_C_Raid_FireAction { }
    [ProtoContract] public class Send_Msg_C_Raid_UpdateHostPlayerInfo { }
    [ProtoContract] public class Send_Msg_C_PlayRandomDungeon { }
    [ProtoContract] public class Send_Msg_C_RandomDungeonResult { }
    [ProtoContract] public class Send_Msg_C_SetEquipSet { }
    [ProtoContract] public class Send_Msg_C_NewChatMessage { }
    [ProtoContract] public class Send_Msg_C_SpecialStatRedistribution { }
    [ProtoContract] public class Send_Msg_C_SpecialStatRedistributionConfirm { }
    [ProtoContract] public class Send_Msg_C_SetClassSet { }
    [ProtoContract] public class Send_Msg_C_PlayIceDungeon { }
    /// <summary>
    /// The four dungeon-result requests from here take ids 91 to 94; Send_Msg_C_RandomDungeonResult
    /// above is 84 and Send_Msg_C_RankDungeonResult below is 102.
    /// </summary>
    [ProtoContract] public class Send_Msg_C_IceDungeonResult { }
    [ProtoContract] public class Send_Msg_C_NormalDungeonResult { }
    [ProtoContract] public class Send_Msg_C_BossDungeonResult { }
    [ProtoContract] public class Send_Msg_C_LegendDungeonResult { }
    [ProtoContract] public class Send_Msg_C_PlayInfo { }
    [ProtoContract] public class Send_Msg_C_EquipInfo { }
    [ProtoContract] public class Send_Msg_C_Hack { }
    [ProtoContract] public class Send_Msg_C_CheckNickname { }
    [ProtoContract] public class Send_Msg_C_SetCollectionItem { }
    [ProtoContract] public class Send_Msg_C_PurchaseByMaterial { }
    [ProtoContract] public class Send_Msg_C_GetMaterials { }
    [ProtoContract] public class Send_Msg_C_AddRankDungeonCondition { }
    [ProtoContract] public class Send_Msg_C_GetRankDungeonCondition { }
    [ProtoContract] public class Send_Msg_C_PlayRankDungeon { }
    [ProtoContract] public class Send_Msg_C_RankDungeonResult { }
    [ProtoContract] public class Send_Msg_C_ChangeItemToToMaterial { }
    [ProtoContract] public class Send_Msg_C_MakeMaterial { }
    [ProtoContract] public class Send_Msg_C_MakeItem { }
    [ProtoContract] public class Send_Msg_C_GetDateContents { }
    [ProtoContract] public class Send_Msg_C_ChangeCharacteristic { }
    [ProtoContract] public class Send_Msg_C_SetCharacteristic { }
    [ProtoContract] public class Send_Msg_C_ItemTouch { }
    /// <summary>
    /// Last of the 104 Send_ classes, id 114.
    /// </summary>
    [ProtoContract] public class Send_Msg_C_MiniGame { }
    /// <summary>
    /// One Recv_ class follows for every eMI_ member, 114 in all, the first ten keeping the eMI_
    /// prefix and the rest using Msg_ with the member's own letter, so eMI_S_ItemNews goes with
    /// Recv_Msg_S_ItemNews.
    /// </summary>
    [ProtoContract] public class Recv_eMI_C_Login { }
    [ProtoContract] public class Recv_eMI_C_SearchPlayer { }
    [ProtoContract] public class Recv_eMI_C_JoinPlayer { }
    [ProtoContract] public class Recv_eMI_C_Ready { }
    [ProtoContract] public class Recv_eMI_C_StartCount { }
    [ProtoContract] public class Recv_eMI_C_SendState { }
    [ProtoContract] public class Recv_eMI_C_UpdateState { }
    [ProtoContract] public class Recv_eMI_C_Result { }
    [ProtoContract] public class Recv_eMI_C_LeavePlayer { }
    [ProtoContract] public class Recv_eMI_C_KeepAlive { }
    [ProtoContract] public class Recv_Msg_C_GMCommand { }
    /// <summary>
    /// Named after the alias Msg_C_Login, value 12, not after eMI_C_Login_Msg.
    /// </summary>
    [ProtoContract] public class Recv_Msg_C_Login { }
    [ProtoContract] public class Recv_Msg_C_GetPlayerInfo { }
    [ProtoContract] public class Recv_Msg_C_UpdateMoney { }
    [ProtoContract] public class Recv_Msg_C_PurchaseGem { }
    [ProtoContract] public class Recv_Msg_C_ChangeNickname { }
    [ProtoContract] public class Recv_Msg_C_GetRepository { }
    [ProtoContract] public class Recv_Msg_C_DelMsg { }
    [ProtoContract] public class Recv_Msg_C_ADReward { }
    [ProtoContract] public class Recv_Msg_C_PlayBossMode { }
    [ProtoContract] public class Recv_Msg_C_RandomBuff { }
    [ProtoContract] public class Recv_Msg_C_PlayHuntMode { }
    [ProtoContract] public class Recv_Msg_C_UpgradeStats { }
    [ProtoContract] public class Recv_Msg_C_SellItems { }
    [ProtoContract] public class Recv_Msg_C_OpenChest { }
    [ProtoContract] public class Recv_Msg_C_ChangeAttr { }
    [ProtoContract] public class Recv_Msg_C_ItemComposition { }
    [ProtoContract] public class Recv_Msg_C_UpgradeSkill { }
    [ProtoContract] public class Recv_Msg_C_GameResult { }
    [ProtoContract] public class Recv_Msg_C_CouponReward { }
    [ProtoContract] public class Recv_Msg_C_InventoryCnt { }
    [ProtoContract] public class Recv_Msg_C_TrophyCnt { }
    [ProtoContract] public class Recv_Msg_C_Revive { }
    [ProtoContract] public class Recv_Msg_C_GetItems { }
    [ProtoContract] public class Recv_Msg_C_GetSkills { }
    [ProtoContract] public class Recv_Msg_C_TrophyItems { }
    [ProtoContract] public class Recv_Msg_C_SetNew { }
    [ProtoContract] public class Recv_Msg_C_SetEquip { }
    [ProtoContract] public class Recv_Msg_C_SetLock { }
    [ProtoContract] public class Recv_Msg_C_MainStatRedistribution { }
    [ProtoContract] public class Recv_Msg_C_MainStatRedistributionConfirm { }
    [ProtoContract] public class Recv_Msg_C_PlayLegendMode { }
    [ProtoContract] public class Recv_Msg_C_SkillComposition { }
    [ProtoContract] public class Recv_Msg_C_GetTownPlayers { }
    [ProtoContract] public class Recv_Msg_C_GetOtherPlayerInfo { }
    [ProtoContract] public class Recv_Msg_C_GetOtherPlayerState { }
    [ProtoContract] public class Recv_Msg_C_RestoreSession { }
    [ProtoContract] public class Recv_Msg_C_AddCharacteristic { }
    [ProtoContract] public class Recv_Msg_C_UpgradeCharacteristic { }
    [ProtoContract] public class Recv_Msg_C_SelectPassive { }
    [ProtoContract] public class Recv_Msg_C_ResetPassive { }
    [ProtoContract] public class Recv_Msg_C_GetCharacteristics { }
    [ProtoContract] public class Recv_Msg_C_GameResult_3_0_37 { }
    [ProtoContract] public class Recv_Msg_C_SellItems_3_0_39 { }
    [ProtoContract] public class Recv_Msg_C_Command { }
    [ProtoContract] public class Recv_Msg_C_LoginForChat { }
    [ProtoContract] public class Recv_Msg_C_EnterChatChannel { }
    [ProtoContract] public class Recv_Msg_C_LeaveChatChannel { }
    /// <summary>
    /// Keeps the B of eMI_B_ChatMessage (58), while Send_Msg_C_ChatMessage takes the C of its
    /// alias; Recv_Msg_B_NewChatMessage does the same for 86.
    /// </summary>
    [ProtoContract] public class Recv_Msg_B_ChatMessage { }
    [ProtoContract] public class Recv_Msg_C_GetTickets { }
    [ProtoContract] public class Recv_Msg_C_UpdatePlayerInfo { }
    [ProtoContract] public class Recv_Msg_C_AddTransferAccount { }
    [ProtoContract] public class Recv_Msg_C_SetTransferAccount { }
    [ProtoContract] public class Recv_Msg_C_GetTransferAccount { }
    [ProtoContract] public class Recv_Msg_C_GetRankList { }
    [ProtoContract] public class Recv_Msg_C_ItemExtraction { }
    [ProtoContract] public class Recv_Msg_C_ItemRevive { }
    [ProtoContract] public class Recv_Msg_C_ItemAlchemy { }
    /// <summary>
    /// Recv_Msg_S_ItemNews (69) and Recv_Msg_S_EventBuffs (70) are two of the five Recv_Msg_S_
    /// classes, the only payloads for the eMI_S_ ids.
    /// </summary>
    [ProtoContract] public class Recv_Msg_S_ItemNews { }
    [ProtoContract] public class Recv_Msg_S_EventBuffs { }
    [ProtoContract] public class Recv_Msg_C_SellSkills { }
    [ProtoContract] public class Recv_Msg_C_Raid_Login { }
    [ProtoContract] public class Recv_Msg_C_Raid_EnterZone { }
    [ProtoContract] public class Recv_Msg_C_Raid_GetPlayerInfo { }
    /// <summary>
    /// Ids 75 and 78 fall inside the Raid run, so the Raid answers here are numbered 72 to 82 with
    /// no gap.
    /// </summary>
    [ProtoContract] public class Recv_Msg_S_Raid_UpdateState { }
    [ProtoContract] public class Recv_Msg_C_Raid_SetPlayerInfo { }
    [ProtoContract] public class Recv_Msg_C_Raid_UpdatePlayerInfo { }
    [ProtoContract] public class Recv_Msg_S_Raid_SetHost { }
    [ProtoContract] public class Recv_Msg_C_Raid_SpawnObject { }
    [ProtoContract] public class Recv_Msg_C_Raid_UpdateObjectInfo { }
    [ProtoContract] public class Recv_Msg_C_Raid_FireAction { }
    [ProtoContract] public class Recv_Msg_C_Raid_UpdateHostPlayerInfo { }
    [ProtoContract] public class Recv_Msg_C_PlayRandomDungeon { }
    [ProtoContract] public class Recv_Msg_C_RandomDungeonResult { }
    [ProtoContract] public class Recv_Msg_C_SetEquipSet { }
    [ProtoContract] public class Recv_Msg_B_NewChatMessage { }
    [ProtoContract] public class Recv_Msg_C_SpecialStatRedistribution { }
    [ProtoContract] public class Recv_Msg_C_SpecialStatRedistributionConfirm { }
    [ProtoContract] public class Recv_Msg_C_SetClassSet { }
    [ProtoContract] public class Recv_Msg_C_PlayIceDungeon { }
    [ProtoContract] public class Recv_Msg_C_IceDungeonResult { }
    [ProtoContract] public class Recv_Msg_C_NormalDungeonResult { }
    [ProtoContract] public class Recv_Msg_C_BossDungeonResult { }
    [ProtoContract] public class Recv_Msg_C_LegendDungeonResult { }
    [ProtoContract] public class Recv_Msg_C_PlayInfo { }
    [ProtoContract] public class Recv_Msg_C_EquipInfo { }
    [ProtoContract] public class Recv_Msg_C_Hack { }
    [ProtoContract] public class Recv_Msg_C_CheckNickname { }
    [ProtoContract] public class Recv_Msg_C_SetCollectionItem { }
    [ProtoContract] public class Recv_Msg_C_PurchaseByMaterial { }
    [ProtoContract] public class Recv_Msg_C_GetMaterials { }
    [ProtoContract] public class Recv_Msg_C_AddRankDungeonCondition { }
    [ProtoContract] public class Recv_Msg_C_GetRankDungeonCondition { }
    [ProtoContract] public class Recv_Msg_C_PlayRankDungeon { }
    [ProtoContract] public class Recv_Msg_C_RankDungeonResult { }
    [ProtoContract] public class Recv_Msg_C_ChangeItemToToMaterial { }
    [ProtoContract] public class Recv_Msg_C_MakeMaterial { }
    [ProtoContract] public class Recv_Msg_C_MakeItem { }
    [ProtoContract] public class Recv_Msg_C_GetDateContents { }
    /// <summary>
    /// Id 110, the last Recv_Msg_S_ class.
    /// </summary>
    [ProtoContract] public class Recv_Msg_S_GiveItems { }
    [ProtoContract] public class Recv_Msg_C_ChangeCharacteristic { }
    [ProtoContract] public class Recv_Msg_C_SetCharacteristic { }
    [ProtoContract] public class Recv_Msg_C_ItemTouch { }
    /// <summary>
    /// Id 114, last of the 114 Recv_ classes; the list ends with the same member the eMI_ run does.
    /// </summary>
    [ProtoContract] public class Recv_Msg_C_MiniGame { }
}
