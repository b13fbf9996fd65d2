/*
 * Holds one capacity record: a required integer id and two pairs of strings, each an optional need
 * value followed by a required capacity value. A wrapper lists these records under field 1 for
 * protobuf-net. Optional strings default to "" and are omitted when empty, while the required ones
 * are always emitted. Unknown fields are kept per object for round trips.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace obdelin
{
  [Serializable, ProtoContract(Name=@"CONFIG_CAPACITY")]
  public class CONFIG_CAPACITY : IExtensible
  {
    private int _id;
    /// <summary>
    /// Required int id, written even when 0.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private string _need1 = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(2, IsRequired = false, Name=@"need1", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string need1
    {
      get { return _need1; }
      set { _need1 = value; }
    }
    /// <summary>
    /// Required and with no initializer, so unlike need1 it starts as null rather than "". Having
    /// no DefaultValue, it is written even when empty.
    /// </summary>
    private string _capacity1;
    [ProtoMember(3, IsRequired = true, Name=@"capacity1", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string capacity1
    {
      get { return _capacity1; }
      set { _capacity1 = value; }
    }
    /// <summary>
    /// Fields come in need/capacity pairs: 2–3 for the first pair, 4–5 for the second.
    /// </summary>
    private string _need2 = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(4, IsRequired = false, Name=@"need2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string need2
    {
      get { return _need2; }
      set { _need2 = value; }
    }
    private string _capacity2;
    [ProtoMember(5, IsRequired = true, Name=@"capacity2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string capacity2
    {
      get { return _capacity2; }
      set { _capacity2 = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [Serializable, ProtoContract(Name=@"CONFIG_CAPACITY_ARRAY")]
  public class CONFIG_CAPACITY_ARRAY : IExtensible
  {
    private IExtension extensionObject;
    
    private readonly List<CONFIG_CAPACITY> _items = new List<CONFIG_CAPACITY>();
    [ProtoMember(1, Name=@"items", DataFormat=global::ProtoBuf.DataFormat.Default)]
    public List<CONFIG_CAPACITY> items
    {
      get { return _items; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}
