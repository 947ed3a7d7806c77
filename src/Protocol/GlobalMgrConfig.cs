/*
 * Holds one global manager configuration record and moves it between object fields and TDR byte
 * buffers: pack and unpack use one layout, load reads a second layout, and visualize renders the
 * fields as text. pack writes each field in declaration order. Nested records go through their own
 * pack, and strings are written as a four-byte length prefix, the text and a zero byte; unpack
 * reads the same order back and checks each prefix. load reads fixed-width strings and per-element
 * integers after turning off byte-order conversion on the read buffer. Nested records come from
 * TPool, and after onRelease they stay null until onUse fetches them again.
 */
using System.Collections.Generic;
using tsf4g_tdr_csharp;


namespace Protocol
{
    /// <summary>
    /// Every codec method returns a TdrError.ErrorType and stops at the first failing step, so
    /// fields already written or read before a failure keep whatever that step left in them.
    /// </summary>
    public class GlobalMgrConfig
    : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        /// <summary>
        /// Always five slots: the constructor allocates five, and pack, unpack, load and visualize
        /// all loop with a literal 5, so changing the count means changing every loop. Slots start
        /// null and are filled from TPool the first time pack, unpack or load reaches them.
        /// </summary>
        public GameAppInfo[] astGameAppInfo;
        /// <summary>
        /// The nested records from here to stImsdkProxyConf are fetched from TPool in the
        /// constructor and onUse. pack, unpack, load and visualize call into them without null
        /// checks, so they must be non-null whenever those methods run.
        /// </summary>
        public TCaplusCfg stTCaplusCfg;
	    public HeartBeatConf stHeartBeatConf;
	    public MtoConfig stMtoConfig;
	    public CoroConfig stCoroConfig;
	    public ApolloConf stApolloConf;
	    public ServerLoadConf stServerLoadConf;
	    public RouteMgrCfg stRouteMgrCfg;
	    /// <summary>
	    /// Written and read with the unsigned 32-bit buffer calls; the other scalar fields use the
	    /// signed 32-bit calls.
	    /// </summary>
	    public uint dwMemPoolSize;
	    public int iServerName;
	    public int iAlivematchcnt;
	    public int iAlivebattlecnt;
	    public int iIsPressTest;
	    public FreqLimit stFreqLimit;
	    public int iZoneType;
	    /// <summary>
	    /// Bounded by LENGTH_szMatchVerSeparate (64). unpack rejects a length prefix above 64, and
	    /// pack and load pass the same 64 as a literal, so all three places must change together.
	    /// </summary>
	    public string szMatchVerSeparate;
	    public int iCurlclientcnt;
	    public int iXGHashcnt;
	    public int iCloseShmFlag;
	    public int iTimeOffset;
	    public int iServTimeZone;
	    public int iUseApolloApi;
	    /// <summary>
	    /// Always 64 ints. pack and unpack move it as one 256-byte block and load as 64 separate
	    /// reads, so its length must stay 64 for those byte counts to line up.
	    /// </summary>
	    public int[] MtoSizeArray;
	    public VoipConfig stVoipConfig;
	    public int iServerUpdating;
	    public int iRankClearOffset;
	    public int iRankTypeOffset;
	    public AppBusInfo stAppBusInfo;
	    public ImsdkProxyConf stImsdkProxyConf;
	    /// <summary>
	    /// The four strings from here to szGoliathAppSecret share the 128 limit set by their
	    /// LENGTH_ constants, which pack and load repeat as literals.
	    /// </summary>
	    public string szIpLocationUrl;
	    public string szGoliathUrl;
	    public string szGoliathAppKey;
	    public string szGoliathAppSecret;
	    public static int usereflection;

        
        /// <summary>
        /// Allocates the fixed arrays and fetches each nested record from TPool; the fields are
        /// null at construction, so every null check here succeeds. Strings start as String.Empty,
        /// the same value onRelease restores.
        /// </summary>
        public GlobalMgrConfig() {
            // The slots themselves stay null here; the codec methods fill them on demand.
            astGameAppInfo = new GameAppInfo[5];
            if (null == this.stTCaplusCfg) {
                this.stTCaplusCfg = TPool.Get<TCaplusCfg>(TCaplusCfg.CLASS_ID);
            }
            if (null == this.stHeartBeatConf) {
                this.stHeartBeatConf = TPool.Get<HeartBeatConf>(HeartBeatConf.CLASS_ID);
            }
            if (null == this.stMtoConfig) {
                this.stMtoConfig = TPool.Get<MtoConfig>(MtoConfig.CLASS_ID);
            }
            if (null == this.stCoroConfig) {
                this.stCoroConfig = TPool.Get<CoroConfig>(CoroConfig.CLASS_ID);
            }
            if (null == this.stApolloConf) {
                this.stApolloConf = TPool.Get<ApolloConf>(ApolloConf.CLASS_ID);
            }
            if (null == this.stServerLoadConf) {
                this.stServerLoadConf = TPool.Get<ServerLoadConf>(ServerLoadConf.CLASS_ID);
            }
            if (null == this.stRouteMgrCfg) {
                this.stRouteMgrCfg = TPool.Get<RouteMgrCfg>(RouteMgrCfg.CLASS_ID);
            }
            if (null == this.stFreqLimit) {
                this.stFreqLimit = TPool.Get<FreqLimit>(FreqLimit.CLASS_ID);
            }
            this.szMatchVerSeparate = System.String.Empty;
            // 64 elements, matching the 256-byte block copied in pack and unpack (64 × 4 bytes).
            this.MtoSizeArray = new int[64];
            if (null == this.stVoipConfig) {
                this.stVoipConfig = TPool.Get<VoipConfig>(VoipConfig.CLASS_ID);
            }
            if (null == this.stAppBusInfo) {
                this.stAppBusInfo = TPool.Get<AppBusInfo>(AppBusInfo.CLASS_ID);
            }
            if (null == this.stImsdkProxyConf) {
                this.stImsdkProxyConf = TPool.Get<ImsdkProxyConf>(ImsdkProxyConf.CLASS_ID);
            }
            this.szIpLocationUrl = System.String.Empty;
            this.szGoliathUrl = System.String.Empty;
            this.szGoliathAppKey = System.String.Empty;
            this.szGoliathAppSecret = System.String.Empty;
        }

        /// <summary>
        /// The new modifier hides the base class's members of the same names; getClassId reports
        /// this 113.
        /// </summary>
        public new static readonly int CLASS_ID = 113;
        /// <summary>
        /// BASEVERSION and CURRVERSION are both 1, so each codec method normalizes any requested
        /// cutVer to 1.
        /// </summary>
        public new static readonly uint BASEVERSION = 1;
        public new static readonly uint CURRVERSION = 1;
	    /// <summary>
	    /// unpack compares decoded length prefixes against these limits, and those prefixes count
	    /// the trailing zero byte.
	    /// </summary>
	    public static readonly uint LENGTH_szMatchVerSeparate = 64;
	    public static readonly uint LENGTH_szIpLocationUrl = 128;
	    public static readonly uint LENGTH_szGoliathUrl = 128;
	    public static readonly uint LENGTH_szGoliathAppKey = 128;
	    public static readonly uint LENGTH_szGoliathAppSecret = 128;

	    

        /// <summary>
        /// Does nothing and always reports TDR_NO_ERROR; setup happens in the constructor and
        /// onUse.
        /// </summary>
        public TdrError.ErrorType construct()
        {
		    return TdrError.ErrorType.TDR_NO_ERROR;
        }

        /// <summary>
        /// Packs into a plain byte array. A null or empty buffer, or a size larger than the array,
        /// is rejected before anything is written. Otherwise the first size bytes are wrapped in a
        /// pooled TdrWriteBuf and packed through the other overload. buffer and usedSize are
        /// updated only on success; on failure both keep their incoming values.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            // The returned write buffer is what the second pack overload fills.
            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType iRet = this.pack(ref destBuf, cutVer);

            // Success is tested as a zero result; only then are the caller's outputs touched.
            if (0 == iRet) {
                // The caller's reference is replaced with the write buffer's begin pointer, so
                // callers read the packed bytes through the updated buffer variable.
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();             
            }

            return iRet;
        }

        /// <summary>
        /// Writes all fields in declaration order, and that order is the wire layout unpack reads,
        /// so any reordering here must be mirrored in unpack. Each step returns at once on error,
        /// so a failed pack can leave a partly written buffer behind.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
		    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // Example: cutVer 0 becomes 1, and cutVer 5 also becomes 1. With CURRVERSION at 1,
            // every call goes on with cutVer 1 and hands that value to the nested records.
            if (0 == cutVer || cutVer > CURRVERSION)
            {
			    cutVer = CURRVERSION;
		    }

		    // With both version constants at 1, no value reaches this return after the
		    // normalization above.
		    if(cutVer < BASEVERSION)
			    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            // Empty slots are filled from TPool before packing, so pack can change the object and
            // always writes five records, each in its own class's format.
            for (int i = 0; i < 5; i++) {
                if (null == this.astGameAppInfo[i]) {
                    this.astGameAppInfo[i] = TPool.Get<GameAppInfo>(GameAppInfo.CLASS_ID);
                }
                iRet = this.astGameAppInfo[i].pack(ref destBuf, cutVer);
                if (0 != iRet) {
                    return iRet;
                }
            }
		    // Each nested record is packed by its own pack with the same normalized cutVer, and
		    // its byte layout is defined by its own class.
		    iRet = this.stTCaplusCfg.pack(ref destBuf, cutVer);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = this.stHeartBeatConf.pack(ref destBuf, cutVer);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = this.stMtoConfig.pack(ref destBuf, cutVer);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = this.stCoroConfig.pack(ref destBuf, cutVer);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = this.stApolloConf.pack(ref destBuf, cutVer);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = this.stServerLoadConf.pack(ref destBuf, cutVer);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = this.stRouteMgrCfg.pack(ref destBuf, cutVer);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    // Scalars go through the write buffer's 32-bit writers; TdrWriteBuf decides the byte
		    // order they use.
		    iRet = destBuf.writeUInt32(this.dwMemPoolSize);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = destBuf.writeInt32(this.iServerName);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = destBuf.writeInt32(this.iAlivematchcnt);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = destBuf.writeInt32(this.iAlivebattlecnt);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = destBuf.writeInt32(this.iIsPressTest);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    // stFreqLimit sits between the scalar group and iZoneType in the layout, so it is
		    // packed here and not with the earlier nested records.
		    iRet = this.stFreqLimit.pack(ref destBuf, cutVer);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = destBuf.writeInt32(this.iZoneType);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    // Variable-length string encoding: remember where the prefix goes and reserve four
		    // bytes for it. Then write the text, append a zero byte, and go back to store the byte
		    // count measured from just after the prefix.
		    int stBuffLenPos1 = destBuf.getUsedSize();
		    iRet = destBuf.reserve(sizeof(uint)); /* for var_len buffer to writeing */
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    int beginPos1 = destBuf.getUsedSize();
		    // 64 is the LENGTH_szMatchVerSeparate limit, passed to the writer as a literal.
		    iRet = destBuf.writeCString(ref this.szMatchVerSeparate, 64);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    // This explicit zero byte is the terminator that unpack requires as the last character
		    // and then strips.
		    iRet = destBuf.writeUInt8(0);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    // Example: if writeCString emits the two bytes of "v1", the zero byte makes the count
		    // 3, and that 3 is written at the offset stBuffLenPos1 saved before the reserve.
		    int stBuffLen1 = destBuf.getUsedSize() - beginPos1;
		    iRet = destBuf.writeUInt32((uint)stBuffLen1, stBuffLenPos1);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = destBuf.writeInt32(this.iCurlclientcnt);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = destBuf.writeInt32(this.iXGHashcnt);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = destBuf.writeInt32(this.iCloseShmFlag);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = destBuf.writeInt32(this.iTimeOffset);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = destBuf.writeInt32(this.iServTimeZone);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = destBuf.writeInt32(this.iUseApolloApi);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

            {
                // 256 bytes covers all of MtoSizeArray, 64 ints × 4 bytes. BlockCopy copies the
                // array's in-memory bytes, covertBytesOrder then processes them in 4-byte units,
                // and the result is written as one block rather than one element at a time.
                int arraySizeOfMtoSizeArray = 256;
                byte[] byteArray = new byte[arraySizeOfMtoSizeArray];
                System.Buffer.BlockCopy(MtoSizeArray, 0, byteArray, 0, arraySizeOfMtoSizeArray);

                // The 4 gives the element width, so byte order is handled per int; unpack applies
                // the same call after reading.
                TdrBufUtil.covertBytesOrder(byteArray, 4);

                iRet = destBuf.writeBytes(ref byteArray, arraySizeOfMtoSizeArray);
		        if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			        return iRet;
            }

		    iRet = this.stVoipConfig.pack(ref destBuf, cutVer);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = destBuf.writeInt32(this.iServerUpdating);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = destBuf.writeInt32(this.iRankClearOffset);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = destBuf.writeInt32(this.iRankTypeOffset);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    // stAppBusInfo and stImsdkProxyConf come after the rank offsets and before the four
		    // 128-limit strings.
		    iRet = this.stAppBusInfo.pack(ref destBuf, cutVer);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = this.stImsdkProxyConf.pack(ref destBuf, cutVer);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    // Same sequence as szMatchVerSeparate (prefix, text, zero byte, back-patch), here with
		    // the 128 limit. The three strings after it repeat the sequence with their own
		    // position variables.
		    int stBuffLenPos2 = destBuf.getUsedSize();
		    iRet = destBuf.reserve(sizeof(uint)); /* for var_len buffer to writeing */
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    int beginPos2 = destBuf.getUsedSize();
		    iRet = destBuf.writeCString(ref this.szIpLocationUrl, 128);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = destBuf.writeUInt8(0);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    int stBuffLen2 = destBuf.getUsedSize() - beginPos2;
		    iRet = destBuf.writeUInt32((uint)stBuffLen2, stBuffLenPos2);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    // szGoliathUrl, encoded the same way with its own saved prefix position.
		    int stBuffLenPos3 = destBuf.getUsedSize();
		    iRet = destBuf.reserve(sizeof(uint)); /* for var_len buffer to writeing */
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    int beginPos3 = destBuf.getUsedSize();
		    iRet = destBuf.writeCString(ref this.szGoliathUrl, 128);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = destBuf.writeUInt8(0);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    int stBuffLen3 = destBuf.getUsedSize() - beginPos3;
		    iRet = destBuf.writeUInt32((uint)stBuffLen3, stBuffLenPos3);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    // szGoliathAppKey, encoded the same way.
		    int stBuffLenPos4 = destBuf.getUsedSize();
		    iRet = destBuf.reserve(sizeof(uint)); /* for var_len buffer to writeing */
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    int beginPos4 = destBuf.getUsedSize();
		    iRet = destBuf.writeCString(ref this.szGoliathAppKey, 128);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = destBuf.writeUInt8(0);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    int stBuffLen4 = destBuf.getUsedSize() - beginPos4;
		    iRet = destBuf.writeUInt32((uint)stBuffLen4, stBuffLenPos4);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    // Last field of the record; nothing follows it in the packed layout.
		    int stBuffLenPos5 = destBuf.getUsedSize();
		    iRet = destBuf.reserve(sizeof(uint)); /* for var_len buffer to writeing */
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    int beginPos5 = destBuf.getUsedSize();
		    iRet = destBuf.writeCString(ref this.szGoliathAppSecret, 128);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = destBuf.writeUInt8(0);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    int stBuffLen5 = destBuf.getUsedSize() - beginPos5;
		    iRet = destBuf.writeUInt32((uint)stBuffLen5, stBuffLenPos5);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    // Reaching here means every step returned TDR_NO_ERROR.
		    return iRet;
        }

        /// <summary>
        /// Makes the same parameter checks as the byte-array pack. usedSize is set from the read
        /// buffer even when unpacking fails, so after an error it shows how far reading got, not
        /// the size of a record.
        /// </summary>
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            // srcBuf covers the first size bytes of buffer.
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = this.unpack(ref srcBuf, cutVer);

            usedSize = srcBuf.getUsedSize();

            return iRet;
        }

        /// <summary>
        /// Reads fields in exactly the order pack writes them. Nested records are read into their
        /// existing instances and scalars are read by ref straight into the fields. A failure
        /// part-way leaves earlier fields holding new values and later ones their old values.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
		    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (cutVer == 0 || cutVer > CURRVERSION)
            {
			    cutVer = CURRVERSION;
		    }

		    if(cutVer < BASEVERSION)
			    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            // Missing slots are filled from TPool first, so each of the five records has an
            // instance to read into.
            for (int i = 0; i < 5; i++) {
                if (null == this.astGameAppInfo[i]) {
                    this.astGameAppInfo[i] = TPool.Get<GameAppInfo>(GameAppInfo.CLASS_ID);
                }
                iRet = this.astGameAppInfo[i].unpack(ref srcBuf, cutVer);
                if (0 != iRet) {
                    return iRet;
                }
            }
		    // Nested unpack calls read into instances that the constructor or onUse must have
		    // supplied.
		    iRet = this.stTCaplusCfg.unpack(ref srcBuf, cutVer);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = this.stHeartBeatConf.unpack(ref srcBuf, cutVer);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = this.stMtoConfig.unpack(ref srcBuf, cutVer);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = this.stCoroConfig.unpack(ref srcBuf, cutVer);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = this.stApolloConf.unpack(ref srcBuf, cutVer);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = this.stServerLoadConf.unpack(ref srcBuf, cutVer);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = this.stRouteMgrCfg.unpack(ref srcBuf, cutVer);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = srcBuf.readUInt32(ref this.dwMemPoolSize);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = srcBuf.readInt32(ref this.iServerName);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = srcBuf.readInt32(ref this.iAlivematchcnt);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = srcBuf.readInt32(ref this.iAlivebattlecnt);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = srcBuf.readInt32(ref this.iIsPressTest);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    // Read at the same position pack wrote it, between iIsPressTest and iZoneType.
		    iRet = this.stFreqLimit.unpack(ref srcBuf, cutVer);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = srcBuf.readInt32(ref this.iZoneType);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    // String decoding reads the four-byte prefix and checks it in this order: it must fit
		    // in the remaining input, be at most the LENGTH_ limit, and be at least 1 so there is
		    // room for the zero byte.
		    uint stBuffLen1 = 0;
		    iRet = srcBuf.readUInt32(ref stBuffLen1);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;
		    // Example: with 10 bytes left, a prefix of 12 returns TDR_ERR_SHORT_BUF_FOR_READ
		    // before any text is read.
		    if((int)stBuffLen1 > srcBuf.getLeftSize())
			    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;

		    // A prefix of 65 is refused here. 64 is the largest accepted value, meaning 63
		    // characters plus the zero byte.
		    if((int)stBuffLen1 > LENGTH_szMatchVerSeparate)
			    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;

		    // A prefix of 0 would leave no terminator to check, so it is refused.
		    if(1 > stBuffLen1)
			    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;

		    // readCString reads the prefixed count of bytes into the field.
		    iRet = srcBuf.readCString(ref this.szMatchVerSeparate, (int)stBuffLen1);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    // The last character must be the zero byte pack appended; otherwise the prefix and the
		    // content disagree.
		    if (this.szMatchVerSeparate[this.szMatchVerSeparate.Length - 1] != 0)
		    {
			    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		    }

		    // Strips that terminator, so a prefix of 3 over "v1" and a zero byte yields the
		    // two-character "v1".
		    this.szMatchVerSeparate = this.szMatchVerSeparate.Remove(this.szMatchVerSeparate.Length - 1, 1);

		    iRet = srcBuf.readInt32(ref this.iCurlclientcnt);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = srcBuf.readInt32(ref this.iXGHashcnt);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = srcBuf.readInt32(ref this.iCloseShmFlag);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = srcBuf.readInt32(ref this.iTimeOffset);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = srcBuf.readInt32(ref this.iServTimeZone);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = srcBuf.readInt32(ref this.iUseApolloApi);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

            {
                // Reverses pack: read 256 raw bytes, apply covertBytesOrder in 4-byte units, then
                // BlockCopy into MtoSizeArray, which must already hold 64 ints.
                int arraySizeOfMtoSizeArray = 256;
                byte[] byteArray = new byte[arraySizeOfMtoSizeArray];
                iRet = srcBuf.readBytes(ref byteArray, arraySizeOfMtoSizeArray);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			        return iRet;
                }
            
                TdrBufUtil.covertBytesOrder(byteArray, 4);
                System.Buffer.BlockCopy(byteArray, 0, MtoSizeArray, 0, arraySizeOfMtoSizeArray);
                                
            }

		    iRet = this.stVoipConfig.unpack(ref srcBuf, cutVer);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = srcBuf.readInt32(ref this.iServerUpdating);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = srcBuf.readInt32(ref this.iRankClearOffset);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = srcBuf.readInt32(ref this.iRankTypeOffset);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = this.stAppBusInfo.unpack(ref srcBuf, cutVer);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = this.stImsdkProxyConf.unpack(ref srcBuf, cutVer);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    // Same length-prefixed string check as szMatchVerSeparate but with the 128 limit; the
		    // next three strings repeat it.
		    uint stBuffLen2 = 0;
		    iRet = srcBuf.readUInt32(ref stBuffLen2);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;
		    if((int)stBuffLen2 > srcBuf.getLeftSize())
			    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;

		    // Example: a prefix of 128 passes (127 characters plus the zero byte), while 129
		    // returns TDR_ERR_STR_LEN_TOO_BIG.
		    if((int)stBuffLen2 > LENGTH_szIpLocationUrl)
			    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;

		    if(1 > stBuffLen2)
			    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;

		    iRet = srcBuf.readCString(ref this.szIpLocationUrl, (int)stBuffLen2);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    if (this.szIpLocationUrl[this.szIpLocationUrl.Length - 1] != 0)
		    {
			    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		    }

		    this.szIpLocationUrl = this.szIpLocationUrl.Remove(this.szIpLocationUrl.Length - 1, 1);

		    uint stBuffLen3 = 0;
		    iRet = srcBuf.readUInt32(ref stBuffLen3);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;
		    if((int)stBuffLen3 > srcBuf.getLeftSize())
			    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;

		    if((int)stBuffLen3 > LENGTH_szGoliathUrl)
			    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;

		    if(1 > stBuffLen3)
			    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;

		    iRet = srcBuf.readCString(ref this.szGoliathUrl, (int)stBuffLen3);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    if (this.szGoliathUrl[this.szGoliathUrl.Length - 1] != 0)
		    {
			    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		    }

		    this.szGoliathUrl = this.szGoliathUrl.Remove(this.szGoliathUrl.Length - 1, 1);

		    uint stBuffLen4 = 0;
		    iRet = srcBuf.readUInt32(ref stBuffLen4);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;
		    if((int)stBuffLen4 > srcBuf.getLeftSize())
			    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;

		    if((int)stBuffLen4 > LENGTH_szGoliathAppKey)
			    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;

		    if(1 > stBuffLen4)
			    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;

		    iRet = srcBuf.readCString(ref this.szGoliathAppKey, (int)stBuffLen4);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    if (this.szGoliathAppKey[this.szGoliathAppKey.Length - 1] != 0)
		    {
			    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		    }

		    this.szGoliathAppKey = this.szGoliathAppKey.Remove(this.szGoliathAppKey.Length - 1, 1);

		    uint stBuffLen5 = 0;
		    iRet = srcBuf.readUInt32(ref stBuffLen5);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;
		    if((int)stBuffLen5 > srcBuf.getLeftSize())
			    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;

		    if((int)stBuffLen5 > LENGTH_szGoliathAppSecret)
			    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;

		    if(1 > stBuffLen5)
			    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;

		    iRet = srcBuf.readCString(ref this.szGoliathAppSecret, (int)stBuffLen5);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    if (this.szGoliathAppSecret[this.szGoliathAppSecret.Length - 1] != 0)
		    {
			    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		    }

		    this.szGoliathAppSecret = this.szGoliathAppSecret.Remove(this.szGoliathAppSecret.Length - 1, 1);

		    // Reaching here means every field was read successfully.
		    return iRet;

        }

        /// <summary>
        /// Makes the same checks and sets usedSize the same way as the byte-array unpack, but reads
        /// through the load overload and its layout.
        /// </summary>
        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = this.load(ref srcBuf, cutVer);

            usedSize = srcBuf.getUsedSize();

            return iRet;
        }

        /// <summary>
        /// Reads a layout that differs from unpack's. Strings occupy fixed widths of 64 or 128
        /// bytes with no length prefix, MtoSizeArray is read as 64 separate int32 values, and
        /// nested records use their own load. Bytes produced by pack follow unpack's layout, not
        /// this one.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
		    // Turns off byte-order conversion on the read buffer before anything is read. The same
		    // srcBuf is passed to every nested load, so they read with this setting too.
		    srcBuf.disableEndian();

		    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (cutVer == 0 || cutVer > CURRVERSION)
            {
			    cutVer = CURRVERSION;
		    }

		    if(cutVer < BASEVERSION)
			    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            for (int i = 0; i < 5; i++) {
                if (null == this.astGameAppInfo[i]) {
                    this.astGameAppInfo[i] = TPool.Get<GameAppInfo>(GameAppInfo.CLASS_ID);
                }
                iRet = this.astGameAppInfo[i].load(ref srcBuf, cutVer);
                if (0 != iRet) {
                    return iRet;
                }
            }
		    // Each nested load continues from the position where the previous read stopped in the
		    // same srcBuf.
		    iRet = this.stTCaplusCfg.load(ref srcBuf, cutVer);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = this.stHeartBeatConf.load(ref srcBuf, cutVer);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = this.stMtoConfig.load(ref srcBuf, cutVer);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = this.stCoroConfig.load(ref srcBuf, cutVer);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = this.stApolloConf.load(ref srcBuf, cutVer);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = this.stServerLoadConf.load(ref srcBuf, cutVer);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = this.stRouteMgrCfg.load(ref srcBuf, cutVer);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    // Scalars are read in the same order as in unpack; only strings and MtoSizeArray
		    // differ in encoding.
		    iRet = srcBuf.readUInt32(ref this.dwMemPoolSize);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = srcBuf.readInt32(ref this.iServerName);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = srcBuf.readInt32(ref this.iAlivematchcnt);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = srcBuf.readInt32(ref this.iAlivebattlecnt);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = srcBuf.readInt32(ref this.iIsPressTest);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = this.stFreqLimit.load(ref srcBuf, cutVer);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = srcBuf.readInt32(ref this.iZoneType);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

            {
			    // Reads a fixed 64-byte field, the LENGTH_szMatchVerSeparate width. Unlike unpack,
			    // no terminator check or stripping follows.
			    int stBuffLen = 64;
			    iRet = srcBuf.readCString(ref this.szMatchVerSeparate, stBuffLen);
			    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
				    return iRet;

		    }

		    iRet = srcBuf.readInt32(ref this.iCurlclientcnt);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = srcBuf.readInt32(ref this.iXGHashcnt);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = srcBuf.readInt32(ref this.iCloseShmFlag);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = srcBuf.readInt32(ref this.iTimeOffset);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = srcBuf.readInt32(ref this.iServTimeZone);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = srcBuf.readInt32(ref this.iUseApolloApi);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

            {
			    // 64 reads of four bytes each consume the same 256 bytes as the packed form, one
			    // element at a time, with conversion disabled.
			    int stCurArraySize;
			    for( stCurArraySize = 0;
			    stCurArraySize < 64;
			    stCurArraySize++)
			    {
				    iRet = srcBuf.readInt32(ref this.MtoSizeArray[stCurArraySize]);
				    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
					    return iRet;

			    }
		    }

		    iRet = this.stVoipConfig.load(ref srcBuf, cutVer);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = srcBuf.readInt32(ref this.iServerUpdating);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = srcBuf.readInt32(ref this.iRankClearOffset);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = srcBuf.readInt32(ref this.iRankTypeOffset);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = this.stAppBusInfo.load(ref srcBuf, cutVer);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = this.stImsdkProxyConf.load(ref srcBuf, cutVer);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

            {
			    // Fixed 128-byte width, like each of the next three strings.
			    int stBuffLen = 128;
			    iRet = srcBuf.readCString(ref this.szIpLocationUrl, stBuffLen);
			    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
				    return iRet;

		    }

            {
			    int stBuffLen = 128;
			    iRet = srcBuf.readCString(ref this.szGoliathUrl, stBuffLen);
			    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
				    return iRet;

		    }

            {
			    int stBuffLen = 128;
			    iRet = srcBuf.readCString(ref this.szGoliathAppKey, stBuffLen);
			    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
				    return iRet;

		    }

            {
			    int stBuffLen = 128;
			    iRet = srcBuf.readCString(ref this.szGoliathAppSecret, stBuffLen);
			    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
				    return iRet;

		    }

		    // Returns TDR_NO_ERROR once the last fixed-width string has been read.
		    return iRet;


        }

        /// <summary>
        /// Renders into a fresh TdrVisualBuf and hands its text back through buffer. buffer is
        /// assigned even when rendering fails, so it may hold partial output.
        /// </summary>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
		    TdrVisualBuf destBuf = new TdrVisualBuf();

		    TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);

		    buffer = destBuf.getVisualBuf();

		    return iRet;

        }

        /// <summary>
        /// Emits one labeled entry per field in declaration order. Each nested record gets a header
        /// and then renders itself, one level deeper when indent is zero or more; a negative indent
        /// is passed down unchanged. Unlike the codec methods, this does not fill the
        /// astGameAppInfo slots.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
		    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            for (int i = 0; i < 5; i++) {
                // Null slots are skipped entirely, so no label is printed for them and the printed
                // indices can have gaps.
                if (null == this.astGameAppInfo[i])
                {
                    continue;
                }
                // The label, the index i and the true flag go to printVariable, and TdrBufUtil
                // decides how they appear.
                iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astGameAppInfo]", i, true);
			    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
				    return iRet;

			    // Example: indent 2 renders the nested record at indent 3, while indent -1 renders
			    // it at -1.
			    if (0 > indent)
			    {
				    iRet = this.astGameAppInfo[i].visualize(ref destBuf, indent, separator);
			    }
			    else
			    {
				    iRet = this.astGameAppInfo[i].visualize(ref destBuf, indent + 1, separator);
			    }
			    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
				    return iRet;

            }
		    iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stTCaplusCfg]", true);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    if (0 > indent)
		    {
			    iRet = this.stTCaplusCfg.visualize(ref destBuf, indent, separator);
		    }
		    else
		    {
			    iRet = this.stTCaplusCfg.visualize(ref destBuf, indent + 1, separator);
		    }
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stHeartBeatConf]", true);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    if (0 > indent)
		    {
			    iRet = this.stHeartBeatConf.visualize(ref destBuf, indent, separator);
		    }
		    else
		    {
			    iRet = this.stHeartBeatConf.visualize(ref destBuf, indent + 1, separator);
		    }
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stMtoConfig]", true);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    if (0 > indent)
		    {
			    iRet = this.stMtoConfig.visualize(ref destBuf, indent, separator);
		    }
		    else
		    {
			    iRet = this.stMtoConfig.visualize(ref destBuf, indent + 1, separator);
		    }
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCoroConfig]", true);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    if (0 > indent)
		    {
			    iRet = this.stCoroConfig.visualize(ref destBuf, indent, separator);
		    }
		    else
		    {
			    iRet = this.stCoroConfig.visualize(ref destBuf, indent + 1, separator);
		    }
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stApolloConf]", true);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    if (0 > indent)
		    {
			    iRet = this.stApolloConf.visualize(ref destBuf, indent, separator);
		    }
		    else
		    {
			    iRet = this.stApolloConf.visualize(ref destBuf, indent + 1, separator);
		    }
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stServerLoadConf]", true);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    if (0 > indent)
		    {
			    iRet = this.stServerLoadConf.visualize(ref destBuf, indent, separator);
		    }
		    else
		    {
			    iRet = this.stServerLoadConf.visualize(ref destBuf, indent + 1, separator);
		    }
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stRouteMgrCfg]", true);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    if (0 > indent)
		    {
			    iRet = this.stRouteMgrCfg.visualize(ref destBuf, indent, separator);
		    }
		    else
		    {
			    iRet = this.stRouteMgrCfg.visualize(ref destBuf, indent + 1, separator);
		    }
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    // Scalars use the {0:d} decimal format.
		    iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwMemPoolSize]", "{0:d}", this.dwMemPoolSize);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iServerName]", "{0:d}", this.iServerName);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAlivematchcnt]", "{0:d}", this.iAlivematchcnt);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAlivebattlecnt]", "{0:d}", this.iAlivebattlecnt);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iIsPressTest]", "{0:d}", this.iIsPressTest);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stFreqLimit]", true);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    if (0 > indent)
		    {
			    iRet = this.stFreqLimit.visualize(ref destBuf, indent, separator);
		    }
		    else
		    {
			    iRet = this.stFreqLimit.visualize(ref destBuf, indent + 1, separator);
		    }
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iZoneType]", "{0:d}", this.iZoneType);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    // Strings go through printString with the field passed by ref.
		    iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szMatchVerSeparate]", ref this.szMatchVerSeparate);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCurlclientcnt]", "{0:d}", this.iCurlclientcnt);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iXGHashcnt]", "{0:d}", this.iXGHashcnt);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCloseShmFlag]", "{0:d}", this.iCloseShmFlag);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iTimeOffset]", "{0:d}", this.iTimeOffset);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iServTimeZone]", "{0:d}", this.iServTimeZone);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iUseApolloApi]", "{0:d}", this.iUseApolloApi);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    // printArray writes the label with the element count 64, each element is then
		    // formatted with {0:d} in turn, and the separator closes the entry.
		    iRet = TdrBufUtil.printArray(ref destBuf, indent, separator, "[MtoSizeArray]", 64);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    for(int i2 = 0; i2 < 64; ++i2)
		    {
			    iRet = destBuf.sprintf("{0:d}", this.MtoSizeArray[i2]);
			    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
				    return iRet;

		    }

		    iRet = destBuf.sprintf("{0}", separator);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stVoipConfig]", true);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    if (0 > indent)
		    {
			    iRet = this.stVoipConfig.visualize(ref destBuf, indent, separator);
		    }
		    else
		    {
			    iRet = this.stVoipConfig.visualize(ref destBuf, indent + 1, separator);
		    }
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iServerUpdating]", "{0:d}", this.iServerUpdating);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iRankClearOffset]", "{0:d}", this.iRankClearOffset);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iRankTypeOffset]", "{0:d}", this.iRankTypeOffset);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stAppBusInfo]", true);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    if (0 > indent)
		    {
			    iRet = this.stAppBusInfo.visualize(ref destBuf, indent, separator);
		    }
		    else
		    {
			    iRet = this.stAppBusInfo.visualize(ref destBuf, indent + 1, separator);
		    }
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stImsdkProxyConf]", true);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    if (0 > indent)
		    {
			    iRet = this.stImsdkProxyConf.visualize(ref destBuf, indent, separator);
		    }
		    else
		    {
			    iRet = this.stImsdkProxyConf.visualize(ref destBuf, indent + 1, separator);
		    }
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szIpLocationUrl]", ref this.szIpLocationUrl);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szGoliathUrl]", ref this.szGoliathUrl);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szGoliathAppKey]", ref this.szGoliathAppKey);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szGoliathAppSecret]", ref this.szGoliathAppSecret);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

		    return iRet;
        }


        /// <summary>
        /// Checks size against the array, wraps the array in a pooled read buffer and delegates;
        /// the delegate never reads the buffer.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if (0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = this.getSizeInfo(srcBuf, ref sizeInfo);

            return iRet;
        }

        /// <summary>
        /// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo unchanged, so it cannot
        /// be used to learn a packed record's length.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
        

        /// <summary>
        /// Reports CLASS_ID, 113, to the WTdrObject base.
        /// </summary>
        public override int getClassId()
        {
            return GlobalMgrConfig.CLASS_ID;
        }

        /// <summary>
        /// Hands each nested record back through release and nulls the reference, resets scalars to
        /// 0 and strings to String.Empty. The nested fields stay null until onUse runs, and pack,
        /// unpack, load and visualize all need them present.
        /// </summary>
        protected override void onRelease()
        {
            // The array itself is kept and only its entries are released and cleared; the next
            // pack, unpack or load refills all five slots.
            if (null != this.astGameAppInfo) {
                for (int i = 0; i < this.astGameAppInfo.Length; i++) {
                    if (null != this.astGameAppInfo[i])
                    {
                        this.astGameAppInfo[i].release();
                        this.astGameAppInfo[i] = null;
                    }
                }
            }
            if (null != this.stTCaplusCfg) {
                this.stTCaplusCfg.release();
                this.stTCaplusCfg = null;
            }
            if (null != this.stHeartBeatConf) {
                this.stHeartBeatConf.release();
                this.stHeartBeatConf = null;
            }
            if (null != this.stMtoConfig) {
                this.stMtoConfig.release();
                this.stMtoConfig = null;
            }
            if (null != this.stCoroConfig) {
                this.stCoroConfig.release();
                this.stCoroConfig = null;
            }
            if (null != this.stApolloConf) {
                this.stApolloConf.release();
                this.stApolloConf = null;
            }
            if (null != this.stServerLoadConf) {
                this.stServerLoadConf.release();
                this.stServerLoadConf = null;
            }
            if (null != this.stRouteMgrCfg) {
                this.stRouteMgrCfg.release();
                this.stRouteMgrCfg = null;
            }
            this.dwMemPoolSize = 0;
            this.iServerName = 0;
            this.iAlivematchcnt = 0;
            this.iAlivebattlecnt = 0;
            this.iIsPressTest = 0;
            if (null != this.stFreqLimit) {
                this.stFreqLimit.release();
                this.stFreqLimit = null;
            }
            this.iZoneType = 0;
            this.szMatchVerSeparate = System.String.Empty;
            this.iCurlclientcnt = 0;
            this.iXGHashcnt = 0;
            this.iCloseShmFlag = 0;
            this.iTimeOffset = 0;
            this.iServTimeZone = 0;
            this.iUseApolloApi = 0;
            if (null != this.stVoipConfig) {
                this.stVoipConfig.release();
                this.stVoipConfig = null;
            }
            this.iServerUpdating = 0;
            this.iRankClearOffset = 0;
            this.iRankTypeOffset = 0;
            if (null != this.stAppBusInfo) {
                this.stAppBusInfo.release();
                this.stAppBusInfo = null;
            }
            if (null != this.stImsdkProxyConf) {
                this.stImsdkProxyConf.release();
                this.stImsdkProxyConf = null;
            }
            this.szIpLocationUrl = System.String.Empty;
            this.szGoliathUrl = System.String.Empty;
            this.szGoliathAppKey = System.String.Empty;
            this.szGoliathAppSecret = System.String.Empty;
        }

        /// <summary>
        /// Fetches again each nested record that onRelease cleared, skipping any still present.
        /// astGameAppInfo entries are not fetched here; the codec loops do that on demand.
        /// </summary>
        protected override void onUse()
        {
            if (null == this.stTCaplusCfg) {
                this.stTCaplusCfg = TPool.Get<TCaplusCfg>(TCaplusCfg.CLASS_ID);
            }
            if (null == this.stHeartBeatConf) {
                this.stHeartBeatConf = TPool.Get<HeartBeatConf>(HeartBeatConf.CLASS_ID);
            }
            if (null == this.stMtoConfig) {
                this.stMtoConfig = TPool.Get<MtoConfig>(MtoConfig.CLASS_ID);
            }
            if (null == this.stCoroConfig) {
                this.stCoroConfig = TPool.Get<CoroConfig>(CoroConfig.CLASS_ID);
            }
            if (null == this.stApolloConf) {
                this.stApolloConf = TPool.Get<ApolloConf>(ApolloConf.CLASS_ID);
            }
            if (null == this.stServerLoadConf) {
                this.stServerLoadConf = TPool.Get<ServerLoadConf>(ServerLoadConf.CLASS_ID);
            }
            if (null == this.stRouteMgrCfg) {
                this.stRouteMgrCfg = TPool.Get<RouteMgrCfg>(RouteMgrCfg.CLASS_ID);
            }
            if (null == this.stFreqLimit) {
                this.stFreqLimit = TPool.Get<FreqLimit>(FreqLimit.CLASS_ID);
            }
            if (null == this.stVoipConfig) {
                this.stVoipConfig = TPool.Get<VoipConfig>(VoipConfig.CLASS_ID);
            }
            if (null == this.stAppBusInfo) {
                this.stAppBusInfo = TPool.Get<AppBusInfo>(AppBusInfo.CLASS_ID);
            }
            if (null == this.stImsdkProxyConf) {
                this.stImsdkProxyConf = TPool.Get<ImsdkProxyConf>(ImsdkProxyConf.CLASS_ID);
            }
        }


    }
}
