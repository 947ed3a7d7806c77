/*
 * Declares ProtoBuf's base enums for encoding styles, implicit fields, member options, prefix
 * styles, type codes, time-span scales and wire types, plus the IExtensible/IExtension interfaces
 * that expose an extension object through append and query streams.
 */
using System;

namespace ProtoBuf
{
    public enum DataFormat
    {
        Default = 0,
        ZigZag = 1,
        TwosComplement = 2,
        FixedSize = 3,
        Group = 4
    }

    public interface IExtensible
    {
        IExtension GetExtensionObject(bool createIfMissing);
    }

    public interface IExtension
    {
        System.IO.Stream BeginAppend();
        void EndAppend(System.IO.Stream stream, bool commit);
        System.IO.Stream BeginQuery();
        void EndQuery(System.IO.Stream stream);
        int GetLength();
    }

    public enum ImplicitFields
    {
        None = 0,
        AllPublic = 1,
        AllFields = 2
    }

    /// <summary>
    /// Each option is its own bit, so options combine with |; for example, Packed | Required is 3.
    /// </summary>
    [Flags]
    public enum MemberSerializationOptions
    {
        None = 0,
        Packed = 1,
        Required = 2,
        AsReference = 4,
        DynamicType = 8,
        OverwriteList = 16,
        AsReferenceHasValue = 32
    }

    public enum PrefixStyle
    {
        None = 0,
        Base128 = 1,
        Fixed32 = 2,
        Fixed32BigEndian = 3
    }

    /// <summary>
    /// Values 0 to 18 follow System.TypeCode, except that Unknown sits at 1 where that has Object.
    /// The extra codes start at 100, above TypeCode's range.
    /// </summary>
    enum ProtoTypeCode
    {
        Empty = 0,
        Unknown = 1,
        Boolean = 3,
        Char = 4,
        SByte = 5,
        Byte = 6,
        Int16 = 7,
        UInt16 = 8,
        Int32 = 9,
        UInt32 = 10,
        Int64 = 11,
        UInt64 = 12,
        Single = 13,
        Double = 14,
        Decimal = 15,
        DateTime = 16,
        String = 18,
        TimeSpan = 100,
        ByteArray = 101,
        Guid = 102,
        Uri = 103,
        Type = 104
    }

    enum TimeSpanScale
    {
        Days = 0,
        Hours = 1,
        Minutes = 2,
        Seconds = 3,
        Milliseconds = 4,
        Ticks = 5,
        MinMax = 15
    }

    /// <summary>
    /// Variant through Fixed32 use the protobuf wire-type numbers 0 to 5. SignedVariant = 8 and
    /// None = -1 do not fit the three-bit wire-type field of a field header.
    /// </summary>
    public enum WireType
    {
        None = -1,
        Variant = 0,
        Fixed64 = 1,
        String = 2,
        StartGroup = 3,
        EndGroup = 4,
        Fixed32 = 5,
        SignedVariant = 8
    }
}
