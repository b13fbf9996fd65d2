/*
 * Wraps a list of CONFIG_BUILD records as repeated field 1 of a single protobuf-net message. The
 * list is get-only and filled in place when reading, and unrecognised fields are kept for writing
 * back.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace obdelin
{
  [Serializable, ProtoContract(Name=@"CONFIG_BUILD_ARRAY")]
  public class CONFIG_BUILD_ARRAY : IExtensible
  {
    private IExtension extensionObject;
    
    private readonly List<CONFIG_BUILD> _items = new List<CONFIG_BUILD>();
    [ProtoMember(1, Name=@"items", DataFormat=global::ProtoBuf.DataFormat.Default)]
    public List<CONFIG_BUILD> items
    {
      get { return _items; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}
