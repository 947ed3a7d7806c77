/*
 * Converts a two-byte record of signed bytes to and from TDR buffers, and renders it as text. Each
 * byte-array overload checks its arguments, wraps the array in a buffer from TPool, and hands off
 * to the matching buffer overload. Every buffer overload first clamps the requested cut version.
 * Pack writes chFlowerType and then chFree, and unpack and load read them back in that same order.
 * Releasing the object sets both fields back to zero.
 */
using System.Linq;
using System.Net.Sockets;
using tsf4g_tdr_csharp;

namespace Protocol
{
   public class FlowerFreeInfo : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
   {
      /// <summary>
      /// Written and read first, as one signed byte, so it is byte 0 of the packed form.
      /// </summary>
      public sbyte chFlowerType;
      /// <summary>
      /// Written and read second, so it is byte 1 of the packed form.
      /// </summary>
      public sbyte chFree;
      /// <summary>
      /// Returned by getClassId to identify this type.
      /// </summary>
      public static readonly int CLASS_ID = 806;
      public static int usereflection = 0;

      /// <summary>
      /// BASEVERSION and CURRVERSION are both 1, so version 1 is the only layout there is.
      /// </summary>
      public static readonly uint BASEVERSION = 1;
      public static readonly uint CURRVERSION = 1;


      public TdrError.ErrorType construct()
      {
         return TdrError.ErrorType.TDR_NO_ERROR;
      }

      public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
      {
         // Fails before any pool work when the array is null or empty, or when size is larger than
         // the array; for example, size 3 on a 2-byte array fails.
         if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
         {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
         }

         TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
         TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
         if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
         {
            // The buffer and usedSize are changed only on success, and usedSize becomes 2 for a
            // full write.
            buffer = destBuf.getBeginPtr();
            usedSize = destBuf.getUsedSize();
         }
         return iRet;
      }

      public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
      {
         TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
         // A cutVer of 0, or one above CURRVERSION such as 5, becomes 1; because BASEVERSION is
         // also 1, the check that follows cannot fail with the current constants.
         if ((0 == cutVer) || (CURRVERSION < cutVer))
         {
            cutVer = CURRVERSION;
         }
         if (BASEVERSION > cutVer)
         {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
         }

         // The block runs once, and each failed write returns its error at once, so later fields
         // are left unwritten.
         do
         {

            // write to destBuf
            iRet = destBuf.writeInt8(chFlowerType);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
               return iRet;
            }

            // write to destBuf
            iRet = destBuf.writeInt8(chFree);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
               return iRet;
            }

         }while(false);

         return iRet;
      }

      public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
      {
         if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
         {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
         }

         TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
         TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);

         // usedSize is set even when unpacking fails, so it shows how many bytes were read before
         // the error.
         usedSize = srcBuf.getUsedSize();
         return iRet;
      }

      public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
      {
         TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
         if ((0 == cutVer) || (CURRVERSION < cutVer))
         {
            cutVer = CURRVERSION;
         }
         if (BASEVERSION > cutVer)
         {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
         }

         do
         {

            // read from srcBuf
            iRet = srcBuf.readInt8(ref chFlowerType);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
               return iRet;
            }

            // read from srcBuf
            iRet = srcBuf.readInt8(ref chFree);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
               return iRet;
            }

         }while(false);

         return iRet;
      }

      public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
      {
         if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
         {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
         }

         TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
         TdrError.ErrorType iRet = load(ref srcBuf, cutVer);

         usedSize = srcBuf.getUsedSize();
         return iRet;
      }

      public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
      {
         // Turns off byte-order conversion before reading; both fields are single bytes, so the
         // values read come out the same either way.
         srcBuf.disableEndian();

         TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
         if ((0 == cutVer) || (CURRVERSION < cutVer))
         {
            cutVer = CURRVERSION;
         }
         if (BASEVERSION > cutVer)
         {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
         }

         do
         {

            // read from srcBuf
            iRet = srcBuf.readInt8(ref chFlowerType);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
               return iRet;
            }

            // read from srcBuf
            iRet = srcBuf.readInt8(ref chFree);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
               return iRet;
            }

         }while(false);

         return iRet;
      }

      public TdrError.ErrorType visualize (ref string buffer, int indent, char separator)
      {
         // A fresh visual buffer is used for each call, and whatever text it holds is returned
         // even if printing fails.
         TdrVisualBuf destBuf = new TdrVisualBuf();
         TdrError.ErrorType iRet;

         iRet = visualize(ref destBuf, indent, separator);
         buffer = destBuf.getVisualBuf();

         return iRet;
      }

      public TdrError.ErrorType visualize (ref TdrVisualBuf destBuf, int indent, char separator)
      {
         TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

         // Prints each field as two hex digits, so a value of 10 shows as 0x0a.
         iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator,
                  "[chFlowerType]", "0x{0:x2}", chFlowerType);
         if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
         {
            return iRet;
         }

         iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator,
                  "[chFree]", "0x{0:x2}", chFree);
         if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
         {
            return iRet;
         }

         return iRet;
      }

      public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
      {
         if (0 == buffer.GetLength(0) || size > buffer.GetLength(0))
         {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
         }

         TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
         TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);

         return iRet;
      }

      public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
      {

         // Returns this error for any input and leaves sizeInfo as it was, because the type has no
         // size-info field.
         return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
      }
      public override int getClassId()
      {
         return CLASS_ID;
      }

      protected override void onRelease()
      {
         // Sets both fields back to zero on release, so the next use does not see the old values.
         chFlowerType = 0;
         chFree = 0;
      }

      /// <summary>
      /// Nothing needs to be set up when the object is taken for use.
      /// </summary>
      protected override void onUse()
      {
      }

   }
}
