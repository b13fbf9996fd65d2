using System;
using System.Collections.Generic;
using ProtoBuf;

namespace obdelin
{
  /// <summary>
  /// A row that nothing reads field by field yet; every field it carries is kept as extension data.
  /// </summary>
  [Serializable, ProtoContract(Name=@"CONFIG_ADVENTURE")]
  public class CONFIG_ADVENTURE : IExtensible
  {
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [Serializable, ProtoContract(Name=@"CONFIG_ADVENTURE_ARRAY")]
  public class CONFIG_ADVENTURE_ARRAY : IExtensible
  {
    private IExtension extensionObject;
    
    private readonly List<CONFIG_ADVENTURE> _items = new List<CONFIG_ADVENTURE>();
    [ProtoMember(1, Name=@"items", DataFormat=global::ProtoBuf.DataFormat.Default)]
    public List<CONFIG_ADVENTURE> items
    {
      get { return _items; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}
