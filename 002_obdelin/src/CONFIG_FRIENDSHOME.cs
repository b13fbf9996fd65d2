using System;
using System.Collections.Generic;
using ProtoBuf;

namespace obdelin
{
  /// <summary>
  /// A row that nothing reads field by field yet; every field it carries is kept as extension data.
  /// </summary>
  [Serializable, ProtoContract(Name=@"CONFIG_FRIENDSHOME")]
  public class CONFIG_FRIENDSHOME : IExtensible
  {
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [Serializable, ProtoContract(Name=@"CONFIG_FRIENDSHOME_ARRAY")]
  public class CONFIG_FRIENDSHOME_ARRAY : IExtensible
  {
    private IExtension extensionObject;
    
    private readonly List<CONFIG_FRIENDSHOME> _items = new List<CONFIG_FRIENDSHOME>();
    [ProtoMember(1, Name=@"items", DataFormat=global::ProtoBuf.DataFormat.Default)]
    public List<CONFIG_FRIENDSHOME> items
    {
      get { return _items; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}
