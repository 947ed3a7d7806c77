/*
 * Holds a count plus an array of up to 12 FoodHotZoneElem entries and moves them to and from byte
 * buffers through the tsf4g_tdr_csharp library. Each byte-array overload checks the array, wraps
 * it in a pooled read or write buffer and hands off to the buffer overload that does the work.
 * pack and unpack write or read a 32-bit count followed by that many elements, each delegating to
 * the element's own method. load reads the count and then always all 12 elements, with the
 * buffer's endian handling turned off. visualize renders the same layout as text, and onRelease
 * hands the elements back so the object can be pooled again.
 */
namespace Protocol {
public class FoodHotZoneBuffData : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface {
    /// <summary>
    /// Returned by getClassId; this object's identity in the library's pool.
    /// </summary>
    public static readonly int CLASS_ID = 120;
    /// <summary>
    /// Version window for cutVer: 0 or anything above CURRVERSION is clamped to CURRVERSION, and
    /// anything below BASEVERSION is rejected. With both at 1, a cutVer of 0 or 7 is traced to 1.
    /// </summary>
    public static readonly uint BASEVERSION = 1U;
    public static readonly uint CURRVERSION = 1U;
    /// <summary>
    /// Number of leading array slots that carry data; pack, unpack and visualize reject it below 0
    /// or above 12.
    /// </summary>
    public int iCount;
    public FoodHotZoneElem[] astFoodHotZoneElem;
    public FoodHotZoneBuffData ()
    {
        // Slots start null and are filled from the pool on demand by pack, unpack and load.
        this.astFoodHotZoneElem = new FoodHotZoneElem[12];
    }
    public tsf4g_tdr_csharp.TdrError.ErrorType construct()
    {
        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
    }
    public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
        // A size larger than the array is rejected, so the wrapped buffer never runs past the
        // array's end.
        if ((((buffer == null) 
                    || (buffer.GetLength(0) == 0)) 
                    || (size > buffer.GetLength(0)))) {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
        tsf4g_tdr_csharp.TdrError.ErrorType iter = this.pack(ref destBuf, cutVer);
        if ((iter == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
            // Only on success are the caller's array and usedSize updated; on failure usedSize
            // keeps its old value.
            buffer = destBuf.getBeginPtr();
            usedSize = destBuf.getUsedSize();
        }
        return iter;
    }
    public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
    {
        tsf4g_tdr_csharp.TdrError.ErrorType iter = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        if (((cutVer == 0) 
                    || (CURRVERSION < cutVer))) {
            cutVer = CURRVERSION;
        }
        if ((BASEVERSION > cutVer)) {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        // The count is written before it is range-checked, so a bad count already sits in destBuf
        // when the error is returned.
        iter = destBuf.writeInt32(this.iCount);
        if ((iter != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
            return iter;
        }
        if ((this.iCount < 0)) {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
        }
        if ((this.iCount > 12)) {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }
        // pack does not grow the array; a count above its length fails instead.
        if ((this.astFoodHotZoneElem.Length < this.iCount)) {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
        }
        {
            int i;
            for (i = 0; ((i) 
                        < (this.iCount)); i = (i + 1)) {
                // A null slot inside the counted range is packed as a freshly pooled element
                // rather than skipped, keeping the element count on the wire equal to iCount.
                if ((this.astFoodHotZoneElem[i] == null)) {
                    this.astFoodHotZoneElem[i] = tsf4g_tdr_csharp.TPool.Get<FoodHotZoneElem>(FoodHotZoneElem.CLASS_ID);
                }
                iter = this.astFoodHotZoneElem[i].pack(ref destBuf, cutVer);
                if ((iter != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                    return iter;
                }
            }
        }
        return iter;
    }
    public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
        if ((((buffer == null) 
                    || (buffer.GetLength(0) == 0)) 
                    || (size > buffer.GetLength(0)))) {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
        tsf4g_tdr_csharp.TdrError.ErrorType iter = this.unpack(ref srcBuf, cutVer);
        // usedSize is set even when unpacking fails, reporting how far the read got.
        usedSize = srcBuf.getUsedSize();
        return iter;
    }
    public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
    {
        tsf4g_tdr_csharp.TdrError.ErrorType iter = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        if (((cutVer == 0) 
                    || (CURRVERSION < cutVer))) {
            cutVer = CURRVERSION;
        }
        if ((BASEVERSION > cutVer)) {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        // The count is read straight into the field, so an out-of-range value stays stored when
        // the checks below return an error.
        iter = srcBuf.readInt32(ref this.iCount);
        if ((iter != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
            return iter;
        }
        if ((this.iCount < 0)) {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
        }
        if ((this.iCount > 12)) {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }
        // The array is replaced only when too short; a longer one is reused, and slots past iCount
        // keep whatever they held.
        if ((this.astFoodHotZoneElem.Length < this.iCount)) {
            this.astFoodHotZoneElem = new FoodHotZoneElem[this.iCount];
            {
                int i;
                for (i = 0; ((i) 
                            < (this.iCount)); i = (i + 1)) {
                    if ((this.astFoodHotZoneElem[i] == null)) {
                        this.astFoodHotZoneElem[i] = tsf4g_tdr_csharp.TPool.Get<FoodHotZoneElem>(FoodHotZoneElem.CLASS_ID);
                    }
                }
            }
        }
        {
            int i;
            for (i = 0; ((i) 
                        < (this.iCount)); i = (i + 1)) {
                // Existing element objects are reused and overwritten in place by their own
                // unpack.
                if ((this.astFoodHotZoneElem[i] == null)) {
                    this.astFoodHotZoneElem[i] = tsf4g_tdr_csharp.TPool.Get<FoodHotZoneElem>(FoodHotZoneElem.CLASS_ID);
                }
                iter = this.astFoodHotZoneElem[i].unpack(ref srcBuf, cutVer);
                if ((iter != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                    return iter;
                }
            }
        }
        return iter;
    }
    public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
        if ((((buffer == null) 
                    || (buffer.GetLength(0) == 0)) 
                    || (size > buffer.GetLength(0)))) {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
        tsf4g_tdr_csharp.TdrError.ErrorType iter = this.load(ref srcBuf, cutVer);
        usedSize = srcBuf.getUsedSize();
        return iter;
    }
    public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
    {
        // Turns off the read buffer's endian handling before anything is read; unpack does not
        // make this call.
        srcBuf.disableEndian();
        tsf4g_tdr_csharp.TdrError.ErrorType iter = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        if (((cutVer == 0) 
                    || (CURRVERSION < cutVer))) {
            cutVer = CURRVERSION;
        }
        if ((BASEVERSION > cutVer)) {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        // Unlike unpack, the count is not range-checked here and does not limit the loop: with
        // iCount 3, all 12 elements are still read.
        iter = srcBuf.readInt32(ref this.iCount);
        if ((iter != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
            return iter;
        }
        // Guarantees 12 slots so the fixed loop below can index 0 to 11.
        if ((this.astFoodHotZoneElem.Length < 12)) {
            this.astFoodHotZoneElem = new FoodHotZoneElem[12];
            {
                int i;
                for (i = 0; ((i) 
                            < (12)); i = (i + 1)) {
                    if ((this.astFoodHotZoneElem[i] == null)) {
                        this.astFoodHotZoneElem[i] = tsf4g_tdr_csharp.TPool.Get<FoodHotZoneElem>(FoodHotZoneElem.CLASS_ID);
                    }
                }
            }
        }
        {
            int i;
            for (i = 0; ((i) 
                        < (12)); i = (i + 1)) {
                if ((this.astFoodHotZoneElem[i] == null)) {
                    this.astFoodHotZoneElem[i] = tsf4g_tdr_csharp.TPool.Get<FoodHotZoneElem>(FoodHotZoneElem.CLASS_ID);
                }
                iter = this.astFoodHotZoneElem[i].load(ref srcBuf, cutVer);
                if ((iter != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                    return iter;
                }
            }
        }
        return iter;
    }
    public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
    {
        // A new visual buffer per call; its text replaces the caller's string even when an error
        // is returned.
        tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
        tsf4g_tdr_csharp.TdrError.ErrorType iter = this.visualize(ref destBuf, indent, separator);
        buffer = destBuf.getVisualBuf();
        return iter;
    }
    public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
    {
        tsf4g_tdr_csharp.TdrError.ErrorType iter = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        // The count is printed first and then validated, so the output already holds it when a
        // range error is returned.
        iter = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", new object[] {
                    this.iCount});
        if ((iter != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
            return iter;
        }
        if ((this.iCount < 0)) {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
        }
        if ((this.iCount > 12)) {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }
        {
            int i;
            for (i = 0; ((i) 
                        < (this.iCount)); i = (i + 1)) {
                // Null entries produce no output at all, not even their index line.
                if ((this.astFoodHotZoneElem[i] == null)) {
                    continue;
                }
                iter = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astFoodHotZoneElem]", i, true);
                if ((iter != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                    return iter;
                }
                // A negative indent is passed down unchanged; otherwise each nested element is
                // indented one level deeper.
                if ((indent < 0)) {
                    iter = this.astFoodHotZoneElem[i].visualize(ref destBuf, indent, separator);
                }
                else {
                    iter = this.astFoodHotZoneElem[i].visualize(ref destBuf, (indent + 1), separator);
                }
                if ((iter != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                    return iter;
                }
            }
        }
        return iter;
    }
    public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
    {
        // The byte-array overload checks length and size, then defers to the buffer overload
        // below.
        if (((buffer.GetLength(0) == 0) 
                    || (size > buffer.GetLength(0)))) {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
        tsf4g_tdr_csharp.TdrError.ErrorType iter = this.getSizeInfo(srcBuf, ref sizeInfo);
        return iter;
    }
    public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo)
    {
        // Size info is not supported for this type; this error is returned whatever the input.
        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
    }
    public override int getClassId()
    {
        return CLASS_ID;
    }
    protected override void onRelease()
    {
        // Resets the count, releases every non-null element back to the pool and clears its slot;
        // the array keeps its length so the next use can refill it.
        this.iCount = 0;
        if ((this.astFoodHotZoneElem != null)) {
            {
                int i;
                for (i = 0; ((i) 
                            < (this.astFoodHotZoneElem.Length)); i = (i + 1)) {
                    if ((this.astFoodHotZoneElem[i] != null)) {
                        this.astFoodHotZoneElem[i].release();
                        this.astFoodHotZoneElem[i] = null;
                    }
                }
            }
        }
    }
    protected override void onUse()
    {
    }
    public static int usereflection;
}
}
