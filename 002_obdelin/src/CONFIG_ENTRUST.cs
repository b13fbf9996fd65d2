using System;
using System.Collections.Generic;
using ProtoBuf;

namespace obdelin
{
  /// <summary>
  /// A row that nothing reads field by field yet; every field it carries is kept as extension data.
  /// </summary>
  [Serializable, ProtoContract(Name=@"CONFIG_ENTRUST")]
  public class CONFIG_ENTRUST : IExtensible
  {
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [Serializable, ProtoContract(Name=@"CONFIG_ENTRUST_ARRAY")]
  public class CONFIG_ENTRUST_ARRAY : IExtensible
  {
    private IExtension extensionObject;
    
    private readonly List<CONFIG_ENTRUST> _items = new List<CONFIG_ENTRUST>();
    [ProtoMember(1, Name=@"items", DataFormat=global::ProtoBuf.DataFormat.Default)]
    public List<CONFIG_ENTRUST> items
    {
      get { return _items; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}
