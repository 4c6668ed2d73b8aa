// A stand-in for the game's server, which is not rebuilt here: it accepts any number of clients and
// answers each frame it receives with a frame of the same id and the same payload.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace gdclient
{
    public class GameServer
    {
        const int HEADER_SIZE = 8;

        TcpListener m_listener;
        List<TcpClient> m_listClients = new List<TcpClient>();

        public GameServer(IPAddress address, int nPort)
        {
            m_listener = new TcpListener(address, nPort);
        }

        /// <summary>
        /// The port listened on, which the system picks when 0 was given.
        /// </summary>
        public int nPort
        {
            get { return ((IPEndPoint)m_listener.LocalEndpoint).Port; }
        }

        public void Start()
        {
            m_listener.Start();
            new Thread(AcceptThread) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Stops listening and closes every client's connection.
        /// </summary>
        public void Stop()
        {
            m_listener.Stop();
            lock (m_listClients)
            {
                foreach (TcpClient client in m_listClients)
                    client.Close();
                m_listClients.Clear();
            }
        }

        void AcceptThread()
        {
            try
            {
                while (true)
                {
                    TcpClient client = m_listener.AcceptTcpClient();
                    lock (m_listClients)
                        m_listClients.Add(client);
                    new Thread(() => Echo(client)) { IsBackground = true }.Start();
                }
            }
            catch (Exception e) when (e is SocketException || e is InvalidOperationException)
            {
                // Stop ended the listener.
            }
        }

        void Echo(TcpClient client)
        {
            try
            {
                NetworkStream stream = client.GetStream();
                byte[] byHeader = new byte[HEADER_SIZE];
                while (Read(stream, byHeader))
                {
                    byte[] byData = new byte[BitConverter.ToInt32(byHeader, 0)];
                    if (Read(stream, byData) == false)
                        break;
                    stream.Write(byHeader, 0, byHeader.Length);
                    stream.Write(byData, 0, byData.Length);
                }
            }
            catch (Exception)
            {
                // A failed read or write, or a size no frame can have, ends this client.
            }
            lock (m_listClients)
                m_listClients.Remove(client);
            client.Close();
        }

        static bool Read(NetworkStream stream, byte[] byBuffer)
        {
            int nOffset = 0;
            while (nOffset < byBuffer.Length)
            {
                int nRead = stream.Read(byBuffer, nOffset, byBuffer.Length - nOffset);
                if (nRead == 0)
                    return false;
                nOffset += nRead;
            }
            return true;
        }

        static int Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: GameServer ADDRESS PORT");
                return 2;
            }
            GameServer server = new GameServer(IPAddress.Parse(args[0]), int.Parse(args[1]));
            server.Start();
            Console.WriteLine("stand-in game server listening on " + server.m_listener.LocalEndpoint);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
