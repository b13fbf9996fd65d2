/*
 * Wraps a single optional text id per row, plus a list message of such rows under field 1; every
 * other field in the data passes through the extension object unchanged.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace obdelin
{
  /// <summary>
  /// A maze event row. Its id is text; lookups parse it.
  /// </summary>
  [Serializable, ProtoContract(Name=@"CONFIG_EVENT")]
  public class CONFIG_EVENT : IExtensible
  {
    private string _id = "";
    /// <summary>
    /// id is optional with default "", so an event with an empty id writes zero bytes and an
    /// all-default row serializes as an empty message.
    /// </summary>
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string id
    {
      get { return _id; }
      set { _id = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [Serializable, ProtoContract(Name=@"CONFIG_EVENT_ARRAY")]
  public class CONFIG_EVENT_ARRAY : IExtensible
  {
    private IExtension extensionObject;
    
    private readonly List<CONFIG_EVENT> _items = new List<CONFIG_EVENT>();
    [ProtoMember(1, Name=@"items", DataFormat=global::ProtoBuf.DataFormat.Default)]
    public List<CONFIG_EVENT> items
    {
      get { return _items; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}
