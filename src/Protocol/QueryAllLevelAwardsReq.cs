/*
 * Holds a request whose only content is one int32, iReserved, with the same pack, unpack, load,
 * visualize and getSizeInfo structure as the other protocol messages: byte[] overloads check the
 * buffer and delegate to overloads working on a pooled TdrWriteBuf or TdrReadBuf. BASEVERSION and
 * CURRVERSION are both 1, so every cutVer ends up as 1 and the wire form is always the single
 * int32.
 */
using tsf4g_tdr_csharp;



namespace Protocol
{
    public class QueryAllLevelAwardsReq : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface

    {

        /// <summary>
        /// Only payload field; pack and unpack carry it with no range check.
        /// </summary>
        public int  iReserved;



        public static readonly int CLASS_ID = 751;

        public static readonly uint BASEVERSION = 1;

	    public static readonly uint CURRVERSION = 1;

        public static int usereflection = 0;



        /// <summary>
        /// Leaves iReserved untouched; only onRelease zeroes it, so a reused object keeps its old
        /// value until released.
        /// </summary>
        public TdrError.ErrorType construct()

        {

            return TdrError.ErrorType.TDR_NO_ERROR;

        }

        /// <summary>
        /// Rejects a null or empty buffer or an oversized size; buffer and usedSize change only
        /// when packing succeeds.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)

        {

	        if(null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0) )

	        {

	  	        return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

	        }



	        TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);



	        TdrError.ErrorType terr = pack(ref destBuf, cutVer);



	        if (TdrError.ErrorType.TDR_NO_ERROR == terr)

	        {

  		        buffer = destBuf.getBeginPtr();    

		        usedSize = destBuf.getUsedSize();

	        }

        	

	        return terr;

        }



        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)

        {

	        var ret = TdrError.ErrorType.TDR_NO_ERROR;



	        // Zero or anything above 1 becomes 1, so a caller passing 55 still packs at version 1.
	        if (0 == cutVer || CURRVERSION < cutVer)

	        {

		        cutVer = CURRVERSION;

	        }



	        if (BASEVERSION > cutVer)

	        {

		        return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

	        }



	        ret =  destBuf.writeInt32(iReserved);

	        if (ret != TdrError.ErrorType.TDR_NO_ERROR)

	        {

		        return ret;

	        }



	        return ret;

        }

        /// <summary>
        /// usedSize is written even when unpacking fails.
        /// </summary>
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)

        {

	        if(null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0) )

	        {

	  	        return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

	        }



	        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);



	        TdrError.ErrorType terr = unpack(ref srcBuf,cutVer);



	        usedSize = srcBuf.getUsedSize();



	        return terr;

        }

        

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)

        {

	        var ret = TdrError.ErrorType.TDR_NO_ERROR;



	        if (0 == cutVer || CURRVERSION < cutVer)

	        {

		        cutVer = CURRVERSION;

	        }



	        if (BASEVERSION > cutVer)

	        {

		        return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

	        }



	        ret = srcBuf.readInt32(ref iReserved);

	        if (ret != TdrError.ErrorType.TDR_NO_ERROR)

	        {

		        return ret;

	        }



	        return ret;

        }

        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)

        {

	        if(null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0) )

	        {

	  	        return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

	        }



	        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);



	        TdrError.ErrorType terr = load(ref srcBuf, cutVer);



	        usedSize = srcBuf.getUsedSize();



	        return terr;

        }



        /// <summary>
        /// Differs from unpack only in calling disableEndian on srcBuf before the int32 is read.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)

        {

	        var ret = TdrError.ErrorType.TDR_NO_ERROR;



	        srcBuf.disableEndian();



	        if (0 == cutVer || CURRVERSION < cutVer)

	        {

		        cutVer = CURRVERSION;

	        }



	        if (BASEVERSION > cutVer)

	        {

		        return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

	        }



	        ret = srcBuf.readInt32(ref iReserved);

	        if (ret != TdrError.ErrorType.TDR_NO_ERROR)

	        {

		        return ret;

	        }



	        return ret;

        }







        /// <summary>
        /// buffer receives the text even when printing fails.
        /// </summary>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)

        {

	        var destBuf = new TdrVisualBuf();



	        TdrError.ErrorType terr = visualize(ref destBuf ,indent,separator);



	        buffer = destBuf.getVisualBuf();



	        return terr;



        }



        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf,int indent,char separator)

        {

            var ret = TdrError.ErrorType.TDR_NO_ERROR;



            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iReserved]", "{0:d}", iReserved);

            if (ret != TdrError.ErrorType.TDR_NO_ERROR)

            {

                return ret;

            }





            return ret;



        }



        /// <summary>
        /// Once the buffer check passes the result is always TDR_ERR_HAVE_NOT_SET_SIZEINFO, and
        /// sizeInfo is never written.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)

        {

	        if(0 == buffer.GetLength(0) || size > buffer.GetLength(0) )

	        {

		        return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

	        }



	        var srcBuf = TPool.TdrReadBufGet(ref buffer, size);



	        var ret = getSizeInfo(srcBuf, ref sizeInfo);



	        return ret;



        }



        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)

        {

	        return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;

        }





        public override int getClassId()

        {

            return QueryAllLevelAwardsReq.CLASS_ID;

        }



        /// <summary>
        /// Zeroes the single field so a pooled object comes back with iReserved 0.
        /// </summary>
        override protected void onRelease()

        {

            iReserved = 0;

        }



        override protected void onUse()

        {

        }

    }

} // end of namespace
