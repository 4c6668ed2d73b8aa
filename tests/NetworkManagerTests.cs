/*
 * Tests for NetworkManager that run it against the echoing GameServer on loopback, where port 0
 * lets the system pick a free port. Each test gets a new instance from xUnit, so the constructor
 * and Dispose give every test its own server, manager and listener. The Listener records each
 * callback as a string, so tests compare the ordered list of events after pumping Run. Because the
 * server echoes each frame with the same id and payload, every request comes back and is
 * dispatched to the Recv overload for that message id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using MessageDef;
using Xunit;

namespace gdclient
{
    public class NetworkManagerTests : IDisposable
    {
        /// <summary>
        /// Records each callback by name so the tests can compare ordered event lists; the
        /// C_ChatMessage request is expected to come back through the B_ChatMessage overload.
        /// </summary>
        class Listener : INetworkEventListener
        {
            public List<string> listEvents = new List<string>();

            public override void OnConnect() { listEvents.Add("OnConnect"); }
            public override void OnDisconnect() { listEvents.Add("OnDisconnect"); }
            public override void OnShutdown() { listEvents.Add("OnShutdown"); }
            /// <summary>
            /// The int is cast to NetDefine.NET_ERROR so the entry carries the enum member name,
            /// for example "OnError eError_Exception_Socket".
            /// </summary>
            public override void OnError(int nError) { listEvents.Add("OnError " + (NetDefine.NET_ERROR)nError); }
            public override void Recv(Recv_Msg_C_PurchaseGem data) { listEvents.Add("PurchaseGem"); }
            public override void Recv(Recv_Msg_C_GetPlayerInfo data) { listEvents.Add("GetPlayerInfo"); }
            public override void Recv(Recv_Msg_C_DelMsg data) { listEvents.Add("DelMsg"); }
            public override void Recv(Recv_Msg_C_GMCommand data) { listEvents.Add("GMCommand"); }
            public override void Recv(Recv_Msg_B_ChatMessage data) { listEvents.Add("ChatMessage"); }
        }

        GameServer m_server = new GameServer(IPAddress.Loopback, 0);
        NetworkManager m_manager = new NetworkManager();
        Listener m_listener = new Listener();

        public NetworkManagerTests()
        {
            m_server.Start();
            m_manager.SetEventListener(m_listener);
        }

        /// <summary>
        /// Runs after every test, so a connection or listening server from one test does not carry
        /// over to the next.
        /// </summary>
        public void Dispose()
        {
            m_manager.Shutdown();
            m_server.Stop();
        }

        /// <summary>
        /// Pumps Run, as the game does every frame, until the listener holds nCount events.
        /// </summary>
        void RunUntil(int nCount)
        {
            // The five-second deadline keeps a missing event from hanging the test; it then fails
            // on the event list. The do-while runs Run at least once, and the 10 ms sleep gives
            // the sockets time between pumps.
            DateTime end = DateTime.Now.AddSeconds(5);
            do
            {
                m_manager.Run();
                Thread.Sleep(10);
            } while (m_listener.listEvents.Count < nCount && DateTime.Now < end);
        }

        /// <summary>
        /// Builds an 8-byte header (the size int, then the id int, in BitConverter byte order)
        /// followed by the payload. The size is passed separately so a test can make it disagree
        /// with the payload: Frame(5, id, 1, 2, 3, 4) is 12 bytes whose header claims 5.
        /// </summary>
        static byte[] Frame(int nSize, EMessageID id, params byte[] byData)
        {
            return BitConverter.GetBytes(nSize).Concat(BitConverter.GetBytes((int)id)).Concat(byData).ToArray();
        }

        [Fact]
        public void Connect_Ipv4_ReportsOnConnect()
        {
            Assert.True(m_manager.Connect("127.0.0.1", m_server.nPort));
            Assert.True(m_manager.IsConnected());
            m_manager.Run();
            Assert.Equal(new[] { "OnConnect" }, m_listener.listEvents);
        }

        [Fact]
        public void Connect_ClosedPortOrBadAddress_ReportsSocketError()
        {
            // The port is read before Stop so the first Connect below targets a port with nothing
            // listening on it.
            int nPort = m_server.nPort;
            m_server.Stop();
            Assert.False(m_manager.Connect("127.0.0.1", nPort));
            Assert.False(m_manager.Connect("no address", nPort));
            Assert.False(m_manager.IsConnected());
            m_manager.Run();
            // Each failed Connect adds its own socket error, and both show up after a single Run.
            Assert.Equal(new[] { "OnError eError_Exception_Socket", "OnError eError_Exception_Socket" }, m_listener.listEvents);
        }

        [Fact]
        public void ConnectForIpv6_Loopback_GetsAnswer()
        {
            // A separate IPv6 server is needed because m_server listens on IPv4 loopback; finally
            // stops it, since Dispose stops only m_server.
            GameServer server = new GameServer(IPAddress.IPv6Loopback, 0);
            server.Start();
            try
            {
                Assert.True(m_manager.ConnectForIpv6("::1", server.nPort));
                Assert.True(m_manager.Send(new Send_Msg_C_GetPlayerInfo()));
                RunUntil(2);
                Assert.Equal(new[] { "OnConnect", "GetPlayerInfo" }, m_listener.listEvents);
            }
            finally
            {
                server.Stop();
            }
        }

        [Fact]
        public void Send_WritesFrames_BuffersUnlessExempt()
        {
            // With no connection, Send returns false but still buffers the PurchaseGem;
            // ClearBufferPacket empties it so the later count reflects only the connected sends.
            Assert.False(m_manager.Send(new Send_Msg_C_PurchaseGem()));
            Assert.Equal(1, m_manager.listPacketCnt);
            m_manager.ClearBufferPacket();

            // A plain TcpListener is used instead of the echo server so the test can read the raw
            // bytes without any answers coming back.
            TcpListener server = new TcpListener(IPAddress.Loopback, 0);
            server.Start();
            try
            {
                Assert.True(m_manager.Connect("127.0.0.1", ((IPEndPoint)server.LocalEndpoint).Port));
                using (TcpClient client = server.AcceptTcpClient())
                {
                    Assert.True(m_manager.Send(new Send_Msg_C_PurchaseGem()));
                    Assert.True(m_manager.Send(new Send_Msg_C_GetPlayerInfo()));
                    Assert.True(m_manager.Send(new Send_eMI_C_KeepAlive()));
                    Assert.True(m_manager.Send(new Send_eMI_C_Login()));

                    // 32 bytes is four 8-byte headers, each with size 0 because all four messages
                    // are empty. The 5000 ms timeout bounds the read.
                    byte[] byFrames = new byte[32];
                    client.ReceiveTimeout = 5000;
                    client.GetStream().ReadExactly(byFrames, 0, byFrames.Length);
                    Assert.Equal(Frame(0, EMessageID.Msg_C_PurchaseGem)
                        .Concat(Frame(0, EMessageID.Msg_C_GetPlayerInfo))
                        .Concat(Frame(0, EMessageID.eMI_C_KeepAlive))
                        .Concat(Frame(0, EMessageID.eMI_C_Login)), byFrames);
                }
            }
            finally
            {
                server.Stop();
            }
            // PurchaseGem and the older eMI_C_Login are buffered; GetPlayerInfo and KeepAlive are not.
            Assert.Equal(2, m_manager.listPacketCnt);
            // Five Send calls in this test leave the index at 5, so it counts the cleared offline
            // send and the unbuffered ones too.
            Assert.Equal(5, m_manager.nPacketIndex);
        }

        [Fact]
        public void Run_DispatchesEachAnswerToItsRecv()
        {
            Assert.True(m_manager.Connect("127.0.0.1", m_server.nPort));
            Assert.True(m_manager.Send(new Send_Msg_C_GMCommand()));
            Assert.True(m_manager.Send(new Send_Msg_C_ChatMessage()));
            RunUntil(3);
            Assert.Equal(new[] { "OnConnect", "GMCommand", "ChatMessage" }, m_listener.listEvents);
        }

        [Fact]
        public void OnRecvPacket_BadFrames_ReportProtocolErrorOrThrow()
        {
            // Each bad frame reports a protocol error: 7 bytes is shorter than the 8-byte header,
            // a header claiming 5 bytes carries only 4, and 9999 is an unknown id.
            m_listener.OnRecvPacket(new byte[7]);
            m_listener.OnRecvPacket(Frame(5, EMessageID.Msg_C_PurchaseGem, 1, 2, 3, 4));
            m_listener.OnRecvPacket(Frame(0, (EMessageID)9999));
            Assert.Equal(Enumerable.Repeat("OnError eError_Exception_Protocol", 3), m_listener.listEvents);

            // Field number 0 is no valid protobuf field.
            Assert.Throws<ProtoBuf.ProtoException>(() => m_listener.OnRecvPacket(Frame(1, EMessageID.Msg_C_PurchaseGem, 0)));
            // The ProtoException escapes OnRecvPacket instead of becoming an OnError, so the count
            // stays at 3.
            Assert.Equal(3, m_listener.listEvents.Count);
        }

        [Fact]
        public void Answer_ConfirmsBufferedRequest()
        {
            Assert.True(m_manager.Connect("127.0.0.1", m_server.nPort));
            Assert.True(m_manager.Send(new Send_Msg_C_PurchaseGem()));
            Assert.Equal(1, m_manager.listPacketCnt);
            // The echoed answer removes PurchaseGem from the buffer, makes the completed index
            // match the sent index, and sets lTextTick.
            RunUntil(2);
            Assert.Equal(new[] { "OnConnect", "PurchaseGem" }, m_listener.listEvents);
            Assert.Equal(0, m_manager.listPacketCnt);
            Assert.Equal(m_manager.nPacketIndex, m_manager.nCompletedPacketIndex);
            Assert.True(0 < m_manager.lTextTick);
        }

        [Fact]
        public void IsValidPacket_ThrottlesByOldestPendingRequest()
        {
            // No connection exists here, so each Send is buffered. The limit depends on the oldest
            // pending request: with PurchaseGem first, a second request already fails, while with
            // DelMsg first three pass and a fourth fails.
            Assert.True(m_manager.IsValidPacket());
            m_manager.Send(new Send_Msg_C_PurchaseGem());
            Assert.True(m_manager.IsValidPacket());
            m_manager.Send(new Send_Msg_C_DelMsg());
            Assert.False(m_manager.IsValidPacket());

            m_manager.ClearBufferPacket();
            for (int i = 0; i < 3; i++)
                m_manager.Send(new Send_Msg_C_DelMsg());
            Assert.True(m_manager.IsValidPacket());
            m_manager.Send(new Send_Msg_C_DelMsg());
            Assert.False(m_manager.IsValidPacket());
        }

        [Fact]
        public void SendBufferPacket_ResendsAfterReconnect_ClearBufferPacketDrops()
        {
            Assert.False(m_manager.Send(new Send_Msg_C_PurchaseGem()));
            Assert.False(m_manager.Send(new Send_Msg_C_DelMsg()));
            // While disconnected, SendBufferPacket returns false and keeps both requests.
            Assert.False(m_manager.SendBufferPacket());
            Assert.Equal(2, m_manager.listPacketCnt);

            Assert.True(m_manager.Connect("127.0.0.1", m_server.nPort));
            // Once connected, the resend empties the buffer at once, and the echoes arrive in the
            // original order.
            Assert.True(m_manager.SendBufferPacket());
            Assert.Equal(0, m_manager.listPacketCnt);
            RunUntil(3);
            Assert.Equal(new[] { "OnConnect", "PurchaseGem", "DelMsg" }, m_listener.listEvents);

            m_manager.Shutdown();
            m_manager.Send(new Send_Msg_C_PurchaseGem());
            m_manager.ClearBufferPacket();
            Assert.Equal(0, m_manager.listPacketCnt);
            // An empty buffer makes SendBufferPacket return true even without a connection.
            Assert.True(m_manager.SendBufferPacket());
        }

        [Fact]
        public void Shutdown_AndServerClose_EndTheConnection()
        {
            Assert.True(m_manager.Connect("127.0.0.1", m_server.nPort));
            m_manager.Shutdown();
            // Shutdown clears IsConnected right away, while OnShutdown is reported only on the
            // next Run.
            Assert.False(m_manager.IsConnected());
            m_manager.Run();
            Assert.Equal(new[] { "OnConnect", "OnShutdown" }, m_listener.listEvents);

            Assert.True(m_manager.Connect("127.0.0.1", m_server.nPort));
            // Stopping the server closes its client sockets; the manager reports this as
            // OnDisconnect, not OnShutdown.
            m_server.Stop();
            RunUntil(4);
            Assert.Equal(new[] { "OnConnect", "OnShutdown", "OnConnect", "OnDisconnect" }, m_listener.listEvents);
            Assert.False(m_manager.IsConnected());
        }
    }
}
