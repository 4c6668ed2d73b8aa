namespace gdclient
{
    public class NetDefine
    {
        /// <summary>
        /// Error codes handed to INetworkEventListener.OnError, cast to int.
        /// </summary>
        public enum NET_ERROR
        {
            // A frame that cannot be decoded: too short, a size past its end, or an unknown id.
            eError_Exception_Protocol,
            // A connect that was refused or given an address that does not parse, or a failed write.
            eError_Exception_Socket,
        }
    }
}
