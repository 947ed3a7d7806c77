/*
 * Serializes a list of FlowerFreeInfo entries behind a 32-bit count, using an entry array that
 * starts with 30 slots. pack and unpack check that the count is between 0 and 30, then handle
 * exactly that many entries. load reads the count and then always reads 30 entries. Entries are
 * pooled objects: pack, unpack and load fill null slots with TPool.Get, and onRelease hands each
 * one back and clears its slot. Each byte[] overload checks the buffer, wraps it in a pooled
 * TdrWriteBuf or TdrReadBuf, and calls the buffer overload, which clamps cutVer before any entry
 * is handled.
 */
using System.Linq;
using System.Net.Sockets;
using tsf4g_tdr_csharp;

namespace Protocol
{
   /// <summary>
   /// A count followed by up to 30 FlowerFreeInfo records, each 2 bytes, so the body is 4 + 2 *
   /// iFreeCount bytes; 3 entries give 10 bytes.
   /// </summary>
   public class FlowerFree : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
   {
      /// <summary>
      /// Number of leading entries that pack, unpack and visualize handle; each of them rejects a
      /// value below 0 or above 30. load reads this value but does not use it to decide how many
      /// entries to read.
      /// </summary>
      public int iFreeCount;
      /// <summary>
      /// Starts with 30 null slots. unpack replaces it when its length is below the count just
      /// read, and load replaces it when it is shorter than 30.
      /// </summary>
      public FlowerFreeInfo[] astFlowerFreeInfo;

      /// <summary>
      /// Key passed to TPool.Get when this type is taken from the pool, and the value getClassId
      /// returns.
      /// </summary>
      public static readonly int CLASS_ID = 807;
      public static int usereflection = 0;

      /// <summary>
      /// BASEVERSION and CURRVERSION bound cutVer in pack, unpack and load. Both are 1, so every
      /// call that gets past the version check runs at version 1.
      /// </summary>
      public static readonly uint BASEVERSION = 1;
      public static readonly uint CURRVERSION = 1;


      public FlowerFree() 
      {
         // The array holds 30 null slots; entries are taken from the pool on first pack or read.
         astFlowerFreeInfo = new FlowerFreeInfo[30];
         for(int i = 0; i < 30;i++)
         {
         }

      }

      public TdrError.ErrorType construct()
      {
         return TdrError.ErrorType.TDR_NO_ERROR;
      }

      /// <summary>
      /// Rejects a null or empty buffer, or a size larger than the buffer. Otherwise it packs
      /// through a pooled TdrWriteBuf made from buffer and size. buffer and usedSize are updated
      /// only on success; on an error usedSize keeps the value it was passed.
      /// </summary>
      public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
      {
         if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
         {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
         }

         TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
         TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
         if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
         {
            buffer = destBuf.getBeginPtr();
            usedSize = destBuf.getUsedSize();
         }
         return iRet;
      }

      public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
      {
         TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
         // 0 and anything above CURRVERSION become CURRVERSION, so cutVer 0 and cutVer 5 both
         // become 1. Only a value still below BASEVERSION after this clamp is rejected.
         if ((0 == cutVer) || (CURRVERSION < cutVer))
         {
            cutVer = CURRVERSION;
         }
         if (BASEVERSION > cutVer)
         {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
         }

         // The do/while(false) block runs once. Every failure inside it leaves through an early
         // return carrying the library's error code.
         do
         {

            // write to destBuf
            iRet = destBuf.writeInt32(iFreeCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
               return iRet;
            }

            // 检查count指示数目不能小于0
            if (0 > iFreeCount)
            {
               return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }

            // 检查count指示数目不能超过上限
            if (30 < iFreeCount)
            {
               return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            // 变长数组定义conflict.
            if(astFlowerFreeInfo.Length < iFreeCount)
            {
               // Reached when the count is in range but the array is shorter, for example a
               // 10-slot array with iFreeCount 12. Unlike unpack, pack does not grow the array.
               return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
            }

            // Entries are written back to back in index order, each with the same cutVer. The
            // first failing entry stops the loop and its error is returned; entries before it are
            // already in destBuf.
            for(int i = 0; i < iFreeCount;i++)
            {
               // Null slots inside the count are filled with pooled defaults, so they pack as
               // zeros rather than failing.
               if (null == astFlowerFreeInfo[i])
               {
                  astFlowerFreeInfo[i] = TPool.Get<FlowerFreeInfo>(FlowerFreeInfo.CLASS_ID);
               }
               iRet = astFlowerFreeInfo[i].pack(ref destBuf, cutVer);
               if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
               {
                  return iRet;
               }
            }

         }while(false);

         return iRet;
      }

      /// <summary>
      /// Uses the same buffer checks as pack. usedSize is set from srcBuf even when unpack returns
      /// an error.
      /// </summary>
      public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
      {
         if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
         {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
         }

         TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
         TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);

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
            iRet = srcBuf.readInt32(ref iFreeCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
               return iRet;
            }

            // 检查count指示数目不能小于0
            if (0 > iFreeCount)
            {
               return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }

            // 检查count指示数目不能超过上限
            if (30 < iFreeCount)
            {
               return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            // A longer count replaces a short array with one exactly iFreeCount long; earlier
            // entries of the old array are dropped, not released.
            if(astFlowerFreeInfo.Length < iFreeCount)
            {
                astFlowerFreeInfo = new FlowerFreeInfo[iFreeCount]; 
                for (int i=0; i < iFreeCount; i++)
                {
                    if (null == astFlowerFreeInfo[i])
                    {
                        astFlowerFreeInfo[i] = TPool.Get<FlowerFreeInfo>(FlowerFreeInfo.CLASS_ID);
                    }
                }
            }


            // Only the first iFreeCount entries are overwritten; later ones keep whatever they
            // held before.
            for(int i = 0; i < iFreeCount;i++)
            {
               // Fills slots inside the count that are still null, such as the constructor's empty
               // slots or slots cleared by onRelease, before reading into them.
               if (null == astFlowerFreeInfo[i])
               {
                  astFlowerFreeInfo[i] = TPool.Get<FlowerFreeInfo>(FlowerFreeInfo.CLASS_ID);
               }
               // A failed entry read stops here and nothing is rolled back. iFreeCount already
               // holds the new count and earlier entries hold new data, while later slots keep
               // their old contents.
               iRet = astFlowerFreeInfo[i].unpack(ref srcBuf, cutVer);
               if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
               {
                  return iRet;
               }
            }

         }while(false);

         return iRet;
      }

      /// <summary>
      /// Same checks and usedSize handling as the unpack wrapper, but reads through load, which
      /// always reads the full 30 entries.
      /// </summary>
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
         // Called before the cutVer checks, so the buffer is switched even when load then returns
         // TDR_ERR_CUTVER_TOO_SMALL.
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
            iRet = srcBuf.readInt32(ref iFreeCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
               return iRet;
            }

            // Load does not trust iFreeCount: it always reads 30 records (60 bytes) after the
            // count, whatever the count says.
            if(astFlowerFreeInfo.Length < 30)
            {
                // The old, shorter array is dropped without releasing its entries to the pool. The
                // new one gets a pooled entry in each of its 30 slots.
                astFlowerFreeInfo = new FlowerFreeInfo[30]; 

                for (int i=0; i < 30; i++)
                {
                    if (astFlowerFreeInfo[i] == null)
                    {
                        astFlowerFreeInfo[i] = TPool.Get<FlowerFreeInfo>(FlowerFreeInfo.CLASS_ID);
                    }
                }
            }


            // Entries past iFreeCount are read too. After a successful load all 30 slots are
            // non-null, and iFreeCount only marks how many of them pack and visualize will use.
            for(int i = 0; i < 30;i++)
            {
               if (null == astFlowerFreeInfo[i])
               {
                  astFlowerFreeInfo[i] = TPool.Get<FlowerFreeInfo>(FlowerFreeInfo.CLASS_ID);
               }
               iRet = astFlowerFreeInfo[i].load(ref srcBuf, cutVer);
               if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
               {
                  return iRet;
               }
            }

         }while(false);

         return iRet;
      }

      /// <summary>
      /// Builds a new TdrVisualBuf on each call. buffer is set to its text even when visualize
      /// returned an error, so a partial dump comes back with the error.
      /// </summary>
      public TdrError.ErrorType visualize (ref string buffer, int indent, char separator)
      {
         TdrVisualBuf destBuf = new TdrVisualBuf();
         TdrError.ErrorType iRet;

         iRet = visualize(ref destBuf, indent, separator);
         buffer = destBuf.getVisualBuf();

         return iRet;
      }

      public TdrError.ErrorType visualize (ref TdrVisualBuf destBuf, int indent, char separator)
      {
         TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

         // The count line is printed before the range checks. An out-of-range count therefore
         // returns an error along with a dump that holds only this line.
         iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator,
                  "[iFreeCount]", "{0:d}", iFreeCount);
         if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
         {
            return iRet;
         }

         // 检查count指示数目不能小于0
         if (0 > iFreeCount)
         {
            return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
         }

         // 检查count指示数目不能超过上限
         if (30 < iFreeCount)
         {
            return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
         }

         // Empty slots are skipped, so a dump can list fewer entries than iFreeCount.
         for(int i = 0; i < iFreeCount;i++)
         {
            if(null == astFlowerFreeInfo[i])
            {
              continue;
            }

            // Prints the array label with index i, followed by the entry's own fields on the next
            // call.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator,
                  "[astFlowerFreeInfo]", i, true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
               return iRet;
            }
            // A negative indent is passed on unchanged to nested entries; otherwise each level
            // goes one deeper.
            if (0 > indent)
            {
               iRet = astFlowerFreeInfo[i].visualize(ref destBuf, indent, separator);
            }
            else
            {
               iRet = astFlowerFreeInfo[i].visualize(ref destBuf, indent + 1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
               return iRet;
            }
         }

         return iRet;
      }

      /// <summary>
      /// Checks the buffer and then delegates. The TdrReadBuf form always returns
      /// TDR_ERR_HAVE_NOT_SET_SIZEINFO and never writes sizeInfo, so this method returns either
      /// that error or TDR_ERR_INVALID_BUFFER_PARAMETER.
      /// </summary>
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

         return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
      }
      public override int getClassId()
      {
         return CLASS_ID;
      }

      /// <summary>
      /// Every pooled entry goes back to the pool and its slot is cleared, so the array can be
      /// filled again on next use.
      /// </summary>
      protected override void onRelease()
      {
         // Resetting the count to 0 makes a reused object pack as an empty list until the caller
         // sets a new count.
         iFreeCount = 0;
         if (astFlowerFreeInfo != null)
         {
             for (int i = 0; i < astFlowerFreeInfo.Length;i++ )
             {
                 if (astFlowerFreeInfo[i] != null)
                 {
                     astFlowerFreeInfo[i].release();
                     astFlowerFreeInfo[i] = null;
                 }
             }
         }

      }

      /// <summary>
      /// Needs no setup on reuse, because pack, unpack and load take entries from the pool only
      /// when they meet a null slot.
      /// </summary>
      protected override void onUse()
      {
      }

   }
}
