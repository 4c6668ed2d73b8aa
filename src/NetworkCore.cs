using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace gdclient
{
    /// <summary>
    /// The TCP layer under NetworkManager. A receive thread cuts whole frames (header, then the
    /// payload size it names) and queues them with the connection events; Run hands everything
    /// queued to the listener on the calling thread. A frame whose id matches a recorded send
    /// confirms the oldest such send before the listener sees it.
    /// </summary>
    public class NetworkCore
    {
        const int CONNECT_TIMEOUT_MS = 5000;

        /// <summary>
        /// One send waiting for its answer: the answer comes under the same message id.
        /// </summary>
        class SentInfo
        {
            public int nIndex;
            public int nId;
            public long lSendTick;
        }

        public int nCompletedPacketIndex
        {
            get { return m_nCompletedPacketIndex; }
        }
        /// <summary>
        /// DateTime ticks from the send of the last confirmed packet to its answer.
        /// </summary>
        public long lTextTick
        {
            get { return m_lTextTick; }
        }

        int m_nHeaderSize;
        int m_nCompletedPacketIndex;
        long m_lTextTick;
        INetworkEventListener m_eventListener;
        Action<int> m_completedPacketCallback;

        // m_lock guards the socket, the queue and the send records, which the receive thread
        // touches too.
        readonly object m_lock = new object();
        Socket m_socket;
        Thread m_recvThread;
        volatile bool m_bConnected;
        Queue<Action> m_queue = new Queue<Action>();
        List<SentInfo> m_listSent = new List<SentInfo>();

        public NetworkCore(int nHeaderSize)
        {
            m_nHeaderSize = nHeaderSize;
        }

        public void SetEventListener(INetworkEventListener eventListener)
        {
            m_eventListener = eventListener;
        }

        public void SetCompletedPacketCallback(Action<int> completedPacketCallback)
        {
            m_completedPacketCallback = completedPacketCallback;
        }

        public bool Connect(string strIP, int nPort)
        {
            return Connect(AddressFamily.InterNetwork, strIP, nPort);
        }

        public bool ConnectForIpv6(string strIP, int nPort)
        {
            return Connect(AddressFamily.InterNetworkV6, strIP, nPort);
        }

        bool Connect(AddressFamily family, string strIP, int nPort)
        {
            IPAddress address;
            if (IPAddress.TryParse(strIP, out address) == false || address.AddressFamily != family)
            {
                Post(() => m_eventListener?.OnError((int)NetDefine.NET_ERROR.eError_Exception_Socket));
                return false;
            }

            Socket socket = new Socket(family, SocketType.Stream, ProtocolType.Tcp);
            try
            {
                IAsyncResult result = socket.BeginConnect(address, nPort, null, null);
                if (result.AsyncWaitHandle.WaitOne(CONNECT_TIMEOUT_MS) == false)
                {
                    socket.Close();
                    Post(() => m_eventListener?.OnConnectTimeout());
                    return false;
                }
                socket.EndConnect(result);
            }
            catch (SocketException)
            {
                socket.Close();
                Post(() => m_eventListener?.OnError((int)NetDefine.NET_ERROR.eError_Exception_Socket));
                return false;
            }

            lock (m_lock)
            {
                m_socket = socket;
                m_bConnected = true;
                m_queue.Enqueue(() => m_eventListener?.OnConnect());
            }
            m_recvThread = new Thread(RecvThread);
            m_recvThread.IsBackground = true;
            m_recvThread.Start(socket);
            return true;
        }

        public bool IsConnected()
        {
            return m_bConnected;
        }

        /// <summary>
        /// Writes the header and the first nSize bytes of byData, and records the send under the
        /// header's id (bytes 4-7) so that its answer can confirm nPacketIndex.
        /// </summary>
        public bool Send(byte[] byHeader, byte[] byData, int nSize, int nPacketIndex)
        {
            Socket socket = m_socket;
            if (socket == null || m_bConnected == false)
                return false;

            try
            {
                socket.Send(byHeader);
                socket.Send(byData, 0, nSize, SocketFlags.None);
            }
            catch (Exception e) when (e is SocketException || e is ObjectDisposedException)
            {
                Post(() => m_eventListener?.OnError((int)NetDefine.NET_ERROR.eError_Exception_Socket));
                return false;
            }

            SentInfo info = new SentInfo();
            info.nIndex = nPacketIndex;
            info.nId = BitConverter.ToInt32(byHeader, 4);
            info.lSendTick = DateTime.Now.Ticks;
            lock (m_lock)
                m_listSent.Add(info);
            return true;
        }

        /// <summary>
        /// Called by the game every frame: hands all that is queued, in arrival order, to the
        /// listener on this thread.
        /// </summary>
        public void Run()
        {
            while (true)
            {
                Action action;
                lock (m_lock)
                {
                    if (m_queue.Count == 0)
                        return;
                    action = m_queue.Dequeue();
                }
                action();
            }
        }

        public void Shutdown()
        {
            Socket socket;
            lock (m_lock)
            {
                socket = m_socket;
                m_socket = null;
                m_bConnected = false;
                m_listSent.Clear();
            }
            if (socket != null)
            {
                try
                {
                    socket.Shutdown(SocketShutdown.Both);
                }
                catch (SocketException)
                {
                }
                socket.Close();
                m_recvThread.Join();
            }
            Post(() => m_eventListener?.OnShutdown());
        }

        void Post(Action action)
        {
            lock (m_lock)
                m_queue.Enqueue(action);
        }

        /// <summary>
        /// Confirms the oldest send recorded under this frame's id, if any, then hands the frame to
        /// the listener.
        /// </summary>
        void OnFrame(byte[] byFrame)
        {
            int nId = BitConverter.ToInt32(byFrame, 4);
            SentInfo info = null;
            lock (m_lock)
            {
                int i = m_listSent.FindIndex(x => x.nId == nId);
                if (0 <= i)
                {
                    info = m_listSent[i];
                    m_listSent.RemoveAt(i);
                }
            }
            if (info != null)
            {
                m_nCompletedPacketIndex = info.nIndex;
                m_lTextTick = DateTime.Now.Ticks - info.lSendTick;
                m_completedPacketCallback?.Invoke(info.nIndex);
            }
            m_eventListener?.OnRecvPacket(byFrame);
        }

        void RecvThread(object state)
        {
            Socket socket = (Socket)state;
            try
            {
                byte[] byHeader = new byte[m_nHeaderSize];
                while (Receive(socket, byHeader, 0, m_nHeaderSize))
                {
                    int nSize = BitConverter.ToInt32(byHeader, 0);
                    byte[] byFrame = new byte[m_nHeaderSize + nSize];
                    Buffer.BlockCopy(byHeader, 0, byFrame, 0, m_nHeaderSize);
                    if (Receive(socket, byFrame, m_nHeaderSize, nSize) == false)
                        break;
                    Post(() => OnFrame(byFrame));
                }
            }
            catch (Exception)
            {
                // A failed read, or a header whose size no frame can have, ends the connection.
            }

            lock (m_lock)
            {
                // After our own Shutdown m_socket no longer holds this socket and nothing follows.
                if (m_socket != socket)
                    return;
                m_socket = null;
                m_bConnected = false;
                m_listSent.Clear();
                m_queue.Enqueue(() => m_eventListener?.OnDisconnect());
            }
            socket.Close();
        }

        /// <summary>
        /// Reads exactly nCount bytes; false when the server closed the connection first.
        /// </summary>
        static bool Receive(Socket socket, byte[] byBuffer, int nOffset, int nCount)
        {
            while (0 < nCount)
            {
                int nRead = socket.Receive(byBuffer, nOffset, nCount, SocketFlags.None);
                if (nRead == 0)
                    return false;
                nOffset += nRead;
                nCount -= nRead;
            }
            return true;
        }
    }
}
