/*
 * Declares protobuf-net contracts for configuration notifications. Each one carries Reset and More
 * flags as unsigned varints, a Count, and a repeated list of entry messages: grade entries,
 * SessionName, MatchConfEntry or SessionMatchSortEntry. The entry classes are plain nested
 * messages with id, text, time or weight fields. The notifications hold the values as received and
 * do nothing with them. The lists are created at construction and have no setter, so deserializing
 * into a used instance appends rather than replaces.
 */
using ProtoBuf;
using System.Collections.Generic;

namespace PbProtocol {
  [ProtoContract(Name = @"CSGradeConfNtf")]
  [System.Serializable]
  public class CSGradeConfNtf : IExtensible {
    /// <summary>
    /// A uint with TwosComplement is written as a plain unsigned varint, and a 0 is skipped because
    /// of the DefaultValue attribute.
    /// </summary>
    private uint _Reset;

    [ProtoMember(1, IsRequired = false, Name = @"Reset",
               DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint Reset {
      get { return _Reset; }
      set { _Reset = value; }
    }

    /// <summary>
    /// Nothing ties Count to Array.Count. A sender must set both, and a receiver gets whatever
    /// value was sent.
    /// </summary>
    private int _Count;
    [ProtoMember(2, IsRequired = false, Name = @"Count",
               DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int Count {
      get { return _Count; }
      set { _Count = value; }
    }

    /// <summary>
    /// GradeConfEntry is written as a nested message under tag 3, once per element. With no entries
    /// the field is absent, and the list stays empty after reading.
    /// </summary>
    private readonly List<GradeConfEntry> _Array = new List<GradeConfEntry>();
    [ProtoMember(3, Name = @"Array",
      DataFormat = DataFormat.Default)]
    public List<GradeConfEntry> Array {
      get { return _Array; }
    }

    /// <summary>
    /// More sits at tag 4 here, after the list. In CSSessionNameNtf the same pair of flags uses
    /// tags 1 and 2 instead.
    /// </summary>
    private uint _More;

    [ProtoMember(4, IsRequired = false, Name = @"More",
               DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint More {
      get { return _More; }
      set { _More = value; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

  }

  /// <summary>
  /// Element type of CSSessionNameNtf.Entry: an id and a name together with two 64-bit time values.
  /// </summary>
  [ProtoContract(Name = @"SessionName")]
  [System.Serializable]
  public class SessionName : IExtensible {
    private int _Id;

    [ProtoMember(1, IsRequired = false, Name = @"Id",
               DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int Id {
      get { return _Id; }
      set { _Id = value; }
    }

    private string _Name = string.Empty;
    [ProtoMember(2, IsRequired = false, Name = @"Name",
               DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string Name {
      get { return _Name; }
      set { _Name = value; }
    }

    /// <summary>
    /// FixedSize writes the ulong as exactly 8 bytes under wire type 1, so the tag byte for field 3
    /// is (3 &lt;&lt; 3) | 1 = 25. A value of 0 is omitted altogether.
    /// </summary>
    private ulong _OpenTime;

    [ProtoMember(3, IsRequired = false, Name = @"OpenTime",
               DataFormat = DataFormat.FixedSize)]
    [System.ComponentModel.DefaultValue(default(ulong))]
    public ulong OpenTime {
      get { return _OpenTime; }
      set { _OpenTime = value; }
    }

    /// <summary>
    /// It has the same fixed 8-byte encoding as OpenTime under tag 4. The class does not check the
    /// order of OpenTime and CloseTime.
    /// </summary>
    private ulong _CloseTime;

    [ProtoMember(4, IsRequired = false, Name = @"CloseTime",
               DataFormat = DataFormat.FixedSize)]
    [System.ComponentModel.DefaultValue(default(ulong))]
    public ulong CloseTime {
      get { return _CloseTime; }
      set { _CloseTime = value; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

  }

  [ProtoContract(Name = @"CSSessionNameNtf")]
  [System.Serializable]
  public class CSSessionNameNtf : IExtensible {
    /// <summary>
    /// Both backing fields are declared together, but they map to separate tags, Reset = 1 and More
    /// = 2, which makes this layout differ from the other notifications in this file.
    /// </summary>
    private uint _Reset;
    private uint _More;

    [ProtoMember(1, IsRequired = false, Name = @"Reset",
               DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint Reset {
      get { return _Reset; }
      set { _Reset = value; }
    }

    [ProtoMember(2, IsRequired = false, Name = @"More",
               DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint More {
      get { return _More; }
      set { _More = value; }
    }

    private int _Count;

    [ProtoMember(3, IsRequired = false, Name = @"Count",
               DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int Count {
      get { return _Count; }
      set { _Count = value; }
    }

    /// <summary>
    /// The list is tag 4 here, not tag 3 as in CSGradeConfNtf, so a reader or writer for this
    /// message cannot share tag numbers with the others.
    /// </summary>
    private readonly List<SessionName> _Entry = new List<SessionName>();
    [ProtoMember(4, Name = @"Entry",
      DataFormat = DataFormat.Default)]
    public List<SessionName> Entry {
      get { return _Entry; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

  }

    /// <summary>
    /// Element type of CSMatchConfNtf.Array, made of an int id and three strings. Each string
    /// starts empty and is omitted while it stays empty.
    /// </summary>
    [ProtoContract(Name = @"MatchConfEntry")]
    [System.Serializable]
    public class MatchConfEntry : IExtensible {
        private int _Id;

        [ProtoMember(1, IsRequired = false, Name = @"Id",
                   DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int Id {
            get { return _Id; }
            set { _Id = value; }
        }

        private string _Name = string.Empty;
        [ProtoMember(2, IsRequired = false, Name = @"Name",
                   DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string Name {
            get { return _Name; }
            set { _Name = value; }
        }

        private string _Desc = string.Empty;
        [ProtoMember(3, IsRequired = false, Name = @"Desc",
                   DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string Desc {
            get { return _Desc; }
            set { _Desc = value; }
        }

        private string _IconPath = string.Empty;
        [ProtoMember(4, IsRequired = false, Name = @"IconPath",
                   DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string IconPath {
            get { return _IconPath; }
            set { _IconPath = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

    }

    /// <summary>
    /// Uses the same tag layout as CSGradeConfNtf, with Reset = 1, Count = 2, Array = 3 and More =
    /// 4, but its elements are MatchConfEntry messages.
    /// </summary>
    [ProtoContract(Name = @"CSMatchConfNtf")]
    [System.Serializable]
    public class CSMatchConfNtf : IExtensible {
        private uint _Reset;

        [ProtoMember(1, IsRequired = false, Name = @"Reset",
                   DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint Reset {
            get { return _Reset; }
            set { _Reset = value; }
        }

        private int _Count;
        [ProtoMember(2, IsRequired = false, Name = @"Count",
                   DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int Count {
            get { return _Count; }
            set { _Count = value; }
        }

        private readonly List<MatchConfEntry> _Array = new List<MatchConfEntry>();
        [ProtoMember(3, Name = @"Array",
          DataFormat = DataFormat.Default)]
        public List<MatchConfEntry> Array {
            get { return _Array; }
        }

        private uint _More;

        [ProtoMember(4, IsRequired = false, Name = @"More",
                   DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint More {
            get { return _More; }
            set { _More = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

    }

    [ProtoContract(Name = @"SessionMatchSortEntry")]
    [System.Serializable]
    public class SessionMatchSortEntry : IExtensible {
        private int _Id;

        [ProtoMember(1, IsRequired = false, Name = @"Id",
                   DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int Id {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// Weight is a signed varint, and the class neither limits its range nor sorts entries by
        /// it. Any ordering is left to the code that reads the list.
        /// </summary>
        private int _Weight;

        [ProtoMember(2, IsRequired = false, Name = @"Weight",
                   DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int Weight {
            get { return _Weight; }
            set { _Weight = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Uses the same four-field layout as CSMatchConfNtf, with SessionMatchSortEntry elements in
    /// Array under tag 3.
    /// </summary>
    [ProtoContract(Name = @"CSSessionMatchSortNtf")]
    [System.Serializable]
    public class CSSessionMatchSortNtf : IExtensible {
        private uint _Reset;

        [ProtoMember(1, IsRequired = false, Name = @"Reset",
                   DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint Reset {
            get { return _Reset; }
            set { _Reset = value; }
        }

        private int _Count;
        [ProtoMember(2, IsRequired = false, Name = @"Count",
                   DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int Count {
            get { return _Count; }
            set { _Count = value; }
        }

        /// <summary>
        /// Elements are appended in arrival order, and duplicates of an Id are kept as separate
        /// entries.
        /// </summary>
        private readonly List<SessionMatchSortEntry> _Array = new List<SessionMatchSortEntry>();
        [ProtoMember(3, Name = @"Array",
          DataFormat = DataFormat.Default)]
        public List<SessionMatchSortEntry> Array {
            get { return _Array; }
        }

        private uint _More;

        [ProtoMember(4, IsRequired = false, Name = @"More",
                   DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint More {
            get { return _More; }
            set { _More = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
