using System;
using System.Collections.Generic;
using ProtoBuf;

namespace obdelin
{
  /// <summary>
  /// A row that nothing reads field by field yet; every field it carries is kept as extension data.
  /// </summary>
  [Serializable, ProtoContract(Name=@"CONFIG_ADDMONEY")]
  public class CONFIG_ADDMONEY : IExtensible
  {
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [Serializable, ProtoContract(Name=@"CONFIG_ADDMONEY_ARRAY")]
  public class CONFIG_ADDMONEY_ARRAY : IExtensible
  {
    private IExtension extensionObject;
    
    private readonly List<CONFIG_ADDMONEY> _items = new List<CONFIG_ADDMONEY>();
    [ProtoMember(1, Name=@"items", DataFormat=global::ProtoBuf.DataFormat.Default)]
    public List<CONFIG_ADDMONEY> items
    {
      get { return _items; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}
