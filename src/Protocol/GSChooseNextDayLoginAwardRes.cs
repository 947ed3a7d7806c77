/*
 * Carries one 32-bit integer, iIdx, and moves it between the object and TDR byte buffers. The
 * byte-array overloads of pack, unpack and load check the array, wrap it in a buffer taken from
 * TPool, and hand off to the buffer overloads, which do the field work. Each buffer overload
 * clamps cutVer first: 0 or anything above CURRVERSION becomes CURRVERSION. visualize renders the
 * field as text, and getClassId reports CLASS_ID.
 */
using System.Xml.Schema;
using System.Xml.Serialization;
using tsf4g_tdr_csharp;
namespace Protocol
{
		public class GSChooseNextDayLoginAwardRes:WTdrObject,IPackable,IUnpackable,tsf4g_csharp_interface
	{
		public GSChooseNextDayLoginAwardRes ()
  {
  }
public static readonly int CLASS_ID = 647;
public static readonly uint BASEVERSION = 1;
public static readonly uint CURRVERSION = 1;
public  int		iIdx;
public static int usereflection;
public TdrError.ErrorType construct()
{
	return TdrError.ErrorType.TDR_NO_ERROR;
}
/// <summary>
/// Rejects a null or empty array, or a size larger than the array. The caller's buffer and usedSize
/// are replaced only when packing succeeds; on error both keep their old values.
/// </summary>
public TdrError.ErrorType pack( ref byte[] buffer ,int size, ref int  usedSize, uint cutVer  )
{ 
   if(buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
   {
      return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
   }
   TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer ,size);
   TdrError.ErrorType ret = pack(ref destBuf,cutVer);
   if(ret == TdrError.ErrorType.TDR_NO_ERROR)
   {
      buffer = destBuf.getBeginPtr();
      usedSize = destBuf.getUsedSize();
   }
   return ret;
}

public TdrError.ErrorType pack( ref TdrWriteBuf destBuf,uint cutVer  )
{
     TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;


   // Example: cutVer 0 or 7 becomes 1. Because BASEVERSION equals CURRVERSION, the check below can
   // never fail for any input.
   if( cutVer == 0 || CURRVERSION < cutVer ) 
	cutVer = CURRVERSION;

   if( BASEVERSION > cutVer ) 
	return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

 
	// iIdx is the only field written, so a successful pack adds exactly four bytes to the buffer.
	iRet =  destBuf. writeInt32( iIdx);
  	

	if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
	{
		return iRet;
	}





  return iRet;
}


public TdrError.ErrorType unpack( ref byte[] buffer ,int size,ref int  usedSize ,uint cutVer )
{
   if(buffer == null || buffer.GetLength(0) == 0 || size> buffer.GetLength(0))
   {
      return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
   }
   TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer ,size);
   TdrError.ErrorType iRet  = unpack(ref srcBuf,cutVer);
   // usedSize is assigned whether or not unpack succeeded.
   usedSize = srcBuf.getUsedSize();
   return iRet;
 
}

public TdrError.ErrorType unpack( ref TdrReadBuf srcBuf, uint cutVer )
{
     TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

   if( cutVer == 0 || CURRVERSION < cutVer ) 
	cutVer = CURRVERSION;
 
   if( BASEVERSION > cutVer ) 
	return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

   iRet =  srcBuf. readInt32( ref this.iIdx);
  	

	if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
	{
		return iRet;
	}






   return iRet;
}

public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize,uint cutVer)
{     
   if(buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
   {
	   return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
   }
   TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer ,size);
   TdrError.ErrorType iRet = load(ref srcBuf,cutVer);
   usedSize = srcBuf.getUsedSize();
   return iRet;
}

/// <summary>
/// Reads the same single field as unpack. The only difference is the disableEndian call made before
/// reading.
/// </summary>
public TdrError.ErrorType load(ref TdrReadBuf srcBuf,uint cutVer)
{  //禁止字节序转换
   srcBuf.disableEndian();
   TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

   if( cutVer == 0 || CURRVERSION < cutVer ) 
	cutVer = CURRVERSION;
 
   if( BASEVERSION > cutVer )
	return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

   iRet =  srcBuf. readInt32( ref this.iIdx);
  	

	if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
	{
		return iRet;
	}





   return iRet;
}

public TdrError.ErrorType visualize(ref string buffer,int indent,char separator)
{
   TdrVisualBuf dprint = new TdrVisualBuf();
   TdrError.ErrorType iRet = visualize(ref dprint,indent,separator);
   buffer = dprint.getVisualBuf();
   return iRet;
}



 public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
{

   TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;


   // Emits the field under the label "[iIdx]" with a decimal format.
   iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[iIdx]", "{0:d}",this.iIdx);
   if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
   {
	return iRet;
   }





   return iRet;
}


/// <summary>
/// Once the array passes the checks, the result is always TDR_ERR_HAVE_NOT_SET_SIZEINFO, and
/// sizeInfo is left unchanged.
/// </summary>
public TdrError.ErrorType getSizeInfo(byte[] buffer, int size,ref uint sizeInfo)
{
      if(buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
      {
         return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
      }
      TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer,size);
      TdrError.ErrorType iRet = getSizeInfo( srcBuf, ref sizeInfo);
      return iRet;
}

public TdrError.ErrorType getSizeInfo( TdrReadBuf srcBuf, ref uint sizeInfo)
{

	return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO ;
}

public override int getClassId()
	{
		return GSChooseNextDayLoginAwardRes.CLASS_ID;
	}

	/// <summary>
	/// Clears iIdx so that a released object holds no old index. onUse does nothing on reuse, so
	/// this reset is the only clearing step.
	/// </summary>
	protected override void onRelease()
	{
		this.iIdx = 0;
	}

	protected override void onUse()
	{

	}

	}
}
