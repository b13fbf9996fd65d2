using System.IO;
using com.rg;
using ProtoBuf;
using ProtoBuf.Meta;

public class DataTable<T> where T : new()
{
    public DataTable() { }

    /// <summary>
    /// Reads the whole byte array as one protobuf-encoded T.
    /// </summary>
    public T Load(byte[] bytes)
    {
        MemoryStream maps = new MemoryStream(bytes);
        ProtobufSerializer local = new ProtobufSerializer();
        object obj2 = ((TypeModel)local).Deserialize(maps, null, typeof(T));
        return (T)obj2;
    }
}
