/*
 * Serializes a role message of five 32-bit counters followed by a nested FlowerFree block. pack,
 * unpack, load and visualize handle the counters in the same fixed order, then call the same
 * method on the nested block with the same cutVer. That way the nested count checks, the nested
 * array handling and the fixed 30-entry load form all apply inside the block. This object owns the
 * nested block: the constructor and onUse take it from TPool, and onRelease releases it and sets
 * the field to null.
 */
using System.Linq;
using System.Net.Sockets;
using tsf4g_tdr_csharp;

namespace Protocol
{
   /// <summary>
   /// Five 32-bit counters (flower, charm, love, send, recv) in this order, then the nested
   /// FlowerFree block; unpack needs 20 bytes plus the FlowerFree body.
   /// </summary>
   public class FlowerRoleDataNtf : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
   {
      /// <summary>
      /// pack, unpack and load each handle these five counters in this order. Changing the order in
      /// one method alone makes the writing side and the reading side disagree on the layout.
      /// </summary>
      public int iFlower;
      public int iCharm;
      public int iLove;
      public int iSend;
      public int iRecv;
      /// <summary>
      /// Owned nested block. It is never null between construction or onUse and the next onRelease,
      /// so the methods below call it without checking.
      /// </summary>
      public FlowerFree stFlowerFree;

      /// <summary>
      /// Key passed to TPool.Get when this message is taken from the pool, and the value getClassId
      /// returns.
      /// </summary>
      public static readonly int CLASS_ID = 808;
      public static int usereflection = 0;

      /// <summary>
      /// With both versions at 1, any cutVer that passes the clamp below becomes 1, and that value
      /// is passed on to the nested block.
      /// </summary>
      public static readonly uint BASEVERSION = 1;
      public static readonly uint CURRVERSION = 1;


      /// <summary>
      /// The nested block is taken from the pool at creation so pack and unpack can call it without
      /// a null check.
      /// </summary>
      public FlowerRoleDataNtf() 
      {
         if (null == stFlowerFree)
         {
            stFlowerFree = TPool.Get<FlowerFree>(FlowerFree.CLASS_ID);
         }

      }

      public TdrError.ErrorType construct()
      {
         return TdrError.ErrorType.TDR_NO_ERROR;
      }

      /// <summary>
      /// Rejects a null or empty buffer, or a size larger than the buffer, then packs through a
      /// pooled TdrWriteBuf. buffer and usedSize are updated only when the whole message, nested
      /// block included, packed without error.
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
         // Clamps cutVer to the valid range: 0 and values above CURRVERSION become CURRVERSION, so
         // cutVer 0 or 9 becomes 1 before any field is written.
         if ((0 == cutVer) || (CURRVERSION < cutVer))
         {
            cutVer = CURRVERSION;
         }
         if (BASEVERSION > cutVer)
         {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
         }

         // Runs once. Each write is followed by an early return, so a failure leaves only the
         // fields before it in destBuf.
         do
         {

            // write to destBuf
            iRet = destBuf.writeInt32(iFlower);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
               return iRet;
            }

            // write to destBuf
            iRet = destBuf.writeInt32(iCharm);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
               return iRet;
            }

            // write to destBuf
            iRet = destBuf.writeInt32(iLove);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
               return iRet;
            }

            // write to destBuf
            iRet = destBuf.writeInt32(iSend);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
               return iRet;
            }

            // write to destBuf
            iRet = destBuf.writeInt32(iRecv);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
               return iRet;
            }

            // pack passes the same cutVer down, so the nested block is clamped by its own version
            // limits.
            iRet = stFlowerFree.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
               return iRet;
            }

         }while(false);

         return iRet;
      }

      /// <summary>
      /// Uses the same buffer checks as pack. usedSize is set from srcBuf whether or not unpack
      /// succeeded.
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

      /// <summary>
      /// If a read fails partway, counters already read keep their new values and the remaining
      /// ones keep their old values; nothing is rolled back.
      /// </summary>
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
            iRet = srcBuf.readInt32(ref iFlower);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
               return iRet;
            }

            // read from srcBuf
            iRet = srcBuf.readInt32(ref iCharm);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
               return iRet;
            }

            // read from srcBuf
            iRet = srcBuf.readInt32(ref iLove);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
               return iRet;
            }

            // read from srcBuf
            iRet = srcBuf.readInt32(ref iSend);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
               return iRet;
            }

            // read from srcBuf
            iRet = srcBuf.readInt32(ref iRecv);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
               return iRet;
            }

            // The nested unpack reads its own count and rejects one outside 0 to 30. It may
            // replace the nested entry array, and any error it returns is passed up unchanged.
            iRet = stFlowerFree.unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
               return iRet;
            }

         }while(false);

         return iRet;
      }

      /// <summary>
      /// Same buffer checks and usedSize handling as the unpack wrapper, but reads the message
      /// through load.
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
         // Called before the cutVer checks and before any counter is read, so the buffer is
         // switched even when the version is then rejected.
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
            iRet = srcBuf.readInt32(ref iFlower);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
               return iRet;
            }

            // read from srcBuf
            iRet = srcBuf.readInt32(ref iCharm);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
               return iRet;
            }

            // read from srcBuf
            iRet = srcBuf.readInt32(ref iLove);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
               return iRet;
            }

            // read from srcBuf
            iRet = srcBuf.readInt32(ref iSend);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
               return iRet;
            }

            // read from srcBuf
            iRet = srcBuf.readInt32(ref iRecv);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
               return iRet;
            }

            // The nested load turns off endian handling again and reads the fixed 30-entry form,
            // so this path reads 20 + 4 + 60 = 84 bytes.
            iRet = stFlowerFree.load(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
               return iRet;
            }

         }while(false);

         return iRet;
      }

      /// <summary>
      /// Builds a new TdrVisualBuf on each call and returns its text even when visualize failed
      /// partway.
      /// </summary>
      public TdrError.ErrorType visualize (ref string buffer, int indent, char separator)
      {
         TdrVisualBuf destBuf = new TdrVisualBuf();
         TdrError.ErrorType iRet;

         iRet = visualize(ref destBuf, indent, separator);
         buffer = destBuf.getVisualBuf();

         return iRet;
      }

      /// <summary>
      /// Prints each counter as a decimal integer at the given indent, stopping at the first print
      /// error before the nested block is reached.
      /// </summary>
      public TdrError.ErrorType visualize (ref TdrVisualBuf destBuf, int indent, char separator)
      {
         TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

         iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator,
                  "[iFlower]", "{0:d}", iFlower);
         if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
         {
            return iRet;
         }

         iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator,
                  "[iCharm]", "{0:d}", iCharm);
         if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
         {
            return iRet;
         }

         iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator,
                  "[iLove]", "{0:d}", iLove);
         if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
         {
            return iRet;
         }

         iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator,
                  "[iSend]", "{0:d}", iSend);
         if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
         {
            return iRet;
         }

         iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator,
                  "[iRecv]", "{0:d}", iRecv);
         if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
         {
            return iRet;
         }

         // The nested block's label is printed first, then its fields one indent level deeper.
         iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator,
                  "[stFlowerFree]", true);
         if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
         {
            return iRet;
         }
         // With a negative indent the nested block gets the same indent; with 0 or more it goes
         // one level deeper, so indent 2 becomes 3.
         if (0 > indent)
         {
            iRet = stFlowerFree.visualize(ref destBuf, indent, separator);
         }
         else
         {
            iRet = stFlowerFree.visualize(ref destBuf, indent + 1, separator);
         }
         if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
         {
            return iRet;
         }

         return iRet;
      }

      /// <summary>
      /// Checks the buffer and then delegates. The TdrReadBuf form always returns
      /// TDR_ERR_HAVE_NOT_SET_SIZEINFO and never writes sizeInfo.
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
      /// The nested block is released and set to null here; onUse takes a fresh one from the pool,
      /// so a reused message is never left without one.
      /// </summary>
      protected override void onRelease()
      {
         // All five counters are zeroed so a reused message starts empty.
         iFlower = 0;
         iCharm = 0;
         iLove = 0;
         iSend = 0;
         iRecv = 0;
         if (stFlowerFree != null)
         {
             // The block is released before the field is set to null, so the pooled object is
             // handed back instead of being dropped.
             stFlowerFree.release();
             stFlowerFree = null;
         }
      }

      protected override void onUse()
      {
         // Takes a fresh nested block from the pool to replace the one onRelease cleared, before
         // the reused message is packed or read.
         if (null == stFlowerFree)
         {
            stFlowerFree = TPool.Get<FlowerFree>(FlowerFree.CLASS_ID);
         }
      }

   }
}
