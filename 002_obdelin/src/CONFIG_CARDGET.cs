/*
 * Defines one row of five required integers, an id followed by gold, gold10, gem and gem10, plus a
 * wrapper listing rows under field 1, serialized by protobuf-net. All values use varint
 * TwosComplement encoding, so small non-negative numbers take one byte and a negative one takes
 * ten.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace obdelin
{
  [Serializable, ProtoContract(Name=@"CONFIG_CARDGET")]
  public class CONFIG_CARDGET : IExtensible
  {
    private int _id;
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    
    /// <summary>
    /// Every member is a required int with no DefaultValue, so all five are written even when zero.
    /// A row of zeros still costs ten bytes: one tag byte and one value byte per field.
    /// </summary>
    private int _gold;
    [ProtoMember(2, IsRequired = true, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int gold
    {
      get { return _gold; }
      set { _gold = value; }
    }
    
    /// <summary>
    /// An int at field number 3, unrelated to the string gold10 in CONFIG_BUILDLV, which is field
    /// 30.
    /// </summary>
    private int _gold10;
    [ProtoMember(3, IsRequired = true, Name=@"gold10", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int gold10
    {
      get { return _gold10; }
      set { _gold10 = value; }
    }
    
    private int _gem;
    [ProtoMember(4, IsRequired = true, Name=@"gem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int gem
    {
      get { return _gem; }
      set { _gem = value; }
    }
    
    private int _gem10;
    [ProtoMember(5, IsRequired = true, Name=@"gem10", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int gem10
    {
      get { return _gem10; }
      set { _gem10 = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [Serializable, ProtoContract(Name=@"CONFIG_CARDGET_ARRAY")]
  public class CONFIG_CARDGET_ARRAY : IExtensible
  {
    private IExtension extensionObject;
    
    private readonly List<CONFIG_CARDGET> _items = new List<CONFIG_CARDGET>();
    [ProtoMember(1, Name=@"items", DataFormat=global::ProtoBuf.DataFormat.Default)]
    public List<CONFIG_CARDGET> items
    {
      get { return _items; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}
