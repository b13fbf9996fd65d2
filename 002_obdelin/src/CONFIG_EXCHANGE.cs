using System;
using System.Collections.Generic;
using ProtoBuf;

namespace obdelin
{
  /// <summary>
  /// A row that nothing reads field by field yet; every field it carries is kept as extension data.
  /// </summary>
  [Serializable, ProtoContract(Name=@"CONFIG_EXCHANGE")]
  public class CONFIG_EXCHANGE : IExtensible
  {
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [Serializable, ProtoContract(Name=@"CONFIG_EXCHANGE_ARRAY")]
  public class CONFIG_EXCHANGE_ARRAY : IExtensible
  {
    private IExtension extensionObject;
    
    private readonly List<CONFIG_EXCHANGE> _items = new List<CONFIG_EXCHANGE>();
    [ProtoMember(1, Name=@"items", DataFormat=global::ProtoBuf.DataFormat.Default)]
    public List<CONFIG_EXCHANGE> items
    {
      get { return _items; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}
