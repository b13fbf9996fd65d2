/*
 * Defines, for protobuf-net, a record of three optional text fields under tags 1 to 3, and a
 * wrapper whose tag-1 list holds such records. Every value, acter included, is text, so comparing
 * it with a number needs a conversion by the caller. Unknown tags survive in each class's
 * extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace obdelin
{
  /// <summary>
  /// A visiting seller, keyed by its actor id kept as text.
  /// </summary>
  [Serializable, ProtoContract(Name=@"CONFIG_NPCSELLER")]
  public class CONFIG_NPCSELLER : IExtensible
  {
    /// <summary>
    /// Tag 1; an empty acter is not written, so a record without it and one with "" read back the
    /// same.
    /// </summary>
    private string _acter = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(1, IsRequired = false, Name=@"acter", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string acter
    {
      get { return _acter; }
      set { _acter = value; }
    }
    private string _atknum = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(2, IsRequired = false, Name=@"atknum", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string atknum
    {
      get { return _atknum; }
      set { _atknum = value; }
    }
    private string _brows = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(3, IsRequired = false, Name=@"brows", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string brows
    {
      get { return _brows; }
      set { _brows = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [Serializable, ProtoContract(Name=@"CONFIG_NPCSELLER_ARRAY")]
  public class CONFIG_NPCSELLER_ARRAY : IExtensible
  {
    private IExtension extensionObject;
    
    /// <summary>
    /// Created once with the wrapper and never replaced, so a reference to items stays valid when
    /// more data is deserialized into this instance.
    /// </summary>
    private readonly List<CONFIG_NPCSELLER> _items = new List<CONFIG_NPCSELLER>();
    [ProtoMember(1, Name=@"items", DataFormat=global::ProtoBuf.DataFormat.Default)]
    public List<CONFIG_NPCSELLER> items
    {
      get { return _items; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}
