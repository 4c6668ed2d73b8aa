using System.IO;

namespace gdclient
{
    /// <summary>
    /// The protobuf-net calls the message payloads go through.
    /// </summary>
    public static class GDProtoBuf
    {
        public static void Serialize<T>(Stream stream, T data)
        {
            ProtoBuf.Serializer.Serialize<T>(stream, data);
        }

        public static T Deserialize<T>(Stream stream)
        {
            return ProtoBuf.Serializer.Deserialize<T>(stream);
        }
    }
}
