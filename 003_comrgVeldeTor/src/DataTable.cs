/*
 * Deserializes a protobuf byte array into a new instance of T by passing the stream and typeof(T)
 * to ProtobufSerializer.
 */
using System.IO;
using com.rg;
using ProtoBuf;

public class DataTable<T> where T : new()
{
    public DataTable() { }

    public T Load(byte[] bytes)
    {
        MemoryStream stream = new MemoryStream(bytes);
        ProtobufSerializer serializer = new ProtobufSerializer();
        return (T)serializer.Deserialize(stream, null, typeof(T));
    }
}
