/*
 * Holds up to 1024 NormalFoodPositionInfoElemNew records and converts them to and from TDR binary
 * and text form. pack and unpack carry an Int32 count and then exactly that many element records.
 * load reads the count and then a fixed 1024 records, with endian conversion off. visualize writes
 * the counted elements as indented text. Empty slots are filled from TPool on demand, and
 * onRelease releases the elements.
 */
namespace Protocol
{
using System;using System.Collections;using System.Collections.Generic;using System.Text;using tsf4g_tdr_csharp;
public class NormalFoodPositionInfoNew : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{
/// <summary>
/// Number of elements in use. pack, unpack and visualize accept only 0 through 1024 and fail with
/// TDR_ERR_MINUS_REFER_VALUE or TDR_ERR_REFER_SURPASS_COUNT otherwise.
/// </summary>
public int iCount;
/// <summary>
/// Starts with 1024 null slots. unpack swaps in an array of exactly iCount slots when it is shorter
/// than iCount, and load swaps in 1024 slots when it is shorter than 1024.
/// </summary>
public Protocol.NormalFoodPositionInfoElemNew[] astNormalFoodPositionInfoElemNew;
public static int usereflection = 0;
public static readonly int CLASS_ID = 227;
/// <summary>
/// With BASEVERSION and CURRVERSION both 1, every cutVer ends up as 1: 0 and values above 1 become
/// CURRVERSION, so TDR_ERR_CUTVER_TOO_SMALL cannot occur.
/// </summary>
public static readonly uint BASEVERSION = 1;
public static readonly uint CURRVERSION = 1;
public tsf4g_tdr_csharp.TdrError.ErrorType
construct(){
return (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) ;
}

/// <summary>
/// On success the byte-array overload hands back the write buffer's start and used size; on failure
/// it leaves both alone. The stream overload writes iCount first and checks it afterwards, so a
/// count of 1025 fails after the four count bytes are emitted. A count above the array length fails
/// with TDR_ERR_VAR_ARRAY_CONFLICT. Null slots within the count get pooled elements before packing.
/// </summary>
public tsf4g_tdr_csharp.TdrError.ErrorType
pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer){if(((null == buffer) || (0 == buffer.GetLength(0))||((size) > (buffer.GetLength(0))))) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);tsf4g_tdr_csharp.TdrError.ErrorType ret = pack(ref destBuf, cutVer);if(ret == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR){buffer = destBuf.getBeginPtr();usedSize = destBuf.getUsedSize();}return ret;}public tsf4g_tdr_csharp.TdrError.ErrorType
pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer){tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR; if(((cutVer == 0)||( CURRVERSION < cutVer)))cutVer = CURRVERSION;if(( BASEVERSION > cutVer)) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;ret = destBuf.writeInt32(this.iCount);if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return ret; if( 0 > iCount) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;if( 1024 < iCount) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;if( astNormalFoodPositionInfoElemNew.Length < iCount) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;for(int i=0; i< iCount; i++){if(astNormalFoodPositionInfoElemNew[i] == null)astNormalFoodPositionInfoElemNew[i] = tsf4g_tdr_csharp.TPool.Get<NormalFoodPositionInfoElemNew>(Protocol.NormalFoodPositionInfoElemNew.CLASS_ID);ret = astNormalFoodPositionInfoElemNew[i].pack(ref destBuf, cutVer);if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return ret;}return ret; 
}

/// <summary>
/// The count is range-checked before the array is touched. If iCount is 10 and the array has 4
/// slots, a new 10-slot array is built and filled from TPool. Elements unpack in order and the
/// first error ends the loop, while the byte-array overload still reports how far the buffer was
/// read.
/// </summary>
public tsf4g_tdr_csharp.TdrError.ErrorType
unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer){if(((null == buffer) || (0 == buffer.GetLength(0))||((size) > (buffer.GetLength(0))))) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);tsf4g_tdr_csharp.TdrError.ErrorType ret = unpack(ref srcBuf, cutVer);usedSize = srcBuf.getUsedSize();return ret;}public tsf4g_tdr_csharp.TdrError.ErrorType
unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer){tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR; if(((cutVer == 0)||( CURRVERSION < cutVer))) cutVer = CURRVERSION;if((BASEVERSION > cutVer)) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;ret = srcBuf.readInt32(ref this.iCount);if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;if( 0 > iCount) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;if(1024 < iCount) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;if(astNormalFoodPositionInfoElemNew.Length < iCount){astNormalFoodPositionInfoElemNew = new Protocol.NormalFoodPositionInfoElemNew[iCount];for(int i=0; i< astNormalFoodPositionInfoElemNew.Length; i++){if(astNormalFoodPositionInfoElemNew[i] == null)astNormalFoodPositionInfoElemNew[i] = tsf4g_tdr_csharp.TPool.Get<NormalFoodPositionInfoElemNew>(Protocol.NormalFoodPositionInfoElemNew.CLASS_ID);}}for(int i=0; i< iCount; i++){if(astNormalFoodPositionInfoElemNew[i] == null)astNormalFoodPositionInfoElemNew[i] = tsf4g_tdr_csharp.TPool.Get<NormalFoodPositionInfoElemNew>(Protocol.NormalFoodPositionInfoElemNew.CLASS_ID);ret = astNormalFoodPositionInfoElemNew[i].unpack(ref srcBuf, cutVer);if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return ret;}return ret; 
}

/// <summary>
/// load ignores iCount when reading elements: it disables endian conversion, performs no range
/// check and reads all 1024 element records, so the source must hold 1024 records even when iCount
/// is 0.
/// </summary>
public tsf4g_tdr_csharp.TdrError.ErrorType
load(ref byte[] buffer, int size, ref int usedSize, uint cutVer){if(((null == buffer) || (0 == buffer.GetLength(0))||((size) > (buffer.GetLength(0))))) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);tsf4g_tdr_csharp.TdrError.ErrorType ret = load(ref srcBuf, cutVer);usedSize = srcBuf.getUsedSize();return ret;}public tsf4g_tdr_csharp.TdrError.ErrorType
load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer){ srcBuf.disableEndian();tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR; if(((cutVer == 0)||( CURRVERSION < cutVer))) cutVer = CURRVERSION;if((BASEVERSION > cutVer)) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;ret = srcBuf.readInt32(ref this.iCount);if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;if(astNormalFoodPositionInfoElemNew.Length < 1024){astNormalFoodPositionInfoElemNew = new Protocol.NormalFoodPositionInfoElemNew[1024];for(int i=0; i< astNormalFoodPositionInfoElemNew.Length; i++){if(astNormalFoodPositionInfoElemNew[i] == null)astNormalFoodPositionInfoElemNew[i] = tsf4g_tdr_csharp.TPool.Get<NormalFoodPositionInfoElemNew>(Protocol.NormalFoodPositionInfoElemNew.CLASS_ID);}}for(int i=0; i< 1024; i++){if(astNormalFoodPositionInfoElemNew[i] == null)astNormalFoodPositionInfoElemNew[i] = tsf4g_tdr_csharp.TPool.Get<NormalFoodPositionInfoElemNew>(Protocol.NormalFoodPositionInfoElemNew.CLASS_ID);ret = astNormalFoodPositionInfoElemNew[i].load(ref srcBuf, cutVer);if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return ret;}return ret; 
}
/// <summary>
/// Prints iCount and rejects it outside 0..1024. It then prints an indexed header and the nested
/// element for each non-null slot within the count. The indent grows by one per level unless it is
/// negative.
/// </summary>
public tsf4g_tdr_csharp.TdrError.ErrorType
visualize(ref string buffer, int indent, char separator){tsf4g_tdr_csharp.TdrVisualBuf dest_buf = new tsf4g_tdr_csharp.TdrVisualBuf();tsf4g_tdr_csharp.TdrError.ErrorType ret = visualize(ref dest_buf, indent, separator);buffer = dest_buf.getVisualBuf();return ret;}public tsf4g_tdr_csharp.TdrError.ErrorType
visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator){tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR; ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator,"[iCount]", "{0:d}", this.iCount);if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return ret;if( 0 > iCount) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;if( 1024 < iCount) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;for(int i=0; i< iCount; i++){if(astNormalFoodPositionInfoElemNew[i] == null) continue; ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator,"[astNormalFoodPositionInfoElemNew]", i,true);if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return ret;if(indent<0)ret = astNormalFoodPositionInfoElemNew[i].visualize(ref destBuf, indent, separator);else ret = astNormalFoodPositionInfoElemNew[i].visualize(ref destBuf, indent+1, separator);if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return ret;}return ret; 
}

/// <summary>
/// Size lookup is not supported: the stream overload returns TDR_ERR_HAVE_NOT_SET_SIZEINFO without
/// reading srcBuf or setting sizeInfo.
/// </summary>
public tsf4g_tdr_csharp.TdrError.ErrorType
getSizeInfo(byte[] buffer, int size, ref uint sizeInfo){if((0 == buffer.GetLength(0))||((size) > (buffer.GetLength(0)))) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);tsf4g_tdr_csharp.TdrError.ErrorType ret = getSizeInfo(srcBuf, ref sizeInfo);return ret;}public tsf4g_tdr_csharp.TdrError.ErrorType
getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo){return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO; 
}


public NormalFoodPositionInfoNew()
{
astNormalFoodPositionInfoElemNew = new Protocol.NormalFoodPositionInfoElemNew[1024];
for (int i=0;i<1024; ++i)
{
}

}
/// <summary>
/// onRelease resets iCount to 0 and releases every non-null element. It leaves null slots in the
/// kept array, which pack, unpack or load refill from TPool when they reach them.
/// </summary>
public override int
getClassId(){return CLASS_ID;}override protected void
onRelease(){this.iCount = 0;if (this.astNormalFoodPositionInfoElemNew != null){for(int i=0; i<this.astNormalFoodPositionInfoElemNew.Length; i++){if (this.astNormalFoodPositionInfoElemNew[i] != null){this.astNormalFoodPositionInfoElemNew[i].release();this.astNormalFoodPositionInfoElemNew[i] = null;}}}}protected override void
onUse(){}}

}
