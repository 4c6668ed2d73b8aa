/*
 * Turns one raw received packet into a typed callback. OnRecvPacket reads an 8-byte header holding
 * a payload size and a message id, and checks the size against the buffer. It then copies the
 * payload into its own array, deserializes it with GDProtoBuf into the payload class paired with
 * that id in its switch, and passes the object to the Recv overload for that class. Every hook,
 * both the connection callbacks and each Recv overload, is virtual with an empty body, so a
 * subclass overrides only the events and messages it cares about and the rest have no effect. A
 * short buffer, a bad size or an unknown id is reported through OnError rather than thrown.
 */
using System;
using System.IO;
using MessageDef;

namespace gdclient
{
	/// <summary>
	/// It is declared as a concrete class, not an interface, so it can be instantiated or
	/// subclassed directly. Adding a message takes two matching edits: a case in OnRecvPacket's
	/// switch and a virtual Recv overload for its payload class. The case's Recv call only compiles
	/// if some overload accepts the deserialized type.
	/// </summary>
	public class INetworkEventListener
	{
		/// <summary>
		/// Connection lifecycle hooks. The base bodies do nothing, so a subclass that does not
		/// override one ignores that event.
		/// </summary>
		public virtual void OnConnect(){}
        public virtual void OnConnectTimeout() { }
        public virtual void OnDisconnect() { }
        public virtual void OnShutdown() { }
        /// <summary>
        /// Receives an error code as a plain int. Within this class it is called only with
        /// NetDefine.NET_ERROR.eError_Exception_Protocol cast to int, for a buffer shorter than the
        /// header, a size field that does not fit, or an id with no case.
        /// </summary>
        public virtual void OnError(int nError) { }

		/// <summary>
		/// Decodes one packet laid out as a 4-byte size, a 4-byte id and then size bytes of
		/// payload, and dispatches it synchronously: the chosen Recv override runs to completion
		/// before this method returns. Bytes after the payload are never read, so a buffer holding
		/// two packets back to back yields only the first. This method has no try/catch, so an
		/// exception thrown by GDProtoBuf.Deserialize or by a Recv override reaches the caller.
		/// </summary>
		public void OnRecvPacket(byte[] data)
		{
            // Start of the header within data. It is zero here, and the checks and reads below are
            // all written relative to it.
            int nOffset = 0;
            // Eight bytes are the minimum for the two Int32 header fields. A null buffer, or one
            // of, say, 7 bytes, is reported as a protocol error here, before BitConverter could
            // throw on it.
            if (data == null || data.Length < 8 + nOffset)
            {
                // After an error nothing is dispatched. OnError is the only signal the caller's
                // listener gets for this packet.
                OnError((int)NetDefine.NET_ERROR.eError_Exception_Protocol);
                return;
            }
            // Only size and id are filled in, and the header object stays local to this call.
            var header = new MessageDef.GD_Header();
            // BitConverter reads in the byte order of the running machine, so on a little-endian
            // host the bytes 0C 00 00 00 at the start of data give a size of 12.
            header.size = BitConverter.ToInt32(data, nOffset);
            // The id follows the size, in bytes 4 to 7 of the header, and is read the same way.
            header.id = BitConverter.ToInt32(data, 4 + nOffset);

            // The payload must fit in what follows the header. Example: a 20-byte buffer leaves 20
            // - 8 = 12 bytes, so a size of 12 passes and 13 fails. A negative size, as produced
            // when the top bit of the field is set, also fails here instead of reaching the array
            // allocation below, which would throw on it.
            if (header.size < 0 || header.size > data.Length - (8 + nOffset))
            {
                OnError((int)NetDefine.NET_ERROR.eError_Exception_Protocol);
                return;
            }


			// Copying exactly size bytes gives the stream a hard end at the payload boundary, so
			// deserialization cannot run on into trailing bytes of data. A size of 0 passes the
			// checks and gives an empty array and an empty stream.
			byte[] sizedata = new byte[header.size];
			System.Buffer.BlockCopy(data, 8 + nOffset, sizedata, 0, sizedata.Length);

			nOffset += 8 + header.size;

            // The using block disposes the stream once the switch finishes. Because dispatch is
            // synchronous, that happens only after the chosen Recv call has returned.
            using (MemoryStream mem = new MemoryStream(sizedata))
            {
                // The int id is cast to EMessageID without a range check. Any value with no case,
                // whether or not it is a defined member of the enum, falls to default. Each case
                // names its payload class explicitly; C# picks the Recv overload at compile time
                // from that class, and the virtual call then runs the subclass override if there
                // is one.
                switch ((EMessageID)header.id)
                {
                    // Every case follows the same pattern: deserialize the whole payload stream as
                    // one class and hand the result straight to Recv. In this first group both the
                    // id and the payload class carry the eMI_C_ prefix, for example eMI_C_Login
                    // with Recv_eMI_C_Login.
                    case EMessageID.eMI_C_Login:
                        Recv(GDProtoBuf.Deserialize<Recv_eMI_C_Login>(mem));
                        break;
                    case EMessageID.eMI_C_SearchPlayer:
                        Recv(GDProtoBuf.Deserialize<Recv_eMI_C_SearchPlayer>(mem));
                        break;
                    case EMessageID.eMI_C_JoinPlayer:
                        Recv(GDProtoBuf.Deserialize<Recv_eMI_C_JoinPlayer>(mem));
                        break;
                    case EMessageID.eMI_C_Ready:
                        Recv(GDProtoBuf.Deserialize<Recv_eMI_C_Ready>(mem));
                        break;
                    case EMessageID.eMI_C_StartCount:
                        Recv(GDProtoBuf.Deserialize<Recv_eMI_C_StartCount>(mem));
                        break;
                    case EMessageID.eMI_C_SendState:
                        Recv(GDProtoBuf.Deserialize<Recv_eMI_C_SendState>(mem));
                        break;
                    case EMessageID.eMI_C_UpdateState:
                        Recv(GDProtoBuf.Deserialize<Recv_eMI_C_UpdateState>(mem));
                        break;
                    case EMessageID.eMI_C_Result:
                        Recv(GDProtoBuf.Deserialize<Recv_eMI_C_Result>(mem));
                        break;
                    case EMessageID.eMI_C_LeavePlayer:
                        Recv(GDProtoBuf.Deserialize<Recv_eMI_C_LeavePlayer>(mem));
                        break;
                    case EMessageID.eMI_C_KeepAlive:
                        Recv(GDProtoBuf.Deserialize<Recv_eMI_C_KeepAlive>(mem));
                        break;
                    // From this case on, the payload classes use the Recv_Msg_ prefix while the
                    // ids keep eMI_. The class for an id therefore cannot be derived from the enum
                    // name and has to be read off its case.
                    case EMessageID.eMI_C_GMCommand:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_GMCommand>(mem));
                        break;
                    // eMI_C_Login_Msg maps to Recv_Msg_C_Login, which is a different class from
                    // the Recv_eMI_C_Login used for eMI_C_Login above. The two ids therefore reach
                    // two different Recv overloads.
                    case EMessageID.eMI_C_Login_Msg:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_Login>(mem));
                        break;
                    case EMessageID.eMI_C_GetPlayerInfo:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_GetPlayerInfo>(mem));
                        break;
                    case EMessageID.eMI_C_UpdateMoney:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_UpdateMoney>(mem));
                        break;
                    case EMessageID.eMI_C_PurchaseGem:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_PurchaseGem>(mem));
                        break;
                    case EMessageID.eMI_C_ChangeNickname:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_ChangeNickname>(mem));
                        break;
                    case EMessageID.eMI_C_GetRepository:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_GetRepository>(mem));
                        break;
                    case EMessageID.eMI_C_DelMsg:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_DelMsg>(mem));
                        break;
                    case EMessageID.eMI_C_ADReward:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_ADReward>(mem));
                        break;
                    case EMessageID.eMI_C_PlayBossMode:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_PlayBossMode>(mem));
                        break;
                    case EMessageID.eMI_C_RandomBuff:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_RandomBuff>(mem));
                        break;
                    case EMessageID.eMI_C_PlayHuntMode:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_PlayHuntMode>(mem));
                        break;
                    case EMessageID.eMI_C_UpgradeStats:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_UpgradeStats>(mem));
                        break;
                    case EMessageID.eMI_C_SellItems:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_SellItems>(mem));
                        break;
                    case EMessageID.eMI_C_OpenChest:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_OpenChest>(mem));
                        break;
                    case EMessageID.eMI_C_ChangeAttr:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_ChangeAttr>(mem));
                        break;
                    case EMessageID.eMI_C_ItemComposition:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_ItemComposition>(mem));
                        break;
                    case EMessageID.eMI_C_UpgradeSkill:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_UpgradeSkill>(mem));
                        break;
                    case EMessageID.eMI_C_GameResult:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_GameResult>(mem));
                        break;
                    case EMessageID.eMI_C_CouponReward:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_CouponReward>(mem));
                        break;
                    case EMessageID.eMI_C_InventoryCnt:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_InventoryCnt>(mem));
                        break;
                    case EMessageID.eMI_C_TrophyCnt:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_TrophyCnt>(mem));
                        break;
                    case EMessageID.eMI_C_Revive:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_Revive>(mem));
                        break;
                    case EMessageID.eMI_C_GetItems:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_GetItems>(mem));
                        break;
                    case EMessageID.eMI_C_GetSkills:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_GetSkills>(mem));
                        break;
                    case EMessageID.eMI_C_TrophyItems:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_TrophyItems>(mem));
                        break;
                    case EMessageID.eMI_C_SetNew:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_SetNew>(mem));
                        break;
                    case EMessageID.eMI_C_SetEquip:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_SetEquip>(mem));
                        break;
                    case EMessageID.eMI_C_SetLock:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_SetLock>(mem));
                        break;
                    case EMessageID.eMI_C_MainStatRedistribution:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_MainStatRedistribution>(mem));
                        break;
                    case EMessageID.eMI_C_MainStatRedistributionConfirm:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_MainStatRedistributionConfirm>(mem));
                        break;
                    case EMessageID.eMI_C_PlayLegendMode:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_PlayLegendMode>(mem));
                        break;
                    case EMessageID.eMI_C_SkillComposition:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_SkillComposition>(mem));
                        break;
                    case EMessageID.eMI_C_GetTownPlayers:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_GetTownPlayers>(mem));
                        break;
                    case EMessageID.eMI_C_GetOtherPlayerInfo:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_GetOtherPlayerInfo>(mem));
                        break;
                    case EMessageID.eMI_C_GetOtherPlayerState:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_GetOtherPlayerState>(mem));
                        break;
                    case EMessageID.eMI_C_RestoreSession:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_RestoreSession>(mem));
                        break;
                    case EMessageID.eMI_C_AddCharacteristic:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_AddCharacteristic>(mem));
                        break;
                    case EMessageID.eMI_C_UpgradeCharacteristic:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_UpgradeCharacteristic>(mem));
                        break;
                    case EMessageID.eMI_C_SelectPassive:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_SelectPassive>(mem));
                        break;
                    case EMessageID.eMI_C_ResetPassive:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_ResetPassive>(mem));
                        break;
                    case EMessageID.eMI_C_GetCharacteristics:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_GetCharacteristics>(mem));
                        break;
                    // The suffixed ids eMI_C_GameResult_3_0_37 and eMI_C_SellItems_3_0_39 have
                    // their own payload classes. They are separate from the eMI_C_GameResult and
                    // eMI_C_SellItems cases, so a handler for one of each pair never receives the
                    // other.
                    case EMessageID.eMI_C_GameResult_3_0_37:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_GameResult_3_0_37>(mem));
                        break;
                    case EMessageID.eMI_C_SellItems_3_0_39:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_SellItems_3_0_39>(mem));
                        break;
                    // Chat ids. eMI_B_ChatMessage here, and eMI_B_NewChatMessage further down,
                    // pair with the B-prefixed classes Recv_Msg_B_ChatMessage and
                    // Recv_Msg_B_NewChatMessage, each reaching its own overload.
                    case EMessageID.eMI_C_LoginForChat:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_LoginForChat>(mem));
                        break;
                    case EMessageID.eMI_C_EnterChatChannel:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_EnterChatChannel>(mem));
                        break;
                    case EMessageID.eMI_C_LeaveChatChannel:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_LeaveChatChannel>(mem));
                        break;
                    case EMessageID.eMI_B_ChatMessage:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_B_ChatMessage>(mem));
                        break;
                    case EMessageID.eMI_C_Command:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_Command>(mem));
                        break;
                    case EMessageID.eMI_C_GetTickets:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_GetTickets>(mem));
                        break;
                    case EMessageID.eMI_C_UpdatePlayerInfo:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_UpdatePlayerInfo>(mem));
                        break;
                    case EMessageID.eMI_C_AddTransferAccount:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_AddTransferAccount>(mem));
                        break;
                    case EMessageID.eMI_C_SetTransferAccount:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_SetTransferAccount>(mem));
                        break;
                    case EMessageID.eMI_C_GetTransferAccount:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_GetTransferAccount>(mem));
                        break;
                    case EMessageID.eMI_C_GetRankList:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_GetRankList>(mem));
                        break;
                    case EMessageID.eMI_C_ItemExtraction:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_ItemExtraction>(mem));
                        break;
                    case EMessageID.eMI_C_ItemRevive:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_ItemRevive>(mem));
                        break;
                    case EMessageID.eMI_C_ItemAlchemy:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_ItemAlchemy>(mem));
                        break;
                    // Ids with the eMI_S_ prefix pair with Recv_Msg_S_ payload classes. Besides
                    // this one they are eMI_S_EventBuffs, eMI_S_Raid_UpdateState,
                    // eMI_S_Raid_SetHost and eMI_S_GiveItems, and all are dispatched the same way
                    // as the others.
                    case EMessageID.eMI_S_ItemNews:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_S_ItemNews>(mem));
                        break;
                    case EMessageID.eMI_S_EventBuffs:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_S_EventBuffs>(mem));
                        break;
                    case EMessageID.eMI_C_SellSkills:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_SellSkills>(mem));
                        break;
                    // Raid ids. Their payloads reach a subclass only through an override whose
                    // parameter is exactly the matching Recv_Msg_..._Raid_ class.
                    case EMessageID.eMI_C_Raid_Login:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_Raid_Login>(mem));
                        break;
                    case EMessageID.eMI_C_Raid_EnterZone:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_Raid_EnterZone>(mem));
                        break;
                    case EMessageID.eMI_C_Raid_GetPlayerInfo:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_Raid_GetPlayerInfo>(mem));
                        break;
                    case EMessageID.eMI_S_Raid_UpdateState:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_S_Raid_UpdateState>(mem));
                        break;
                    case EMessageID.eMI_C_Raid_SetPlayerInfo:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_Raid_SetPlayerInfo>(mem));
                        break;
                    case EMessageID.eMI_C_Raid_UpdatePlayerInfo:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_Raid_UpdatePlayerInfo>(mem));
                        break;
                    case EMessageID.eMI_S_Raid_SetHost:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_S_Raid_SetHost>(mem));
                        break;
                    case EMessageID.eMI_C_Raid_SpawnObject:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_Raid_SpawnObject>(mem));
                        break;
                    case EMessageID.eMI_C_Raid_UpdateObjectInfo:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_Raid_UpdateObjectInfo>(mem));
                        break;
                    case EMessageID.eMI_C_Raid_FireAction:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_Raid_FireAction>(mem));
                        break;
                    case EMessageID.eMI_C_Raid_UpdateHostPlayerInfo:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_Raid_UpdateHostPlayerInfo>(mem));
                        break;
                    case EMessageID.eMI_C_PlayRandomDungeon:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_PlayRandomDungeon>(mem));
                        break;
                    case EMessageID.eMI_C_RandomDungeonResult:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_RandomDungeonResult>(mem));
                        break;
                    case EMessageID.eMI_C_SetEquipSet:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_SetEquipSet>(mem));
                        break;
                    case EMessageID.eMI_B_NewChatMessage:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_B_NewChatMessage>(mem));
                        break;
                    case EMessageID.eMI_C_SpecialStatRedistribution:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_SpecialStatRedistribution>(mem));
                        break;
                    case EMessageID.eMI_C_SpecialStatRedistributionConfirm:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_SpecialStatRedistributionConfirm>(mem));
                        break;
                    case EMessageID.eMI_C_SetClassSet:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_SetClassSet>(mem));
                        break;
                    case EMessageID.eMI_C_PlayIceDungeon:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_PlayIceDungeon>(mem));
                        break;
                    case EMessageID.eMI_C_IceDungeonResult:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_IceDungeonResult>(mem));
                        break;
                    case EMessageID.eMI_C_NormalDungeonResult:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_NormalDungeonResult>(mem));
                        break;
                    case EMessageID.eMI_C_BossDungeonResult:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_BossDungeonResult>(mem));
                        break;
                    case EMessageID.eMI_C_LegendDungeonResult:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_LegendDungeonResult>(mem));
                        break;
                    case EMessageID.eMI_C_PlayInfo:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_PlayInfo>(mem));
                        break;
                    case EMessageID.eMI_C_EquipInfo:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_EquipInfo>(mem));
                        break;
                    case EMessageID.eMI_C_Hack:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_Hack>(mem));
                        break;
                    case EMessageID.eMI_C_CheckNickname:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_CheckNickname>(mem));
                        break;
                    case EMessageID.eMI_C_SetCollectionItem:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_SetCollectionItem>(mem));
                        break;
                    case EMessageID.eMI_C_PurchaseByMaterial:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_PurchaseByMaterial>(mem));
                        break;
                    case EMessageID.eMI_C_GetMaterials:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_GetMaterials>(mem));
                        break;
                    case EMessageID.eMI_C_RankDungeonResult:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_RankDungeonResult>(mem));
                        break;
                    case EMessageID.eMI_C_AddRankDungeonCondition:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_AddRankDungeonCondition>(mem));
                        break;
                    case EMessageID.eMI_C_GetRankDungeonCondition:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_GetRankDungeonCondition>(mem));
                        break;
                    case EMessageID.eMI_C_PlayRankDungeon:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_PlayRankDungeon>(mem));
                        break;
                    // The enum member, the deserialize type and the overload parameter all use the
                    // same spelling, ChangeItemToToMaterial. All three must keep matching for the
                    // case to compile.
                    case EMessageID.eMI_C_ChangeItemToToMaterial:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_ChangeItemToToMaterial>(mem));
                        break;
                    case EMessageID.eMI_C_MakeMaterial:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_MakeMaterial>(mem));
                        break;
                    case EMessageID.eMI_C_MakeItem:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_MakeItem>(mem));
                        break;
                    case EMessageID.eMI_C_GetDateContents:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_GetDateContents>(mem));
                        break;
                    case EMessageID.eMI_S_GiveItems:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_S_GiveItems>(mem));
                        break;
                    case EMessageID.eMI_C_ChangeCharacteristic:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_ChangeCharacteristic>(mem));
                        break;
                    case EMessageID.eMI_C_SetCharacteristic:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_SetCharacteristic>(mem));
                        break;
                    case EMessageID.eMI_C_ItemTouch:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_ItemTouch>(mem));
                        break;
                    case EMessageID.eMI_C_MiniGame:
                        Recv(GDProtoBuf.Deserialize<Recv_Msg_C_MiniGame>(mem));
                        break;

                    // An id without a case, such as one added to EMessageID but not to this
                    // switch, is reported as a protocol error. Its payload is dropped without
                    // being deserialized.
                    default:
                        OnError((int)NetDefine.NET_ERROR.eError_Exception_Protocol);
                        break;
                }
            }

		}


        /// <summary>
        /// Per-message handlers, one for each payload class the switch deserializes. Each default
        /// body is empty, so a message without an override is deserialized and then dropped. An
        /// override must use the exact parameter type to be reached, because the switch binds to
        /// these signatures at compile time.
        /// </summary>
        public virtual void Recv(Recv_eMI_C_Login data) { }
        public virtual void Recv(Recv_eMI_C_SearchPlayer data) { }
        public virtual void Recv(Recv_eMI_C_JoinPlayer data) { }
        public virtual void Recv(Recv_eMI_C_Ready data) { }
        public virtual void Recv(Recv_eMI_C_StartCount data) { }
        public virtual void Recv(Recv_eMI_C_SendState data) { }
        public virtual void Recv(Recv_eMI_C_UpdateState data) { }
        public virtual void Recv(Recv_eMI_C_Result data) { }
        public virtual void Recv(Recv_eMI_C_LeavePlayer data) { }
        public virtual void Recv(Recv_eMI_C_KeepAlive data) { }
        /// <summary>
        /// From here the parameter types use the Recv_Msg_ naming. They match the classes the
        /// switch deserializes for eMI_C_GMCommand and every later case.
        /// </summary>
        public virtual void Recv(Recv_Msg_C_GMCommand data) { }
        public virtual void Recv(Recv_Msg_C_Login data) { }
        public virtual void Recv(Recv_Msg_C_GetPlayerInfo data) { }
        public virtual void Recv(Recv_Msg_C_UpdateMoney data) { }
        public virtual void Recv(Recv_Msg_C_PurchaseGem data) { }
        public virtual void Recv(Recv_Msg_C_ChangeNickname data) { }
        public virtual void Recv(Recv_Msg_C_GetRepository data) { }
        public virtual void Recv(Recv_Msg_C_DelMsg data) { }
        public virtual void Recv(Recv_Msg_C_ADReward data) { }
        public virtual void Recv(Recv_Msg_C_PlayBossMode data) { }
        public virtual void Recv(Recv_Msg_C_RandomBuff data) { }
        public virtual void Recv(Recv_Msg_C_PlayHuntMode data) { }
        public virtual void Recv(Recv_Msg_C_UpgradeStats data) { }
        public virtual void Recv(Recv_Msg_C_SellItems data) { }
        public virtual void Recv(Recv_Msg_C_OpenChest data) { }
        public virtual void Recv(Recv_Msg_C_ChangeAttr data) { }
        public virtual void Recv(Recv_Msg_C_ItemComposition data) { }
        public virtual void Recv(Recv_Msg_C_UpgradeSkill data) { }
        public virtual void Recv(Recv_Msg_C_GameResult data) { }
        public virtual void Recv(Recv_Msg_C_CouponReward data) { }
        public virtual void Recv(Recv_Msg_C_InventoryCnt data) { }
        public virtual void Recv(Recv_Msg_C_TrophyCnt data) { }
        public virtual void Recv(Recv_Msg_C_Revive data) { }
        public virtual void Recv(Recv_Msg_C_GetItems data) { }
        public virtual void Recv(Recv_Msg_C_GetSkills data) { }
        public virtual void Recv(Recv_Msg_C_TrophyItems data) { }
        public virtual void Recv(Recv_Msg_C_SetNew data) { }
        public virtual void Recv(Recv_Msg_C_SetEquip data) { }
        public virtual void Recv(Recv_Msg_C_SetLock data) { }
        public virtual void Recv(Recv_Msg_C_MainStatRedistribution data) { }
        public virtual void Recv(Recv_Msg_C_MainStatRedistributionConfirm data) { }
        public virtual void Recv(Recv_Msg_C_PlayLegendMode data) { }
        public virtual void Recv(Recv_Msg_C_SkillComposition data) { }
        public virtual void Recv(Recv_Msg_C_GetTownPlayers data) { }
        public virtual void Recv(Recv_Msg_C_GetOtherPlayerInfo data) { }
        public virtual void Recv(Recv_Msg_C_GetOtherPlayerState data) { }
        public virtual void Recv(Recv_Msg_C_RestoreSession data) { }
        public virtual void Recv(Recv_Msg_C_AddCharacteristic data) { }
        public virtual void Recv(Recv_Msg_C_UpgradeCharacteristic data) { }
        public virtual void Recv(Recv_Msg_C_SelectPassive data) { }
        public virtual void Recv(Recv_Msg_C_ResetPassive data) { }
        public virtual void Recv(Recv_Msg_C_GetCharacteristics data) { }
        /// <summary>
        /// The suffixed payload classes have their own overloads. Overriding
        /// Recv(Recv_Msg_C_GameResult) does not receive Recv_Msg_C_GameResult_3_0_37, and the same
        /// holds for SellItems.
        /// </summary>
        public virtual void Recv(Recv_Msg_C_GameResult_3_0_37 data) { }
        public virtual void Recv(Recv_Msg_C_SellItems_3_0_39 data) { }
        /// <summary>
        /// This overload is listed before the chat group, while its case in OnRecvPacket comes
        /// after the chat cases. Overloads are matched by parameter type, so their order in the
        /// class has no effect on dispatch.
        /// </summary>
        public virtual void Recv(Recv_Msg_C_Command data) { }

        /// <summary>
        /// Chat handlers. Recv_Msg_B_ChatMessage has its own overload here, separate from the
        /// C-prefixed chat classes.
        /// </summary>
        public virtual void Recv(Recv_Msg_C_LoginForChat data) { }
        public virtual void Recv(Recv_Msg_C_EnterChatChannel data) { }
        public virtual void Recv(Recv_Msg_C_LeaveChatChannel data) { }
        public virtual void Recv(Recv_Msg_B_ChatMessage data) { }

        public virtual void Recv(Recv_Msg_C_GetTickets data) { }
        public virtual void Recv(Recv_Msg_C_UpdatePlayerInfo data) { }
        public virtual void Recv(Recv_Msg_C_AddTransferAccount data) { }
        public virtual void Recv(Recv_Msg_C_SetTransferAccount data) { }
        public virtual void Recv(Recv_Msg_C_GetTransferAccount data) { }
        public virtual void Recv(Recv_Msg_C_GetRankList data) { }
        public virtual void Recv(Recv_Msg_C_ItemExtraction data) { }
        public virtual void Recv(Recv_Msg_C_ItemRevive data) { }
        public virtual void Recv(Recv_Msg_C_ItemAlchemy data) { }
        /// <summary>
        /// The S-prefixed payload classes get ordinary overloads like every other message. The
        /// prefix makes no difference to how they are dispatched.
        /// </summary>
        public virtual void Recv(Recv_Msg_S_ItemNews data) { }
        public virtual void Recv(Recv_Msg_S_EventBuffs data) { }
        public virtual void Recv(Recv_Msg_C_SellSkills data) { }
        /// <summary>
        /// Raid handlers, one per raid payload class. This includes the two S-prefixed classes
        /// Recv_Msg_S_Raid_UpdateState and Recv_Msg_S_Raid_SetHost.
        /// </summary>
        public virtual void Recv(Recv_Msg_C_Raid_Login data) { }
        public virtual void Recv(Recv_Msg_C_Raid_EnterZone data) { }
        public virtual void Recv(Recv_Msg_C_Raid_GetPlayerInfo data) { }
        public virtual void Recv(Recv_Msg_S_Raid_UpdateState data) { }
        public virtual void Recv(Recv_Msg_C_Raid_SetPlayerInfo data) { }
        public virtual void Recv(Recv_Msg_C_Raid_UpdatePlayerInfo data) { }
        public virtual void Recv(Recv_Msg_S_Raid_SetHost data) { }
        public virtual void Recv(Recv_Msg_C_Raid_SpawnObject data) { }
        public virtual void Recv(Recv_Msg_C_Raid_UpdateObjectInfo data) { }
        public virtual void Recv(Recv_Msg_C_Raid_FireAction data) { }
        public virtual void Recv(Recv_Msg_C_Raid_UpdateHostPlayerInfo data) { }
        public virtual void Recv(Recv_Msg_C_PlayRandomDungeon data) { }
        public virtual void Recv(Recv_Msg_C_RandomDungeonResult data) { }
        public virtual void Recv(Recv_Msg_C_SetEquipSet data) { }
        /// <summary>
        /// The newer chat class gets its own overload, separate from Recv_Msg_B_ChatMessage above.
        /// An override of one does not see messages of the other.
        /// </summary>
        public virtual void Recv(Recv_Msg_B_NewChatMessage data) { }
        public virtual void Recv(Recv_Msg_C_SpecialStatRedistribution data) { }
        public virtual void Recv(Recv_Msg_C_SpecialStatRedistributionConfirm data) { }
        public virtual void Recv(Recv_Msg_C_SetClassSet data) { }
        public virtual void Recv(Recv_Msg_C_PlayIceDungeon data) { }
        public virtual void Recv(Recv_Msg_C_IceDungeonResult data) { }
        public virtual void Recv(Recv_Msg_C_NormalDungeonResult data) { }
        public virtual void Recv(Recv_Msg_C_BossDungeonResult data) { }
        public virtual void Recv(Recv_Msg_C_LegendDungeonResult data) { }
        public virtual void Recv(Recv_Msg_C_PlayInfo data) { }
        public virtual void Recv(Recv_Msg_C_EquipInfo data) { }
        public virtual void Recv(Recv_Msg_C_Hack data) { }
        public virtual void Recv(Recv_Msg_C_CheckNickname data) { }
        public virtual void Recv(Recv_Msg_C_SetCollectionItem data) { }
        public virtual void Recv(Recv_Msg_C_PurchaseByMaterial data) { }
        public virtual void Recv(Recv_Msg_C_GetMaterials data) { }
        /// <summary>
        /// The rank dungeon overloads appear in a different order than their cases in the switch.
        /// This does not matter, since each call is bound by parameter type.
        /// </summary>
        public virtual void Recv(Recv_Msg_C_AddRankDungeonCondition data) { }
        public virtual void Recv(Recv_Msg_C_GetRankDungeonCondition data) { }
        public virtual void Recv(Recv_Msg_C_PlayRankDungeon data) { }
        public virtual void Recv(Recv_Msg_C_RankDungeonResult data) { }
        public virtual void Recv(Recv_Msg_C_ChangeItemToToMaterial data) { }
        public virtual void Recv(Recv_Msg_C_MakeMaterial data) { }
        public virtual void Recv(Recv_Msg_C_MakeItem data) { }
        public virtual void Recv(Recv_Msg_C_GetDateContents data) { }
        public virtual void Recv(Recv_Msg_S_GiveItems data) { }
        public virtual void Recv(Recv_Msg_C_ChangeCharacteristic data) { }
        public virtual void Recv(Recv_Msg_C_SetCharacteristic data) { }
        public virtual void Recv(Recv_Msg_C_ItemTouch data) { }
        /// <summary>
        /// The last overload, matching the final case in OnRecvPacket. A new message needs both an
        /// overload here and a case there, using the same payload class.
        /// </summary>
        public virtual void Recv(Recv_Msg_C_MiniGame data) { }
    }
}
