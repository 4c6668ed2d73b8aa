/*
 * Drives the client library from the command line: it connects to ADDRESS and PORT, sends three
 * requests, and calls Run until the listener has counted three answers or five seconds have
 * passed, then prints the manager's counters and shuts down.
 */
using System;
using System.Threading;
using MessageDef;

namespace gdclient
{
    /// <summary>
    /// Connects to a game server, sends a few requests and prints what comes back.
    /// Usage: Example ADDRESS PORT
    /// </summary>
    class Program
    {
        /// <summary>
        /// Prints each event it is handed; only the three Recv overloads for the requests sent
        /// below raise nAnswers.
        /// </summary>
        class PrintingListener : INetworkEventListener
        {
            public int nAnswers;

            public override void OnConnect() { Console.WriteLine("OnConnect"); }
            public override void OnConnectTimeout() { Console.WriteLine("OnConnectTimeout"); }
            public override void OnDisconnect() { Console.WriteLine("OnDisconnect"); }
            public override void OnShutdown() { Console.WriteLine("OnShutdown"); }
            /// <summary>
            /// Casting back to NET_ERROR prints a known code by name, such as
            /// eError_Exception_Socket for 1.
            /// </summary>
            public override void OnError(int nError) { Console.WriteLine("OnError " + (NetDefine.NET_ERROR)nError); }
            public override void Recv(Recv_Msg_C_Login data) { Console.WriteLine("Recv Msg_C_Login"); nAnswers++; }
            public override void Recv(Recv_Msg_C_GetPlayerInfo data) { Console.WriteLine("Recv Msg_C_GetPlayerInfo"); nAnswers++; }
            public override void Recv(Recv_Msg_C_PurchaseGem data) { Console.WriteLine("Recv Msg_C_PurchaseGem"); nAnswers++; }
        }

        static int Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: Example ADDRESS PORT");
                // Exit codes: 2 for bad usage, 1 for a failed connect, 0 otherwise.
                return 2;
            }
            string strIP = args[0];
            int nPort = int.Parse(args[1]);

            NetworkManager manager = new NetworkManager();
            PrintingListener listener = new PrintingListener();
            manager.SetEventListener(listener);

            bool bConnected = strIP.Contains(":") ? manager.ConnectForIpv6(strIP, nPort) : manager.Connect(strIP, nPort);
            // Run comes before the failure return so an OnError or OnConnectTimeout queued by a
            // failed connect still gets printed.
            manager.Run();
            if (bConnected == false)
                return 1;

            // Login and GetPlayerInfo are sent without buffering; PurchaseGem stays buffered until
            // its answer comes.
            manager.Send(new Send_Msg_C_Login());
            manager.Send(new Send_Msg_C_GetPlayerInfo());
            manager.Send(new Send_Msg_C_PurchaseGem());
            Console.WriteLine("buffered after sending: " + manager.listPacketCnt);

            DateTime end = DateTime.Now.AddSeconds(5);
            // With 10 ms sleeps the wait is at most about 500 passes.
            while (listener.nAnswers < 3 && DateTime.Now < end)
            {
                manager.Run();
                Thread.Sleep(10);
            }

            Console.WriteLine("listPacketCnt " + manager.listPacketCnt);
            Console.WriteLine("nPacketIndex " + manager.nPacketIndex);
            Console.WriteLine("nCompletedPacketIndex " + manager.nCompletedPacketIndex);
            Console.WriteLine("lTextTick " + manager.lTextTick);

            manager.Shutdown();
            // This last Run delivers the OnShutdown that Shutdown queues.
            manager.Run();
            return 0;
        }
    }
}
