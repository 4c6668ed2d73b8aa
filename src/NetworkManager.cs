/*
 * Sends game messages to a server through a NetworkCore and keeps copies of some sent packets
 * until the core reports that they are complete. Each typed Send overload calls the generic Send,
 * which serializes the payload and builds an 8-byte size-and-id header. It also gives the packet
 * the next sequence number and, unless the id is on the non-buffered list, records it in
 * m_listPackets before handing it to the core. The core's completion callback, OnCompletedPacket,
 * removes the matching record by that number. Callers can ask IsValidPacket whether the pending
 * set may grow, resend everything still pending with SendBufferPacket, or drop it with
 * ClearBufferPacket.
 */
using System;
using System.Collections.Generic;
using System.Text;
using MessageDef;

namespace gdclient
{
    public class NetworkManager
    {
        /// <summary>
        /// Number of buffered packets whose completion has not yet been reported; it falls as
        /// OnCompletedPacket removes entries and drops to zero after ClearBufferPacket or a fully
        /// successful SendBufferPacket.
        /// </summary>
        public int listPacketCnt
        {
            get { return m_listPackets.Count; }
        }
        /// <summary>
        /// Sequence number given to the most recent Send; it starts at 0 and the first packet gets
        /// 1.
        /// </summary>
        public int nPacketIndex
        {
            get { return m_nPacketIndex; }
        }
        /// <summary>
        /// Read straight from the core, so its meaning and update timing are set there rather than
        /// in this class.
        /// </summary>
        public int nCompletedPacketIndex
        {
            get { return netCore.nCompletedPacketIndex; }
        }
        public long lTextTick
        {
            get { return netCore.lTextTick; }
        }

        /// <summary>
        /// Everything needed to resend one buffered packet: the already-built header and body
        /// bytes, the message id checked by IsValidPacket, and the sequence number matched by
        /// OnCompletedPacket.
        /// </summary>
        class PacketInfo
        {
            public int nIndex;
            public EMessageID id;
            public byte[] byHeader;
            public byte[] byData;
        }

        /// <summary>
        /// Owned by this manager, created in the constructor and never replaced, so every member
        /// except the finalizer assumes it is non-null.
        /// </summary>
        NetworkCore netCore;
        /// <summary>
        /// Incremented before use, so live packets are numbered 1, 2, 3 and so on, and 0 is only
        /// passed by SendBufferPacket's resends.
        /// </summary>
        int m_nPacketIndex;
        INetworkEventListener m_eventListenner = new INetworkEventListener();
        /// <summary>
        /// Ordered oldest first because Send appends; IsValidPacket inspects element 0 and
        /// SendBufferPacket resends in this order.
        /// </summary>
        List<PacketInfo> m_listPackets = new List<PacketInfo>();

        /// <summary>
        /// The completion callback is registered here, before any Send, so every numbered packet
        /// the core completes can clear its buffered copy.
        /// </summary>
        public NetworkManager()
        {
            netCore = new NetworkCore(8);
            netCore.SetCompletedPacketCallback(OnCompletedPacket);
        }

        /// <summary>
        /// The finalizer only drops the reference and does not call Shutdown, so closing the
        /// connection is left to an explicit Shutdown call.
        /// </summary>
        ~NetworkManager()
        {
            netCore = null;
        }

        public void Run()
        {
            netCore.Run();
        }

        /// <summary>
        /// Scans from the newest entry backwards and removes only the first entry with a matching
        /// number; an unknown number, such as one from a non-buffered packet, leaves the list
        /// unchanged. Example: with indexes [3, 4, 6] and a completion for 4, the list becomes [3,
        /// 6].
        /// </summary>
        public void OnCompletedPacket(int nPacketIndex)
        {
            for (int i = m_listPackets.Count - 1; 0 <= i; i--)
            {
                if (m_listPackets[i].nIndex == nPacketIndex)
                {
                    m_listPackets.RemoveAt(i);
                    return;
                }
            }
        }

        /// <summary>
        /// Forwards the listener straight to the core; the manager does not keep it.
        /// </summary>
        public void SetEventListener(INetworkEventListener eventListener)
        {
            netCore.SetEventListener(eventListener);
        }

        /// <summary>
        /// A thin pass-through; the result is whatever the core's Connect returns.
        /// </summary>
        public bool Connect(string strIP, int nPort)
        {
            return netCore.Connect(strIP, nPort);
        }
        public bool ConnectForIpv6(string strIP, int nPort)
        {
            return netCore.ConnectForIpv6(strIP, nPort);
        }

        public bool IsConnected()
        {
            return netCore.IsConnected();
        }

        /// <summary>
        /// Buffered packets survive a Shutdown, so after reconnecting they can still be resent with
        /// SendBufferPacket or dropped with ClearBufferPacket.
        /// </summary>
        public void Shutdown()
        {
            netCore.Shutdown();
        }
        /// <summary>
        /// Decides whether the pending set is in an acceptable state, for example before queuing
        /// more work. Empty is always acceptable and more than three pending is never acceptable.
        /// </summary>
        public bool IsValidPacket()
        {
            if (m_listPackets.Count == 0)
                return true;
            if (3 < m_listPackets.Count)
                return false;

            // Only the oldest pending packet is checked. If its id is in the group below, it must
            // be the only pending packet.
            switch (m_listPackets[0].id)
            {
                case EMessageID.Msg_C_PurchaseGem:
                case EMessageID.Msg_C_ChangeNickname:
                case EMessageID.Msg_C_ADReward:
                case EMessageID.Msg_C_PlayBossMode:
                case EMessageID.Msg_C_PlayHuntMode:
                case EMessageID.Msg_C_OpenChest:
                case EMessageID.Msg_C_UpgradeSkill:
                case EMessageID.Msg_C_GameResult:

                case EMessageID.Msg_C_TrophyItems:
                case EMessageID.Msg_C_PlayLegendMode:

                case EMessageID.Msg_C_AddCharacteristic:
                case EMessageID.Msg_C_UpgradeCharacteristic:
                case EMessageID.Msg_C_SelectPassive:
                case EMessageID.Msg_C_ResetPassive:

                case EMessageID.Msg_C_PlayRandomDungeon:
                    // Example: pending [Msg_C_OpenChest, Msg_C_SellItems] gives false because
                    // OpenChest is oldest with a second packet behind it. Pending
                    // [Msg_C_SellItems, Msg_C_OpenChest] gives true, since only element 0 is
                    // checked.
                    if (m_listPackets.Count == 1)
                        return true;
                    else
                        return false;
            }

            // Reached when the oldest pending id is outside the group and one to three packets are
            // pending.
            return true;
        }
        /// <summary>
        /// Returns true for ids that Send must not buffer. These packets are sent once and never
        /// tracked, so they are not counted by listPacketCnt or IsValidPacket and are not resent by
        /// SendBufferPacket.
        /// </summary>
        public bool IsNotBufferingPacket(EMessageID id)
        {
            switch (id)
            {
                case EMessageID.eMI_C_KeepAlive:

                case EMessageID.Msg_C_Login:
                case EMessageID.Msg_C_GetPlayerInfo:
                case EMessageID.Msg_C_GetRepository:

                case EMessageID.Msg_C_CouponReward:
                case EMessageID.Msg_C_GetItems:
                case EMessageID.Msg_C_GetSkills:

                case EMessageID.Msg_C_GetTownPlayers:
                case EMessageID.Msg_C_GetOtherPlayerInfo:
                case EMessageID.Msg_C_GetOtherPlayerState:
                case EMessageID.Msg_C_RestoreSession:

                case EMessageID.Msg_C_GetTickets:
                    return true;
            }

            // Every id not listed above, including eMI_C_Login and the chat and raid messages, is
            // buffered.
            return false;
        }
        /// <summary>
        /// Drops all pending copies without sending anything; completions that arrive later for
        /// them find no match and are ignored.
        /// </summary>
        public void ClearBufferPacket()
        {
            m_listPackets.Clear();
        }
        /// <summary>
        /// Resends the pending packets oldest first with the stored header and body, so they go out
        /// byte for byte as before. Each resend passes sequence number 0 instead of its original
        /// index.
        /// </summary>
        public bool SendBufferPacket()
        {
            for (int i = 0; i < m_listPackets.Count; i++)
            {
                // On the first failed send this returns false at once and keeps the whole list,
                // including packets already resent in this pass. A later retry therefore sends
                // those again.
                if (netCore.Send(m_listPackets[i].byHeader, m_listPackets[i].byData, m_listPackets[i].byData.Length, 0) == false)
                    return false;
            }

            // The list is cleared only after every packet has been handed to the core, so after
            // success none of them are tracked any more.
            m_listPackets.Clear();
            return true;
        }
        /// <summary>
        /// Shared path for all typed overloads: serialize, frame, number, optionally buffer, then
        /// send. A false result from the core is returned to the caller, but a buffered copy stays
        /// in the list anyway.
        /// </summary>
        bool Send<T>(EMessageID id, T data)
        {
            using (System.IO.MemoryStream m = new System.IO.MemoryStream())
            {
                // The payload is fully serialized into memory first, so the header's size field is
                // the exact body length.
                GDProtoBuf.Serialize<T>(m, data);
                byte[] bySerialized = m.ToArray();
                GD_Header header = new GD_Header();
                header.size = bySerialized.Length;
                header.id = (int)id;

                // The header is two 4-byte ints: size first, then message id, each in the byte
                // order BitConverter uses on this machine. Example: a 12-byte body with id 5 gives
                // GetBytes(12) in bytes 0 to 3 and GetBytes(5) in bytes 4 to 7.
                byte[] byHeader = new byte[sizeof(int) * 2];
                Buffer.BlockCopy(BitConverter.GetBytes(header.size), 0, byHeader, 0, BitConverter.GetBytes(header.size).Length);
                Buffer.BlockCopy(BitConverter.GetBytes(header.id), 0, byHeader, BitConverter.GetBytes(header.size).Length, BitConverter.GetBytes(header.id).Length);

                // The number is assigned before the buffering decision, so non-buffered packets
                // use up a sequence number too. Buffered indexes can therefore have gaps, such as
                // 1, 3, 4.
                m_nPacketIndex++;

                // The record is added before the core send, so a completion for this number always
                // finds its entry whatever the core does during Send.
                if (IsNotBufferingPacket(id) == false)
                {
                    PacketInfo info = new PacketInfo();
                    info.nIndex = m_nPacketIndex;
                    info.id = id;
                    info.byHeader = byHeader;
                    info.byData = bySerialized;
                    m_listPackets.Add(info);
                }

                // The same byte arrays are shared with the buffered record, so SendBufferPacket
                // later resends exactly these bytes.
                return netCore.Send(byHeader, bySerialized, header.size, m_nPacketIndex);
            }
        }
        /// <summary>
        /// Each overload below only pairs a payload type with the message id that goes into the
        /// header; that id alone decides whether the packet is buffered and whether IsValidPacket
        /// restricts it.
        /// </summary>
        public bool Send(Send_eMI_C_Login data) { return Send<Send_eMI_C_Login>(EMessageID.eMI_C_Login, data); }
        public bool Send(Send_eMI_C_SearchPlayer data) { return Send<Send_eMI_C_SearchPlayer>(EMessageID.eMI_C_SearchPlayer, data); }
        public bool Send(Send_eMI_C_Ready data) { return Send<Send_eMI_C_Ready>(EMessageID.eMI_C_Ready, data); }
        public bool Send(Send_eMI_C_SendState data) { return Send<Send_eMI_C_SendState>(EMessageID.eMI_C_SendState, data); }
        public bool Send(Send_eMI_C_LeavePlayer data) { return Send<Send_eMI_C_LeavePlayer>(EMessageID.eMI_C_LeavePlayer, data); }
        /// <summary>
        /// KeepAlive is on the non-buffered list, so heartbeats never build up in the pending list.
        /// </summary>
        public bool Send(Send_eMI_C_KeepAlive data) { return Send<Send_eMI_C_KeepAlive>(EMessageID.eMI_C_KeepAlive, data); }
        /// <summary>
        /// The header carries eMI_C_GMCommand here, not a Msg_C_ id; it is not on the non-buffered
        /// list, so it is buffered.
        /// </summary>
        public bool Send(Send_Msg_C_GMCommand data) { return Send<Send_Msg_C_GMCommand>(EMessageID.eMI_C_GMCommand, data); }
        /// <summary>
        /// Msg_C_Login, Msg_C_GetPlayerInfo and Msg_C_GetRepository are not buffered, so they are
        /// never resent by SendBufferPacket.
        /// </summary>
        public bool Send(Send_Msg_C_Login data) { return Send<Send_Msg_C_Login>(EMessageID.Msg_C_Login, data); }
        public bool Send(Send_Msg_C_GetPlayerInfo data) { return Send<Send_Msg_C_GetPlayerInfo>(EMessageID.Msg_C_GetPlayerInfo, data); }
        /// <summary>
        /// PurchaseGem is buffered, and IsValidPacket restricts it when it is the oldest pending
        /// packet, where it must be the only one.
        /// </summary>
        public bool Send(Send_Msg_C_PurchaseGem data) { return Send<Send_Msg_C_PurchaseGem>(EMessageID.Msg_C_PurchaseGem, data); }
        public bool Send(Send_Msg_C_ChangeNickname data) { return Send<Send_Msg_C_ChangeNickname>(EMessageID.Msg_C_ChangeNickname, data); }
        public bool Send(Send_Msg_C_GetRepository data) { return Send<Send_Msg_C_GetRepository>(EMessageID.Msg_C_GetRepository, data); }
        public bool Send(Send_Msg_C_DelMsg data) { return Send<Send_Msg_C_DelMsg>(EMessageID.Msg_C_DelMsg, data); }
        public bool Send(Send_Msg_C_ADReward data) { return Send<Send_Msg_C_ADReward>(EMessageID.Msg_C_ADReward, data); }
        public bool Send(Send_Msg_C_PlayBossMode data) { return Send<Send_Msg_C_PlayBossMode>(EMessageID.Msg_C_PlayBossMode, data); }
        public bool Send(Send_Msg_C_RandomBuff data) { return Send<Send_Msg_C_RandomBuff>(EMessageID.Msg_C_RandomBuff, data); }
        public bool Send(Send_Msg_C_PlayHuntMode data) { return Send<Send_Msg_C_PlayHuntMode>(EMessageID.Msg_C_PlayHuntMode, data); }
        public bool Send(Send_Msg_C_UpgradeStats data) { return Send<Send_Msg_C_UpgradeStats>(EMessageID.Msg_C_UpgradeStats, data); }
        public bool Send(Send_Msg_C_SellItems data) { return Send<Send_Msg_C_SellItems>(EMessageID.Msg_C_SellItems, data); }
        public bool Send(Send_Msg_C_OpenChest data) { return Send<Send_Msg_C_OpenChest>(EMessageID.Msg_C_OpenChest, data); }
        public bool Send(Send_Msg_C_ChangeAttr data) { return Send<Send_Msg_C_ChangeAttr>(EMessageID.Msg_C_ChangeAttr, data); }
        public bool Send(Send_Msg_C_ItemComposition data) { return Send<Send_Msg_C_ItemComposition>(EMessageID.Msg_C_ItemComposition, data); }
        public bool Send(Send_Msg_C_UpgradeSkill data) { return Send<Send_Msg_C_UpgradeSkill>(EMessageID.Msg_C_UpgradeSkill, data); }
        /// <summary>
        /// GameResult is in IsValidPacket's single-pending group, but GameResult_3_0_37 further
        /// down is not, so the two ids are checked differently.
        /// </summary>
        public bool Send(Send_Msg_C_GameResult data) { return Send<Send_Msg_C_GameResult>(EMessageID.Msg_C_GameResult, data); }
        public bool Send(Send_Msg_C_CouponReward data) { return Send<Send_Msg_C_CouponReward>(EMessageID.Msg_C_CouponReward, data); }
        public bool Send(Send_Msg_C_InventoryCnt data) { return Send<Send_Msg_C_InventoryCnt>(EMessageID.Msg_C_InventoryCnt, data); }
        public bool Send(Send_Msg_C_TrophyCnt data) { return Send<Send_Msg_C_TrophyCnt>(EMessageID.Msg_C_TrophyCnt, data); }
        public bool Send(Send_Msg_C_Revive data) { return Send<Send_Msg_C_Revive>(EMessageID.Msg_C_Revive, data); }
        public bool Send(Send_Msg_C_GetItems data) { return Send<Send_Msg_C_GetItems>(EMessageID.Msg_C_GetItems, data); }
        public bool Send(Send_Msg_C_GetSkills data) { return Send<Send_Msg_C_GetSkills>(EMessageID.Msg_C_GetSkills, data); }
        public bool Send(Send_Msg_C_TrophyItems data) { return Send<Send_Msg_C_TrophyItems>(EMessageID.Msg_C_TrophyItems, data); }
        public bool Send(Send_Msg_C_SetNew data) { return Send<Send_Msg_C_SetNew>(EMessageID.Msg_C_SetNew, data); }
        public bool Send(Send_Msg_C_SetEquip data) { return Send<Send_Msg_C_SetEquip>(EMessageID.Msg_C_SetEquip, data); }
        public bool Send(Send_Msg_C_SetLock data) { return Send<Send_Msg_C_SetLock>(EMessageID.Msg_C_SetLock, data); }
        public bool Send(Send_Msg_C_MainStatRedistribution data) { return Send<Send_Msg_C_MainStatRedistribution>(EMessageID.Msg_C_MainStatRedistribution, data); }
        public bool Send(Send_Msg_C_MainStatRedistributionConfirm data) { return Send<Send_Msg_C_MainStatRedistributionConfirm>(EMessageID.Msg_C_MainStatRedistributionConfirm, data); }
        public bool Send(Send_Msg_C_PlayLegendMode data) { return Send<Send_Msg_C_PlayLegendMode>(EMessageID.Msg_C_PlayLegendMode, data); }
        public bool Send(Send_Msg_C_SkillComposition data) { return Send<Send_Msg_C_SkillComposition>(EMessageID.Msg_C_SkillComposition, data); }
        public bool Send(Send_Msg_C_GetTownPlayers data) { return Send<Send_Msg_C_GetTownPlayers>(EMessageID.Msg_C_GetTownPlayers, data); }
        public bool Send(Send_Msg_C_GetOtherPlayerInfo data) { return Send<Send_Msg_C_GetOtherPlayerInfo>(EMessageID.Msg_C_GetOtherPlayerInfo, data); }
        public bool Send(Send_Msg_C_GetOtherPlayerState data) { return Send<Send_Msg_C_GetOtherPlayerState>(EMessageID.Msg_C_GetOtherPlayerState, data); }
        /// <summary>
        /// RestoreSession is not buffered, so it goes out once even while earlier packets are still
        /// pending.
        /// </summary>
        public bool Send(Send_Msg_C_RestoreSession data) { return Send<Send_Msg_C_RestoreSession>(EMessageID.Msg_C_RestoreSession, data); }
        public bool Send(Send_Msg_C_AddCharacteristic data) { return Send<Send_Msg_C_AddCharacteristic>(EMessageID.Msg_C_AddCharacteristic, data); }
        public bool Send(Send_Msg_C_UpgradeCharacteristic data) { return Send<Send_Msg_C_UpgradeCharacteristic>(EMessageID.Msg_C_UpgradeCharacteristic, data); }
        public bool Send(Send_Msg_C_SelectPassive data) { return Send<Send_Msg_C_SelectPassive>(EMessageID.Msg_C_SelectPassive, data); }
        public bool Send(Send_Msg_C_ResetPassive data) { return Send<Send_Msg_C_ResetPassive>(EMessageID.Msg_C_ResetPassive, data); }
        public bool Send(Send_Msg_C_GetCharacteristics data) { return Send<Send_Msg_C_GetCharacteristics>(EMessageID.Msg_C_GetCharacteristics, data); }
        public bool Send(Send_Msg_C_GameResult_3_0_37 data) { return Send<Send_Msg_C_GameResult_3_0_37>(EMessageID.Msg_C_GameResult_3_0_37, data); }
        public bool Send(Send_Msg_C_SellItems_3_0_39 data) { return Send<Send_Msg_C_SellItems_3_0_39>(EMessageID.Msg_C_SellItems_3_0_39, data); }
        public bool Send(Send_Msg_C_Command data) { return Send<Send_Msg_C_Command>(EMessageID.Msg_C_Command, data); }
        /// <summary>
        /// The chat messages below are all buffered and kept until completion, the same as gameplay
        /// requests.
        /// </summary>
        public bool Send(Send_Msg_C_LoginForChat data) { return Send<Send_Msg_C_LoginForChat>(EMessageID.Msg_C_LoginForChat, data); }
        public bool Send(Send_Msg_C_EnterChatChannel data) { return Send<Send_Msg_C_EnterChatChannel>(EMessageID.Msg_C_EnterChatChannel, data); }
        public bool Send(Send_Msg_C_LeaveChatChannel data) { return Send<Send_Msg_C_LeaveChatChannel>(EMessageID.Msg_C_LeaveChatChannel, data); }
        public bool Send(Send_Msg_C_ChatMessage data) { return Send<Send_Msg_C_ChatMessage>(EMessageID.Msg_C_ChatMessage, data); }
        public bool Send(Send_Msg_C_GetTickets data) { return Send<Send_Msg_C_GetTickets>(EMessageID.Msg_C_GetTickets, data); }
        public bool Send(Send_Msg_C_UpdatePlayerInfo data) { return Send<Send_Msg_C_UpdatePlayerInfo>(EMessageID.Msg_C_UpdatePlayerInfo, data); }
        public bool Send(Send_Msg_C_AddTransferAccount data) { return Send<Send_Msg_C_AddTransferAccount>(EMessageID.Msg_C_AddTransferAccount, data); }
        public bool Send(Send_Msg_C_SetTransferAccount data) { return Send<Send_Msg_C_SetTransferAccount>(EMessageID.Msg_C_SetTransferAccount, data); }
        public bool Send(Send_Msg_C_GetTransferAccount data) { return Send<Send_Msg_C_GetTransferAccount>(EMessageID.Msg_C_GetTransferAccount, data); }
        public bool Send(Send_Msg_C_GetRankList data) { return Send<Send_Msg_C_GetRankList>(EMessageID.Msg_C_GetRankList, data); }
        public bool Send(Send_Msg_C_ItemExtraction data) { return Send<Send_Msg_C_ItemExtraction>(EMessageID.Msg_C_ItemExtraction, data); }
        public bool Send(Send_Msg_C_ItemRevive data) { return Send<Send_Msg_C_ItemRevive>(EMessageID.Msg_C_ItemRevive, data); }
        public bool Send(Send_Msg_C_ItemAlchemy data) { return Send<Send_Msg_C_ItemAlchemy>(EMessageID.Msg_C_ItemAlchemy, data); }
        public bool Send(Send_Msg_C_SellSkills data) { return Send<Send_Msg_C_SellSkills>(EMessageID.Msg_C_SellSkills, data); }
        /// <summary>
        /// Raid messages are buffered too, so frequent calls such as the update ones grow the
        /// pending list until the core reports each completion.
        /// </summary>
        public bool Send(Send_Msg_C_Raid_Login data) { return Send<Send_Msg_C_Raid_Login>(EMessageID.Msg_C_Raid_Login, data); }
        public bool Send(Send_Msg_C_Raid_EnterZone data) { return Send<Send_Msg_C_Raid_EnterZone>(EMessageID.Msg_C_Raid_EnterZone, data); }
        public bool Send(Send_Msg_C_Raid_GetPlayerInfo data) { return Send<Send_Msg_C_Raid_GetPlayerInfo>(EMessageID.Msg_C_Raid_GetPlayerInfo, data); }
        public bool Send(Send_Msg_C_Raid_SetPlayerInfo data) { return Send<Send_Msg_C_Raid_SetPlayerInfo>(EMessageID.Msg_C_Raid_SetPlayerInfo, data); }
        public bool Send(Send_Msg_C_Raid_UpdatePlayerInfo data) { return Send<Send_Msg_C_Raid_UpdatePlayerInfo>(EMessageID.Msg_C_Raid_UpdatePlayerInfo, data); }
        public bool Send(Send_Msg_C_Raid_SpawnObject data) { return Send<Send_Msg_C_Raid_SpawnObject>(EMessageID.Msg_C_Raid_SpawnObject, data); }
        public bool Send(Send_Msg_C_Raid_UpdateObjectInfo data) { return Send<Send_Msg_C_Raid_UpdateObjectInfo>(EMessageID.Msg_C_Raid_UpdateObjectInfo, data); }
        public bool Send(Send_Msg_C_Raid_FireAction data) { return Send<Send_Msg_C_Raid_FireAction>(EMessageID.Msg_C_Raid_FireAction, data); }
        public bool Send(Send_Msg_C_Raid_UpdateHostPlayerInfo data) { return Send<Send_Msg_C_Raid_UpdateHostPlayerInfo>(EMessageID.Msg_C_Raid_UpdateHostPlayerInfo, data); }
        /// <summary>
        /// PlayRandomDungeon is the last id in IsValidPacket's single-pending group;
        /// RandomDungeonResult on the next line is not in it.
        /// </summary>
        public bool Send(Send_Msg_C_PlayRandomDungeon data) { return Send<Send_Msg_C_PlayRandomDungeon>(EMessageID.Msg_C_PlayRandomDungeon, data); }
        public bool Send(Send_Msg_C_RandomDungeonResult data) { return Send<Send_Msg_C_RandomDungeonResult>(EMessageID.Msg_C_RandomDungeonResult, data); }
        public bool Send(Send_Msg_C_SetEquipSet data) { return Send<Send_Msg_C_SetEquipSet>(EMessageID.Msg_C_SetEquipSet, data); }
        public bool Send(Send_Msg_C_NewChatMessage data) { return Send<Send_Msg_C_NewChatMessage>(EMessageID.Msg_C_NewChatMessage, data); }
        public bool Send(Send_Msg_C_SpecialStatRedistribution data) { return Send<Send_Msg_C_SpecialStatRedistribution>(EMessageID.Msg_C_SpecialStatRedistribution, data); }
        public bool Send(Send_Msg_C_SpecialStatRedistributionConfirm data) { return Send<Send_Msg_C_SpecialStatRedistributionConfirm>(EMessageID.Msg_C_SpecialStatRedistributionConfirm, data); }
        public bool Send(Send_Msg_C_SetClassSet data) { return Send<Send_Msg_C_SetClassSet>(EMessageID.Msg_C_SetClassSet, data); }
        /// <summary>
        /// The ice, normal, boss, legend and rank dungeon messages here are buffered but not
        /// restricted by IsValidPacket.
        /// </summary>
        public bool Send(Send_Msg_C_PlayIceDungeon data) { return Send<Send_Msg_C_PlayIceDungeon>(EMessageID.Msg_C_PlayIceDungeon, data); }
        public bool Send(Send_Msg_C_IceDungeonResult data) { return Send<Send_Msg_C_IceDungeonResult>(EMessageID.Msg_C_IceDungeonResult, data); }
        public bool Send(Send_Msg_C_NormalDungeonResult data) { return Send<Send_Msg_C_NormalDungeonResult>(EMessageID.Msg_C_NormalDungeonResult, data); }
        public bool Send(Send_Msg_C_BossDungeonResult data) { return Send<Send_Msg_C_BossDungeonResult>(EMessageID.Msg_C_BossDungeonResult, data); }
        public bool Send(Send_Msg_C_LegendDungeonResult data) { return Send<Send_Msg_C_LegendDungeonResult>(EMessageID.Msg_C_LegendDungeonResult, data); }
        public bool Send(Send_Msg_C_PlayInfo data) { return Send<Send_Msg_C_PlayInfo>(EMessageID.Msg_C_PlayInfo, data); }
        public bool Send(Send_Msg_C_EquipInfo data) { return Send<Send_Msg_C_EquipInfo>(EMessageID.Msg_C_EquipInfo, data); }
        public bool Send(Send_Msg_C_Hack data) { return Send<Send_Msg_C_Hack>(EMessageID.Msg_C_Hack, data); }
        public bool Send(Send_Msg_C_CheckNickname data) { return Send<Send_Msg_C_CheckNickname>(EMessageID.Msg_C_CheckNickname, data); }
        public bool Send(Send_Msg_C_SetCollectionItem data) { return Send<Send_Msg_C_SetCollectionItem>(EMessageID.Msg_C_SetCollectionItem, data); }
        public bool Send(Send_Msg_C_PurchaseByMaterial data) { return Send<Send_Msg_C_PurchaseByMaterial>(EMessageID.Msg_C_PurchaseByMaterial, data); }
        public bool Send(Send_Msg_C_GetMaterials data) { return Send<Send_Msg_C_GetMaterials>(EMessageID.Msg_C_GetMaterials, data); }
        public bool Send(Send_Msg_C_AddRankDungeonCondition data) { return Send<Send_Msg_C_AddRankDungeonCondition>(EMessageID.Msg_C_AddRankDungeonCondition, data); }
        public bool Send(Send_Msg_C_GetRankDungeonCondition data) { return Send<Send_Msg_C_GetRankDungeonCondition>(EMessageID.Msg_C_GetRankDungeonCondition, data); }
        public bool Send(Send_Msg_C_PlayRankDungeon data) { return Send<Send_Msg_C_PlayRankDungeon>(EMessageID.Msg_C_PlayRankDungeon, data); }
        public bool Send(Send_Msg_C_RankDungeonResult data) { return Send<Send_Msg_C_RankDungeonResult>(EMessageID.Msg_C_RankDungeonResult, data); }
        public bool Send(Send_Msg_C_ChangeItemToToMaterial data) { return Send<Send_Msg_C_ChangeItemToToMaterial>(EMessageID.Msg_C_ChangeItemToToMaterial, data); }
        public bool Send(Send_Msg_C_MakeMaterial data) { return Send<Send_Msg_C_MakeMaterial>(EMessageID.Msg_C_MakeMaterial, data); }
        public bool Send(Send_Msg_C_MakeItem data) { return Send<Send_Msg_C_MakeItem>(EMessageID.Msg_C_MakeItem, data); }
        public bool Send(Send_Msg_C_GetDateContents data) { return Send<Send_Msg_C_GetDateContents>(EMessageID.Msg_C_GetDateContents, data); }
        public bool Send(Send_Msg_C_ChangeCharacteristic data) { return Send<Send_Msg_C_ChangeCharacteristic>(EMessageID.Msg_C_ChangeCharacteristic, data); }
        public bool Send(Send_Msg_C_SetCharacteristic data) { return Send<Send_Msg_C_SetCharacteristic>(EMessageID.Msg_C_SetCharacteristic, data); }
        public bool Send(Send_Msg_C_ItemTouch data) { return Send<Send_Msg_C_ItemTouch>(EMessageID.Msg_C_ItemTouch, data); }
        /// <summary>
        /// Like every overload, it returns the core's send result; the buffered copy is recorded
        /// whether or not that result is true.
        /// </summary>
        public bool Send(Send_Msg_C_MiniGame data) { return Send<Send_Msg_C_MiniGame>(EMessageID.Msg_C_MiniGame, data); }
    }
}
