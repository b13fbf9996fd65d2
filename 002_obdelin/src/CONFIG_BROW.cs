/*
 * Maps one protobuf message holding an int id and six text fields onto a class, plus a wrapper
 * message whose field 1 repeats those rows so a whole table loads in one deserialize call. On
 * write, members go out in field-number order: id every time, and each string only when it differs
 * from its empty default. On read, each field present calls its setter and absent ones keep their
 * initializers. Field numbers not declared here land in the extension object and are written back
 * on save, so extra columns survive a load-and-save round trip.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace obdelin
{
  /// <summary>
  /// A face row: the mouth and eye sprites with their flip and position, as the actor row keeps them.
  /// </summary>
  [Serializable, ProtoContract(Name=@"CONFIG_BROW")]
  public class CONFIG_BROW : IExtensible
  {
    private int _id;
    /// <summary>
    /// Required and encoded as a twos-complement varint, so id is written even at 0, as one tag
    /// byte plus one value byte; a negative id is sign-extended to 64 bits and takes ten bytes.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private string _mouth = "";
    /// <summary>
    /// An empty mouth is not written at all; a null one is skipped too and reads back as the empty
    /// initializer, so null never survives a round trip.
    /// </summary>
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(2, IsRequired = false, Name=@"mouth", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string mouth
    {
      get { return _mouth; }
      set { _mouth = value; }
    }
    private string _flipm = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(3, IsRequired = false, Name=@"flipm", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string flipm
    {
      get { return _flipm; }
      set { _flipm = value; }
    }
    private string _positionm = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(4, IsRequired = false, Name=@"positionm", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string positionm
    {
      get { return _positionm; }
      set { _positionm = value; }
    }
    private string _eye = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(5, IsRequired = false, Name=@"eye", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string eye
    {
      get { return _eye; }
      set { _eye = value; }
    }
    private string _flipe = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(6, IsRequired = false, Name=@"flipe", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string flipe
    {
      get { return _flipe; }
      set { _flipe = value; }
    }
    private string _positione = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(7, IsRequired = false, Name=@"positione", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string positione
    {
      get { return _positione; }
      set { _positione = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [Serializable, ProtoContract(Name=@"CONFIG_BROW_ARRAY")]
  public class CONFIG_BROW_ARRAY : IExtensible
  {
    private IExtension extensionObject;
    
    private readonly List<CONFIG_BROW> _items = new List<CONFIG_BROW>();
    [ProtoMember(1, Name=@"items", DataFormat=global::ProtoBuf.DataFormat.Default)]
    public List<CONFIG_BROW> items
    {
      get { return _items; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}
