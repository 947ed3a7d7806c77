/*
 * Serializes a counted list of NormalFoodPositionInfoElem records through the TDR runtime, held in
 * an array of up to 128 slots. pack and unpack move an Int32 count followed by that many element
 * records. load reads the count and then always 128 records, with endian conversion off. visualize
 * prints the count and the counted elements. Elements are taken from TPool when an empty slot is
 * reached, and onRelease releases them.
 */
namespace Protocol
{
using System;using System.Collections;using System.Collections.Generic;using System.Text;using tsf4g_tdr_csharp;
public class NormalFoodPositionInfo : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{
/// <summary>
/// Count of leading slots used by pack, unpack and visualize, which reject values below 0 or above
/// 128; load stores it unchecked.
/// </summary>
public int iCount;
public Protocol.NormalFoodPositionInfoElem[] astNormalFoodPositionInfoElem;
public static int usereflection = 0;
public static readonly int CLASS_ID = 228;
/// <summary>
/// A cutVer of 0 or above CURRVERSION is clamped to CURRVERSION, and one below BASEVERSION fails
/// with TDR_ERR_CUTVER_TOO_SMALL. With both at 1, a cutVer of 0 or 7 becomes 1, so that check never
/// fails.
/// </summary>
public static readonly uint BASEVERSION = 1;
public static readonly uint CURRVERSION = 1;
public tsf4g_tdr_csharp.TdrError.ErrorType
construct(){
return (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) ;
}

/// <summary>
/// The byte-array overload wraps the buffer in a pooled TdrWriteBuf and copies back buffer and
/// usedSize only on success. The stream overload writes iCount before validating it, so a count
/// outside 0..128 or above the array length fails after the count is already written. Null slots
/// within the count are filled from TPool before packing.
/// </summary>
public tsf4g_tdr_csharp.TdrError.ErrorType
pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer){if(((null == buffer) || (0 == buffer.GetLength(0))||((size) > (buffer.GetLength(0))))) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);tsf4g_tdr_csharp.TdrError.ErrorType ret = pack(ref destBuf, cutVer);if(ret == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR){buffer = destBuf.getBeginPtr();usedSize = destBuf.getUsedSize();}return ret;}public tsf4g_tdr_csharp.TdrError.ErrorType
pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer){tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR; if(((cutVer == 0)||( CURRVERSION < cutVer)))cutVer = CURRVERSION;if(( BASEVERSION > cutVer)) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;ret = destBuf.writeInt32(this.iCount);if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return ret; if( 0 > iCount) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;if( 128 < iCount) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;if( astNormalFoodPositionInfoElem.Length < iCount) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;for(int i=0; i< iCount; i++){if(astNormalFoodPositionInfoElem[i] == null)astNormalFoodPositionInfoElem[i] = tsf4g_tdr_csharp.TPool.Get<NormalFoodPositionInfoElem>(Protocol.NormalFoodPositionInfoElem.CLASS_ID);ret = astNormalFoodPositionInfoElem[i].pack(ref destBuf, cutVer);if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return ret;}return ret; 
}

/// <summary>
/// After a count in 0..128 is read, an array shorter than the count is replaced: length 2 with
/// iCount 5 gives a new 5-slot array filled from TPool. Elements then unpack in order, stopping at
/// the first error. The byte-array overload sets usedSize even on failure.
/// </summary>
public tsf4g_tdr_csharp.TdrError.ErrorType
unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer){if(((null == buffer) || (0 == buffer.GetLength(0))||((size) > (buffer.GetLength(0))))) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);tsf4g_tdr_csharp.TdrError.ErrorType ret = unpack(ref srcBuf, cutVer);usedSize = srcBuf.getUsedSize();return ret;}public tsf4g_tdr_csharp.TdrError.ErrorType
unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer){tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR; if(((cutVer == 0)||( CURRVERSION < cutVer))) cutVer = CURRVERSION;if((BASEVERSION > cutVer)) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;ret = srcBuf.readInt32(ref this.iCount);if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;if( 0 > iCount) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;if(128 < iCount) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;if(astNormalFoodPositionInfoElem.Length < iCount){astNormalFoodPositionInfoElem = new Protocol.NormalFoodPositionInfoElem[iCount];for(int i=0; i< astNormalFoodPositionInfoElem.Length; i++){if(astNormalFoodPositionInfoElem[i] == null)astNormalFoodPositionInfoElem[i] = tsf4g_tdr_csharp.TPool.Get<NormalFoodPositionInfoElem>(Protocol.NormalFoodPositionInfoElem.CLASS_ID);}}for(int i=0; i< iCount; i++){if(astNormalFoodPositionInfoElem[i] == null)astNormalFoodPositionInfoElem[i] = tsf4g_tdr_csharp.TPool.Get<NormalFoodPositionInfoElem>(Protocol.NormalFoodPositionInfoElem.CLASS_ID);ret = astNormalFoodPositionInfoElem[i].unpack(ref srcBuf, cutVer);if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return ret;}return ret; 
}

/// <summary>
/// Unlike unpack, load disables endian conversion, skips the range check on iCount and always loads
/// 128 element records, so data with iCount 3 must still hold 128 records. An array shorter than
/// 128 is first replaced by a full one.
/// </summary>
public tsf4g_tdr_csharp.TdrError.ErrorType
load(ref byte[] buffer, int size, ref int usedSize, uint cutVer){if(((null == buffer) || (0 == buffer.GetLength(0))||((size) > (buffer.GetLength(0))))) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);tsf4g_tdr_csharp.TdrError.ErrorType ret = load(ref srcBuf, cutVer);usedSize = srcBuf.getUsedSize();return ret;}public tsf4g_tdr_csharp.TdrError.ErrorType
load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer){ srcBuf.disableEndian();tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR; if(((cutVer == 0)||( CURRVERSION < cutVer))) cutVer = CURRVERSION;if((BASEVERSION > cutVer)) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;ret = srcBuf.readInt32(ref this.iCount);if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;if(astNormalFoodPositionInfoElem.Length < 128){astNormalFoodPositionInfoElem = new Protocol.NormalFoodPositionInfoElem[128];for(int i=0; i< astNormalFoodPositionInfoElem.Length; i++){if(astNormalFoodPositionInfoElem[i] == null)astNormalFoodPositionInfoElem[i] = tsf4g_tdr_csharp.TPool.Get<NormalFoodPositionInfoElem>(Protocol.NormalFoodPositionInfoElem.CLASS_ID);}}for(int i=0; i< 128; i++){if(astNormalFoodPositionInfoElem[i] == null)astNormalFoodPositionInfoElem[i] = tsf4g_tdr_csharp.TPool.Get<NormalFoodPositionInfoElem>(Protocol.NormalFoodPositionInfoElem.CLASS_ID);ret = astNormalFoodPositionInfoElem[i].load(ref srcBuf, cutVer);if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return ret;}return ret; 
}
/// <summary>
/// For each of the first iCount slots, prints an indexed header and then the element one indent
/// deeper. Null slots are skipped, and a negative indent is passed on unchanged. The string
/// overload renders into a fresh TdrVisualBuf.
/// </summary>
public tsf4g_tdr_csharp.TdrError.ErrorType
visualize(ref string buffer, int indent, char separator){tsf4g_tdr_csharp.TdrVisualBuf dest_buf = new tsf4g_tdr_csharp.TdrVisualBuf();tsf4g_tdr_csharp.TdrError.ErrorType ret = visualize(ref dest_buf, indent, separator);buffer = dest_buf.getVisualBuf();return ret;}public tsf4g_tdr_csharp.TdrError.ErrorType
visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator){tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR; ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator,"[iCount]", "{0:d}", this.iCount);if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return ret;if( 0 > iCount) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;if( 128 < iCount) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;for(int i=0; i< iCount; i++){if(astNormalFoodPositionInfoElem[i] == null) continue; ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator,"[astNormalFoodPositionInfoElem]", i,true);if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return ret;if(indent<0)ret = astNormalFoodPositionInfoElem[i].visualize(ref destBuf, indent, separator);else ret = astNormalFoodPositionInfoElem[i].visualize(ref destBuf, indent+1, separator);if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return ret;}return ret; 
}

/// <summary>
/// The stream overload always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and never sets sizeInfo, so no
/// size can be read from a header.
/// </summary>
public tsf4g_tdr_csharp.TdrError.ErrorType
getSizeInfo(byte[] buffer, int size, ref uint sizeInfo){if((0 == buffer.GetLength(0))||((size) > (buffer.GetLength(0)))) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);tsf4g_tdr_csharp.TdrError.ErrorType ret = getSizeInfo(srcBuf, ref sizeInfo);return ret;}public tsf4g_tdr_csharp.TdrError.ErrorType
getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo){return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO; 
}


public NormalFoodPositionInfo()
{
astNormalFoodPositionInfoElem = new Protocol.NormalFoodPositionInfoElem[128];
for (int i=0;i<128; ++i)
{
}

}
/// <summary>
/// onRelease zeroes iCount and releases and nulls every non-null slot while keeping the array and
/// its length, so the next pack, unpack or load refills slots from TPool.
/// </summary>
public override int
getClassId(){return CLASS_ID;}override protected void
onRelease(){this.iCount = 0;if (this.astNormalFoodPositionInfoElem != null){for(int i=0; i<this.astNormalFoodPositionInfoElem.Length; i++){if (this.astNormalFoodPositionInfoElem[i] != null){this.astNormalFoodPositionInfoElem[i].release();this.astNormalFoodPositionInfoElem[i] = null;}}}}protected override void
onUse(){}}

}
