/*
 * Defines, for protobuf-net, a record with a required integer id and four text fields under tags 2
 * to 5, plus a wrapper whose tag-1 list collects such records in stream order. numg and numbg are
 * kept as strings, so any number they hold must be parsed by whoever reads them. Unknown tags are
 * kept per record in the extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace obdelin
{
  /// <summary>
  /// The nature table, laid out like CONFIG_RANK: the natures in g and bg raise attack by numg and numbg.
  /// </summary>
  [Serializable, ProtoContract(Name=@"CONFIG_NATURE")]
  public class CONFIG_NATURE : IExtensible
  {
    /// <summary>
    /// Required, so it is written even when 0; the four strings are optional and skipped while
    /// equal to "".
    /// </summary>
    private int _id;
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private string _g = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(2, IsRequired = false, Name=@"g", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string g
    {
      get { return _g; }
      set { _g = value; }
    }
    /// <summary>
    /// Tag 3 is length-delimited: the value "15" is written as key 0x1A (3&lt;&lt;3 | 2), length
    /// 0x02, then the two characters' UTF-8 bytes.
    /// </summary>
    private string _numg = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(3, IsRequired = false, Name=@"numg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string numg
    {
      get { return _numg; }
      set { _numg = value; }
    }
    private string _bg = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(4, IsRequired = false, Name=@"bg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string bg
    {
      get { return _bg; }
      set { _bg = value; }
    }
    private string _numbg = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(5, IsRequired = false, Name=@"numbg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string numbg
    {
      get { return _numbg; }
      set { _numbg = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [Serializable, ProtoContract(Name=@"CONFIG_NATURE_ARRAY")]
  public class CONFIG_NATURE_ARRAY : IExtensible
  {
    private IExtension extensionObject;
    
    /// <summary>
    /// Each row is written as its own tag-1 entry, so an empty list writes nothing and reads back
    /// empty, not null.
    /// </summary>
    private readonly List<CONFIG_NATURE> _items = new List<CONFIG_NATURE>();
    [ProtoMember(1, Name=@"items", DataFormat=global::ProtoBuf.DataFormat.Default)]
    public List<CONFIG_NATURE> items
    {
      get { return _items; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}
