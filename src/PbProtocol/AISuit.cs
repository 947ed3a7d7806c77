/*
 * Holds six cosmetic item ids for one AI player as a protobuf-net contract, so the object can be
 * serialized and read back by tag number. Each int property has a fixed tag from 1 to 6 and is
 * written as a varint. A property left at its default of 0 is not written, so a missing field
 * reads back as 0. Fields with tags this class does not map are kept in the extension object, so a
 * message read and written through this class keeps them.
 */
#region Designer generated code

using pb = global::ProtoBuf;
namespace PbProtocol {

  #region Messages
  /// <summary>
  /// AI用皮肤配置
  /// </summary>
  [global::System.Serializable]
  [pb::ProtoContract(Name = "AISuit")]
  public class AISuit : pb::IExtensible {
    private pb::IExtension extensionObject;

    public AISuit() {
    }

    /// <summary>
    /// protobuf-net calls this to reach the store for unmapped fields. With createIfMissing true,
    /// the store is created in extensionObject on first use; with false, the call can return null
    /// while nothing has been stored.
    /// </summary>
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) {
      return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    private int skinId_;
    /// <summary>
    ///皮肤id
    /// </summary>
    [pb::ProtoMember(1, IsRequired = false, Name = "SkinId", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(0)]
    public int SkinId {
      get { return skinId_; }
      set {
        skinId_ = value;
      }
    }

    private int wingId_;
    /// <summary>
    /// The tag number, not the property name, identifies the field on the wire. Renumbering a tag
    /// makes earlier data load into a different property or into the extension store.
    /// </summary>
    [pb::ProtoMember(2, IsRequired = false, Name = "WingId", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(0)]
    public int WingId {
      get { return wingId_; }
      set {
        wingId_ = value;
      }
    }

    private int neckId_;
    [pb::ProtoMember(3, IsRequired = false, Name = "NeckId", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(0)]
    public int NeckId {
      get { return neckId_; }
      set {
        neckId_ = value;
      }
    }

    private int tailId_;
    [pb::ProtoMember(4, IsRequired = false, Name = "TailId", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(0)]
    public int TailId {
      get { return tailId_; }
      set {
        tailId_ = value;
      }
    }

    private int accId_;
    [pb::ProtoMember(5, IsRequired = false, Name = "AccId", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(0)]
    public int AccId {
      get { return accId_; }
      set {
        accId_ = value;
      }
    }

    private int deathId_;
    [pb::ProtoMember(6, IsRequired = false, Name = "DeathId", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(0)]
    public int DeathId {
      get { return deathId_; }
      set {
        deathId_ = value;
      }
    }
  }

  #endregion
}

#endregion Designer generated code
