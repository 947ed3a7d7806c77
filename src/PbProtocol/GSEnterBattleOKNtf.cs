/*
 * Declares an otherwise empty protobuf-net message whose only field, dummy, is omitted while it is
 * 0, plus an extension slot that keeps unknown fields through a round trip.
 */
using ProtoBuf;

namespace PbProtocol {
  [ProtoContract(Name = @"GSEnterBattleOKNtf")]
  [System.Serializable]
  public class GSEnterBattleOKNtf : IExtensible {
    private int _dummy;

    [ProtoMember(1, IsRequired = false, Name = @"dummy",
               DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int dummy {
      get { return _dummy; }
      set { _dummy = value; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

  }
}
