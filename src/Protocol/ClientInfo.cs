/*
 * Holds a client's platform, version, hardware, network and channel details and converts them to
 * and from bytes through the TDR buffer types. pack writes the twenty fields in declaration order,
 * and gives each string a 4-byte length slot that is reserved first and filled in once the string
 * and its zero byte are written. unpack reads that same layout back and checks every length. load
 * reads a different layout with no length prefixes, taking each string from a fixed read of 64
 * with endian handling switched off. The byte-array overloads only check the array, take a buffer
 * object from TPool and call the buffer-object overloads, while visualize renders the fields as
 * text.
 */
using System;
using System.Collections.Generic;
using tsf4g_tdr_csharp;

namespace Protocol 
{
	/// <summary>
	/// getClassId, onRelease and onUse override members of WTdrObject. All other state is the
	/// public fields below, which callers set directly before pack and read directly after unpack
	/// or load.
	/// </summary>
	public class ClientInfo:WTdrObject , IPackable ,IUnpackable , tsf4g_csharp_interface 
	{		
		/// <summary>
		/// Declaration order here is the exact field order that pack, unpack, load and visualize
		/// follow. Reordering the reads or writes in any one of them changes or breaks the byte
		/// layout that the others expect.
		/// </summary>
		public int iPlatID = new int();		//客户端平台ID
		public string szClientVersion;		//客户端版本号
		public string szSystemSoftware;		//系统软件版本号
		public string szSystemHardware;		//系统硬件版本号
		public string szTelecomOper;		//运营商
		public string szNetwork;		//网络类型
		public int iScreenWidth = new int();		//分辨率宽
		public int iScreenHight = new int();		//分辨率高
		public float fDensity = new float();		//分辨率密度
		public int iChannel = new int();		//渠道ID
		public string szUUID;		//唯一标识
		public string szCpuHardware;		//cpu型号
		public int iMemory = new int();		//内存大小
		public string szGLRender;		//GL图象引擎型号
		public string szGLVersion;		//GL版本
		public string szDeviceID;		//设备唯一标识
		public string szClientIp;		//客户端IP
		public int iLoginChannel = new int();	//登录渠道ID
		/// <summary>
		/// Starts at zero after the constructor and after onRelease, but construct sets it to 5, so
		/// the value a caller sees depends on which of these ran last.
		/// </summary>
		public int iImsdkChannel = new int();	//计费渠道
		public string szAppVersion;		//应用版本号

		public static int usereflection = 0;

		/// <summary>
		/// Each string field holds a non-null empty value from creation. The numeric fields keep
		/// their default of zero, which is the same state onRelease restores but not what construct
		/// sets.
		/// </summary>
		public ClientInfo()
		{
			szClientVersion = string.Empty;
			szSystemSoftware = string.Empty;
			szSystemHardware = string.Empty;
			szTelecomOper = string.Empty;
			szNetwork = string.Empty;
			szUUID = string.Empty;
			szCpuHardware = string.Empty;
			szGLRender = string.Empty;
			szGLVersion = string.Empty;
			szDeviceID = string.Empty;
			szClientIp = string.Empty;
			szAppVersion = string.Empty;
		}
	
		/// <summary>
		/// Returned by getClassId.
		/// </summary>
		public static readonly int CLASS_ID = 3;
		/// <summary>
		/// Both versions are 1, so the cutVer clamp in pack, unpack and load turns every requested
		/// version into 1. The too-small check that follows the clamp can only trigger if
		/// BASEVERSION is raised above CURRVERSION.
		/// </summary>
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		/// <summary>
		/// Upper bounds, terminator included, that unpack applies to each string's length prefix.
		/// pack and load pass the literal 64 instead of these constants, so changing one of them
		/// here affects only unpack.
		/// </summary>
		public static readonly uint LENGTH_szClientVersion = 64;
		public static readonly uint LENGTH_szSystemSoftware = 64;
		public static readonly uint LENGTH_szSystemHardware = 64;
		public static readonly uint LENGTH_szTelecomOper = 64;
		public static readonly uint LENGTH_szNetwork = 64;
		public static readonly uint LENGTH_szUUID = 64;
		public static readonly uint LENGTH_szCpuHardware = 64;
		public static readonly uint LENGTH_szGLRender = 64;
		public static readonly uint LENGTH_szGLVersion = 64;
		public static readonly uint LENGTH_szDeviceID = 64;
		public static readonly uint LENGTH_szClientIp = 64;
		public static readonly uint LENGTH_szAppVersion = 64;


		/// <summary>
		/// Overwrites every field with protocol defaults: zero for the numbers, the text "NULL" for
		/// each string, and 5 for iImsdkChannel. Nothing in it can fail, so the returned code is
		/// always TDR_NO_ERROR.
		/// </summary>
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			iPlatID = 0;
			szClientVersion = "NULL";
			szSystemSoftware = "NULL";
			szSystemHardware = "NULL";
			szTelecomOper = "NULL";
			szNetwork = "NULL";
			iScreenWidth = 0;
			iScreenHight = 0;
			fDensity = 0.0f;
			iChannel = 0;
			szUUID = "NULL";
			szCpuHardware = "NULL";
			iMemory = 0;
			szGLRender = "NULL";
			szGLVersion = "NULL";
			szDeviceID = "NULL";
			szClientIp = "NULL";
			iLoginChannel = 0;
			iImsdkChannel = 5;
			szAppVersion = "NULL";

			return iRet;

		}


		/// <summary>
		/// 序列化函数
		/// </summary>
		/// <param name="buffer">目的地(OUT)</param>
		/// <param name="size">目的地的大小</param>
		/// <param name="usedSize">已使用的大小(OUT)</param>
		/// <param name="cutVer">要写到的版本号</param>
		/// <returns>出错码，成功时为TDR_NO_ERROR</returns>
		public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			// Rejects a null or empty array, or a size larger than the array, before any buffer
			// object is taken from the pool.
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {		
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			// TPool supplies a write buffer bounded by size over the caller's array. All the
			// encoding is done by the buffer-object overload below.
			TdrWriteBuf stWriteBuf = TPool.TdrWriteBufGet(ref buffer, size);

			TdrError.ErrorType iRet = this.pack(ref stWriteBuf, cutVer);

			// buffer and usedSize change only on success, so after an error the caller's usedSize
			// keeps its earlier value. buffer is reassigned to the array the write buffer reports
			// as its start.
			if (TdrError.ErrorType.TDR_NO_ERROR == iRet) {
				buffer = stWriteBuf.getBeginPtr(); 
				usedSize = stWriteBuf.getUsedSize();
			}

			return iRet;

		}


		/// <summary>
		/// 序列化函数
		/// </summary>
		/// <param name="destBuf">目的缓冲区</param>
		/// <param name="cutVer">要写到的版本号</param>
		/// <returns>出错码，成功时为TDR_NO_ERROR</returns>
		public TdrError.ErrorType pack (ref TdrWriteBuf destBuf, uint cutVer)
		{
			// Writes the fields in declaration order and returns the first failing write's error
			// at once. Bytes already written stay in destBuf. Each string goes out as a 4-byte
			// length slot, the string bytes and one zero byte; the slot is filled in after the
			// string so it holds the exact count.
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			// Clamp: 0 or any version above CURRVERSION becomes CURRVERSION. For example, 0
			// becomes 1 and 7 becomes 1.
			if (0 == cutVer || CURRVERSION < cutVer) {
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer){
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			iRet = destBuf.writeInt32(iPlatID);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}
			// Offset where the 4-byte length slot for szClientVersion begins, right after iPlatID.
			// The reserve call skips over those bytes so the string can be written after them, and
			// the slot is filled in once the string's size is known.
			int iSizefiPlatID = destBuf.getUsedSize();
			iRet = destBuf.reserve( 4 );

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			// Start of the string bytes. Subtracting this from the used size after the terminator
			// gives the value for the slot.
			int iCpszClientVersion = destBuf.getUsedSize();
			iRet = destBuf.writeCString(ref szClientVersion, 64);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			// Explicit zero terminator. unpack rejects a string whose last read character is not
			// zero, so removing this write breaks decoding of data produced here.
			iRet = destBuf.writeUInt8(0);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			// The count covers the string bytes plus the terminator. For example, if writeCString
			// emits 4 bytes for "NULL", the value stored is 5.
			int usedCpszClientVersion = destBuf.getUsedSize()-iCpszClientVersion;
			// Writes the count into the slot reserved before the string, at the offset saved
			// before the reserve. The next field's bytes follow the terminator.
			iRet = destBuf.writeUInt32((UInt32)usedCpszClientVersion, iSizefiPlatID); 

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}
			// Slot for szSystemSoftware, recorded right after szClientVersion's terminator. Every
			// later string repeats this reserve, write, terminate and fill sequence.
			int iSizeszClientVersion = destBuf.getUsedSize();
			iRet = destBuf.reserve( 4 );

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			int iCpszSystemSoftware = destBuf.getUsedSize();
			iRet = destBuf.writeCString(ref szSystemSoftware, 64);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			iRet = destBuf.writeUInt8(0);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			int usedCpszSystemSoftware = destBuf.getUsedSize()-iCpszSystemSoftware;
			iRet = destBuf.writeUInt32((UInt32)usedCpszSystemSoftware, iSizeszClientVersion); 

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}
			int iSizeszSystemSoftware = destBuf.getUsedSize();
			iRet = destBuf.reserve( 4 );

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			int iCpszSystemHardware = destBuf.getUsedSize();
			iRet = destBuf.writeCString(ref szSystemHardware, 64);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			iRet = destBuf.writeUInt8(0);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			int usedCpszSystemHardware = destBuf.getUsedSize()-iCpszSystemHardware;
			iRet = destBuf.writeUInt32((UInt32)usedCpszSystemHardware, iSizeszSystemSoftware); 

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}
			int iSizeszSystemHardware = destBuf.getUsedSize();
			iRet = destBuf.reserve( 4 );

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			int iCpszTelecomOper = destBuf.getUsedSize();
			iRet = destBuf.writeCString(ref szTelecomOper, 64);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			iRet = destBuf.writeUInt8(0);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			int usedCpszTelecomOper = destBuf.getUsedSize()-iCpszTelecomOper;
			iRet = destBuf.writeUInt32((UInt32)usedCpszTelecomOper, iSizeszSystemHardware); 

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}
			int iSizeszTelecomOper = destBuf.getUsedSize();
			iRet = destBuf.reserve( 4 );

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			int iCpszNetwork = destBuf.getUsedSize();
			iRet = destBuf.writeCString(ref szNetwork, 64);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			iRet = destBuf.writeUInt8(0);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			int usedCpszNetwork = destBuf.getUsedSize()-iCpszNetwork;
			iRet = destBuf.writeUInt32((UInt32)usedCpszNetwork, iSizeszTelecomOper); 

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}
			// Fixed-size numeric fields need no length slot and follow the preceding string's
			// terminator directly.
			iRet = destBuf.writeInt32(iScreenWidth);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			iRet = destBuf.writeInt32(iScreenHight);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			iRet = destBuf.writeFloat(fDensity);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			iRet = destBuf.writeInt32(iChannel);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}
			// szUUID follows the four numeric writes, so its slot offset is taken after iChannel.
			int iSizeszUUID = destBuf.getUsedSize();
			iRet = destBuf.reserve( 4 );

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			int iCpszUUID = destBuf.getUsedSize();
			iRet = destBuf.writeCString(ref szUUID, 64);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			iRet = destBuf.writeUInt8(0);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			int usedCpszUUID = destBuf.getUsedSize()-iCpszUUID;
			iRet = destBuf.writeUInt32((UInt32)usedCpszUUID, iSizeszUUID); 

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}
			int iSizeszCpuHardware = destBuf.getUsedSize();
			iRet = destBuf.reserve( 4 );

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			int iCpszCpuHardware = destBuf.getUsedSize();
			iRet = destBuf.writeCString(ref szCpuHardware, 64);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			iRet = destBuf.writeUInt8(0);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			int usedCpszCpuHardware = destBuf.getUsedSize()-iCpszCpuHardware;
			iRet = destBuf.writeUInt32((UInt32)usedCpszCpuHardware, iSizeszCpuHardware); 

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			// iMemory sits between szCpuHardware and szGLRender in the layout, and unpack and load
			// read it at the same position.
			iRet = destBuf.writeInt32(iMemory);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}
			int iSizeszGLRender = destBuf.getUsedSize();
			iRet = destBuf.reserve( 4 );

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			int iCpszGLRender = destBuf.getUsedSize();
			iRet = destBuf.writeCString(ref szGLRender, 64);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			iRet = destBuf.writeUInt8(0);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			int usedCpszGLRender = destBuf.getUsedSize()-iCpszGLRender;
			iRet = destBuf.writeUInt32((UInt32)usedCpszGLRender, iSizeszGLRender); 

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}
			int iSizeszGLVersion = destBuf.getUsedSize();
			iRet = destBuf.reserve( 4 );

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			int iCpszGLVersion = destBuf.getUsedSize();
			iRet = destBuf.writeCString(ref szGLVersion, 64);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			iRet = destBuf.writeUInt8(0);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			int usedCpszGLVersion = destBuf.getUsedSize()-iCpszGLVersion;
			iRet = destBuf.writeUInt32((UInt32)usedCpszGLVersion, iSizeszGLVersion); 

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}
			int iSizeszDeviceID = destBuf.getUsedSize();
			iRet = destBuf.reserve( 4 );

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			int iCpszDeviceID = destBuf.getUsedSize();
			iRet = destBuf.writeCString(ref szDeviceID, 64);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			iRet = destBuf.writeUInt8(0);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			int usedCpszDeviceID = destBuf.getUsedSize()-iCpszDeviceID;
			iRet = destBuf.writeUInt32((UInt32)usedCpszDeviceID, iSizeszDeviceID); 

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}
			int iSizeszClientIp = destBuf.getUsedSize();
			iRet = destBuf.reserve( 4 );

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			int iCpszClientIp = destBuf.getUsedSize();
			iRet = destBuf.writeCString(ref szClientIp, 64);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			iRet = destBuf.writeUInt8(0);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			int usedCpszClientIp = destBuf.getUsedSize()-iCpszClientIp;
			iRet = destBuf.writeUInt32((UInt32)usedCpszClientIp, iSizeszClientIp); 

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			// The two channel integers come between szClientIp and the final string, szAppVersion.
			iRet = destBuf.writeInt32(iLoginChannel);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			iRet = destBuf.writeInt32(iImsdkChannel);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}
			// Last length slot in the layout. szAppVersion and its terminator end the encoded
			// record.
			int iSizeszAppVersion = destBuf.getUsedSize();
			iRet = destBuf.reserve( 4 );

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			int iCpszAppVersion = destBuf.getUsedSize();
			iRet = destBuf.writeCString(ref szAppVersion, 64);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			iRet = destBuf.writeUInt8(0);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			int usedCpszAppVersion = destBuf.getUsedSize()-iCpszAppVersion;
			iRet = destBuf.writeUInt32((UInt32)usedCpszAppVersion, iSizeszAppVersion); 

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			// Reaching this return means every write succeeded, so iRet is TDR_NO_ERROR.
			return iRet;

		}


		/// <summary>
		/// 反序列化函数
		/// </summary>
		/// <param name="buffer">源缓冲区(OUT)</param>
		/// <param name="size">被反序列化的缓冲区大小</param>
		/// <param name="usedSize">已使用的大小(OUT)</param>
		/// <param name="cutVer">要读取的版本号</param>
		/// <returns>出错码，成功时为TDR_NO_ERROR</returns>
		public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			// Same array and size checks as the pack wrapper.
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {			
				   return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			   
			// A pooled read buffer over the first size bytes feeds the buffer-object unpack.
			TdrReadBuf stReadBuf = TPool.TdrReadBufGet(ref buffer, size);  

			TdrError.ErrorType iRet = this.unpack (ref stReadBuf, cutVer);		

			// usedSize is set even when unpacking fails, reporting the bytes consumed up to the
			// failure. The pack wrapper, by contrast, leaves usedSize untouched on error.
			usedSize = stReadBuf.getUsedSize();

			return iRet;

		}


		/// <summary>
		/// 反序列化函数
		/// </summary>
		/// <param name="srcBuf">源缓冲区</param>
		/// <param name="cutVer">要读取的版本号</param>
		/// <returns>出错码，成功时为TDR_NO_ERROR</returns>
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			// Reads the layout pack produces, in the same field order, and returns the first
			// error. A failure partway leaves earlier fields overwritten and later fields
			// unchanged, so the object can hold a mix of decoded and old values.
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			// Same version clamp as pack, with the same outcome of 1 for every input.
			if (0 == cutVer || CURRVERSION < cutVer) {
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer){
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			iRet = srcBuf.readInt32(ref iPlatID);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}
			// Length prefix for szClientVersion, counting the string bytes plus its zero
			// terminator.
			uint sizeinfoszClientVersion_tmp = 0;
			iRet = srcBuf.readUInt32(ref sizeinfoszClientVersion_tmp);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			// Three checks run on the prefix, in order. It must fit in the bytes left, be at most
			// 64, and be at least 1 so there is room for a terminator. For example, prefix 5 with
			// 40 bytes left passes, prefix 70 with 100 left fails as too big, and prefix 0 fails
			// as too small.
			if ((int)sizeinfoszClientVersion_tmp > srcBuf.getLeftSize()){
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}

			if ((int)sizeinfoszClientVersion_tmp > LENGTH_szClientVersion){
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}

			if (1 > sizeinfoszClientVersion_tmp){
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

			// Reads exactly the prefixed count into szClientVersion, terminator included.
			iRet = srcBuf.readCString(ref szClientVersion, (int)sizeinfoszClientVersion_tmp);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}
			// The last read character must be the zero byte that pack appends; otherwise the
			// prefix and the content disagree. The check expects readCString to keep that zero in
			// the string.
			if (szClientVersion[szClientVersion.Length -1] != 0){
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			// Strips the terminator, so "NULL\0" becomes "NULL".
			szClientVersion = szClientVersion.Remove(szClientVersion.Length-1);

			// Every later string repeats the same prefix, bounds, read, terminator and strip
			// sequence against its own LENGTH_ constant.
			uint sizeinfoszSystemSoftware_tmp = 0;
			iRet = srcBuf.readUInt32(ref sizeinfoszSystemSoftware_tmp);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			if ((int)sizeinfoszSystemSoftware_tmp > srcBuf.getLeftSize()){
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}

			if ((int)sizeinfoszSystemSoftware_tmp > LENGTH_szSystemSoftware){
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}

			if (1 > sizeinfoszSystemSoftware_tmp){
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

			iRet = srcBuf.readCString(ref szSystemSoftware, (int)sizeinfoszSystemSoftware_tmp);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}
			if (szSystemSoftware[szSystemSoftware.Length -1] != 0){
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			szSystemSoftware = szSystemSoftware.Remove(szSystemSoftware.Length-1);

			uint sizeinfoszSystemHardware_tmp = 0;
			iRet = srcBuf.readUInt32(ref sizeinfoszSystemHardware_tmp);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			if ((int)sizeinfoszSystemHardware_tmp > srcBuf.getLeftSize()){
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}

			if ((int)sizeinfoszSystemHardware_tmp > LENGTH_szSystemHardware){
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}

			if (1 > sizeinfoszSystemHardware_tmp){
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

			iRet = srcBuf.readCString(ref szSystemHardware, (int)sizeinfoszSystemHardware_tmp);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}
			if (szSystemHardware[szSystemHardware.Length -1] != 0){
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			szSystemHardware = szSystemHardware.Remove(szSystemHardware.Length-1);

			uint sizeinfoszTelecomOper_tmp = 0;
			iRet = srcBuf.readUInt32(ref sizeinfoszTelecomOper_tmp);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			if ((int)sizeinfoszTelecomOper_tmp > srcBuf.getLeftSize()){
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}

			if ((int)sizeinfoszTelecomOper_tmp > LENGTH_szTelecomOper){
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}

			if (1 > sizeinfoszTelecomOper_tmp){
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

			iRet = srcBuf.readCString(ref szTelecomOper, (int)sizeinfoszTelecomOper_tmp);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}
			if (szTelecomOper[szTelecomOper.Length -1] != 0){
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			szTelecomOper = szTelecomOper.Remove(szTelecomOper.Length-1);

			uint sizeinfoszNetwork_tmp = 0;
			iRet = srcBuf.readUInt32(ref sizeinfoszNetwork_tmp);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			if ((int)sizeinfoszNetwork_tmp > srcBuf.getLeftSize()){
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}

			if ((int)sizeinfoszNetwork_tmp > LENGTH_szNetwork){
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}

			if (1 > sizeinfoszNetwork_tmp){
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

			iRet = srcBuf.readCString(ref szNetwork, (int)sizeinfoszNetwork_tmp);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}
			if (szNetwork[szNetwork.Length -1] != 0){
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			szNetwork = szNetwork.Remove(szNetwork.Length-1);

			// Numbers are read directly with no prefix, matching how pack wrote them.
			iRet = srcBuf.readInt32(ref iScreenWidth);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			iRet = srcBuf.readInt32(ref iScreenHight);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			iRet = srcBuf.readFloat(ref fDensity);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			iRet = srcBuf.readInt32(ref iChannel);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}
			// szUUID's prefix is read only after the four numeric fields, in the same position
			// pack reserved its slot.
			uint sizeinfoszUUID_tmp = 0;
			iRet = srcBuf.readUInt32(ref sizeinfoszUUID_tmp);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			if ((int)sizeinfoszUUID_tmp > srcBuf.getLeftSize()){
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}

			if ((int)sizeinfoszUUID_tmp > LENGTH_szUUID){
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}

			if (1 > sizeinfoszUUID_tmp){
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

			iRet = srcBuf.readCString(ref szUUID, (int)sizeinfoszUUID_tmp);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}
			if (szUUID[szUUID.Length -1] != 0){
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			szUUID = szUUID.Remove(szUUID.Length-1);

			uint sizeinfoszCpuHardware_tmp = 0;
			iRet = srcBuf.readUInt32(ref sizeinfoszCpuHardware_tmp);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			if ((int)sizeinfoszCpuHardware_tmp > srcBuf.getLeftSize()){
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}

			if ((int)sizeinfoszCpuHardware_tmp > LENGTH_szCpuHardware){
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}

			if (1 > sizeinfoszCpuHardware_tmp){
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

			iRet = srcBuf.readCString(ref szCpuHardware, (int)sizeinfoszCpuHardware_tmp);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}
			if (szCpuHardware[szCpuHardware.Length -1] != 0){
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			szCpuHardware = szCpuHardware.Remove(szCpuHardware.Length-1);

			iRet = srcBuf.readInt32(ref iMemory);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}
			uint sizeinfoszGLRender_tmp = 0;
			iRet = srcBuf.readUInt32(ref sizeinfoszGLRender_tmp);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			if ((int)sizeinfoszGLRender_tmp > srcBuf.getLeftSize()){
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}

			if ((int)sizeinfoszGLRender_tmp > LENGTH_szGLRender){
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}

			if (1 > sizeinfoszGLRender_tmp){
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

			iRet = srcBuf.readCString(ref szGLRender, (int)sizeinfoszGLRender_tmp);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}
			if (szGLRender[szGLRender.Length -1] != 0){
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			szGLRender = szGLRender.Remove(szGLRender.Length-1);

			uint sizeinfoszGLVersion_tmp = 0;
			iRet = srcBuf.readUInt32(ref sizeinfoszGLVersion_tmp);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			if ((int)sizeinfoszGLVersion_tmp > srcBuf.getLeftSize()){
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}

			if ((int)sizeinfoszGLVersion_tmp > LENGTH_szGLVersion){
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}

			if (1 > sizeinfoszGLVersion_tmp){
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

			iRet = srcBuf.readCString(ref szGLVersion, (int)sizeinfoszGLVersion_tmp);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}
			if (szGLVersion[szGLVersion.Length -1] != 0){
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			szGLVersion = szGLVersion.Remove(szGLVersion.Length-1);

			uint sizeinfoszDeviceID_tmp = 0;
			iRet = srcBuf.readUInt32(ref sizeinfoszDeviceID_tmp);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			if ((int)sizeinfoszDeviceID_tmp > srcBuf.getLeftSize()){
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}

			if ((int)sizeinfoszDeviceID_tmp > LENGTH_szDeviceID){
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}

			if (1 > sizeinfoszDeviceID_tmp){
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

			iRet = srcBuf.readCString(ref szDeviceID, (int)sizeinfoszDeviceID_tmp);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}
			if (szDeviceID[szDeviceID.Length -1] != 0){
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			szDeviceID = szDeviceID.Remove(szDeviceID.Length-1);

			uint sizeinfoszClientIp_tmp = 0;
			iRet = srcBuf.readUInt32(ref sizeinfoszClientIp_tmp);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			if ((int)sizeinfoszClientIp_tmp > srcBuf.getLeftSize()){
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}

			if ((int)sizeinfoszClientIp_tmp > LENGTH_szClientIp){
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}

			if (1 > sizeinfoszClientIp_tmp){
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

			iRet = srcBuf.readCString(ref szClientIp, (int)sizeinfoszClientIp_tmp);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}
			if (szClientIp[szClientIp.Length -1] != 0){
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			szClientIp = szClientIp.Remove(szClientIp.Length-1);

			iRet = srcBuf.readInt32(ref iLoginChannel);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			// iImsdkChannel is overwritten with the decoded value, replacing whatever construct or
			// onRelease set.
			iRet = srcBuf.readInt32(ref iImsdkChannel);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}
			uint sizeinfoszAppVersion_tmp = 0;
			iRet = srcBuf.readUInt32(ref sizeinfoszAppVersion_tmp);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			if ((int)sizeinfoszAppVersion_tmp > srcBuf.getLeftSize()){
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}

			if ((int)sizeinfoszAppVersion_tmp > LENGTH_szAppVersion){
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}

			if (1 > sizeinfoszAppVersion_tmp){
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

			iRet = srcBuf.readCString(ref szAppVersion, (int)sizeinfoszAppVersion_tmp);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}
			if (szAppVersion[szAppVersion.Length -1] != 0){
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			szAppVersion = szAppVersion.Remove(szAppVersion.Length-1);

			// Every read and check passed, so iRet is TDR_NO_ERROR here.
			return iRet;

		}


		/// <summary>
		/// 加载函数
		/// </summary>
		/// <param name="buffer">源缓冲区(OUT)</param>
		/// <param name="size">源缓冲区的大小</param>
		/// <param name="usedSize">已使用的大小(OUT)</param>
		/// <param name="cutVer">要加载的版本号</param>
		/// <returns>出错码，成功时为TDR_NO_ERROR</returns>
		public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			// Same array and size checks as the other byte-array wrappers.
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {			
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf stReadBuf = TPool.TdrReadBufGet(ref buffer, size);

			TdrError.ErrorType iRet = this.load(ref stReadBuf, cutVer); 

			// As in the unpack wrapper, usedSize is reported whether or not load succeeded.
			usedSize = stReadBuf.getUsedSize();

			return iRet;

		}


		/// <summary>
		/// 加载函数
		/// </summary>
		/// <param name="srcBuf">源缓冲区</param>
		/// <param name="cutVer">要加载的版本号</param>
		/// <returns>出错码，成功时为TDR_NO_ERROR</returns>
		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
		{

			// Reads a layout with no length prefixes or terminator checks: numbers as in unpack,
			// and each string from a readCString call with 64. Endian handling on srcBuf is
			// disabled before the first read and is not restored here, so the buffer stays in that
			// mode after the call. It is turned off even when the version check then fails.
			srcBuf.disableEndian();

			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			if (0 == cutVer || CURRVERSION < cutVer) {
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer){
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			iRet = srcBuf.readInt32(ref iPlatID);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}
			// Every string in load is read with the same fixed size of 64, whatever its content
			// and regardless of the LENGTH_ constants, unlike unpack's per-string prefix.
			int cpszClientVersion_rsize = 64;

			iRet = srcBuf.readCString(ref szClientVersion, cpszClientVersion_rsize);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}
			int cpszSystemSoftware_rsize = 64;

			iRet = srcBuf.readCString(ref szSystemSoftware, cpszSystemSoftware_rsize);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}
			int cpszSystemHardware_rsize = 64;

			iRet = srcBuf.readCString(ref szSystemHardware, cpszSystemHardware_rsize);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}
			int cpszTelecomOper_rsize = 64;

			iRet = srcBuf.readCString(ref szTelecomOper, cpszTelecomOper_rsize);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}
			int cpszNetwork_rsize = 64;

			iRet = srcBuf.readCString(ref szNetwork, cpszNetwork_rsize);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			// The numeric fields keep the same order as in pack and unpack, and only the string
			// encoding differs between the two read paths.
			iRet = srcBuf.readInt32(ref iScreenWidth);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			iRet = srcBuf.readInt32(ref iScreenHight);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			iRet = srcBuf.readFloat(ref fDensity);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			iRet = srcBuf.readInt32(ref iChannel);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}
			int cpszUUID_rsize = 64;

			iRet = srcBuf.readCString(ref szUUID, cpszUUID_rsize);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}
			int cpszCpuHardware_rsize = 64;

			iRet = srcBuf.readCString(ref szCpuHardware, cpszCpuHardware_rsize);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			iRet = srcBuf.readInt32(ref iMemory);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}
			int cpszGLRender_rsize = 64;

			iRet = srcBuf.readCString(ref szGLRender, cpszGLRender_rsize);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}
			int cpszGLVersion_rsize = 64;

			iRet = srcBuf.readCString(ref szGLVersion, cpszGLVersion_rsize);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}
			int cpszDeviceID_rsize = 64;

			iRet = srcBuf.readCString(ref szDeviceID, cpszDeviceID_rsize);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			int cpszClientIp_rsize = 64;

			iRet = srcBuf.readCString(ref szClientIp, cpszClientIp_rsize);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			iRet = srcBuf.readInt32(ref iLoginChannel);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			iRet = srcBuf.readInt32(ref iImsdkChannel);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}
			int cpszAppVersion_rsize = 64;

			iRet = srcBuf.readCString(ref szAppVersion, cpszAppVersion_rsize);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			// Reaching here means every read succeeded.
			return iRet;

		}


		/// <summary>
		/// 打印函数
		/// </summary>
		/// <param name="buffer">要打印到的缓冲区(OUT)</param>
		/// <param name="indent">层次</param>
		/// <param name="separator">分隔符(";"或"\n")</param>
		/// <returns>出错码，成功时为TDR_NO_ERROR</returns>
		public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			// A new TdrVisualBuf is built on each call. Its text is copied into buffer even when
			// rendering stopped at an error, so buffer then holds only the fields printed before
			// the failure.
			TdrVisualBuf stVisualBuf = new TdrVisualBuf();

			TdrError.ErrorType iRet = this.visualize(ref stVisualBuf, indent, separator);

			buffer = stVisualBuf.getVisualBuf(); 

			return iRet;

		}


		/// <summary>
		/// 打印函数
		/// </summary>
		/// <param name="destBuf">要打印到的缓冲区(OUT)</param>
		/// <param name="indent">层次</param>
		/// <param name="separator">分隔符(";"或"\n")</param>
		/// <returns>出错码，成功时为TDR_NO_ERROR</returns>
		public TdrError.ErrorType visualize (ref TdrVisualBuf destBuf, int indent, char separator)
		{

			// Prints each field in wire order under its bracketed name. Numbers go through
			// printVariable with a format string and strings through printString, and the first
			// failing print ends the method with its error.
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iPlatID]", "{0:d}", iPlatID);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			iRet = TdrBufUtil.printString(ref destBuf,  indent, separator, "[szClientVersion]", ref szClientVersion);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			iRet = TdrBufUtil.printString(ref destBuf,  indent, separator, "[szSystemSoftware]", ref szSystemSoftware);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			iRet = TdrBufUtil.printString(ref destBuf,  indent, separator, "[szSystemHardware]", ref szSystemHardware);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			iRet = TdrBufUtil.printString(ref destBuf,  indent, separator, "[szTelecomOper]", ref szTelecomOper);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			iRet = TdrBufUtil.printString(ref destBuf,  indent, separator, "[szNetwork]", ref szNetwork);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iScreenWidth]", "{0:d}", iScreenWidth);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iScreenHight]", "{0:d}", iScreenHight);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			// fDensity uses the general format {0:g}, while the integer fields use {0:d}.
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fDensity]", "{0:g}", fDensity);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iChannel]", "{0:d}", iChannel);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			iRet = TdrBufUtil.printString(ref destBuf,  indent, separator, "[szUUID]", ref szUUID);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			iRet = TdrBufUtil.printString(ref destBuf,  indent, separator, "[szCpuHardware]", ref szCpuHardware);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iMemory]", "{0:d}", iMemory);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			iRet = TdrBufUtil.printString(ref destBuf,  indent, separator, "[szGLRender]", ref szGLRender);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			iRet = TdrBufUtil.printString(ref destBuf,  indent, separator, "[szGLVersion]", ref szGLVersion);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			iRet = TdrBufUtil.printString(ref destBuf,  indent, separator, "[szDeviceID]", ref szDeviceID);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			iRet = TdrBufUtil.printString(ref destBuf,  indent, separator, "[szClientIp]", ref szClientIp);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iLoginChannel]", "{0:d}", iLoginChannel);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iImsdkChannel]", "{0:d}", iImsdkChannel);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			iRet = TdrBufUtil.printString(ref destBuf,  indent, separator, "[szAppVersion]", ref szAppVersion);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet){
				return iRet;
			}

			return iRet;

		}


		public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo) 
		{
			// After these checks the call goes to the buffer-object overload. That overload never
			// computes a size, so any call that passes validation ends with
			// TDR_ERR_HAVE_NOT_SET_SIZEINFO.
			if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {			
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf stReadBuf = TPool.TdrReadBufGet(ref buffer, size);

			TdrError.ErrorType iRet = this.getSizeInfo(stReadBuf, ref sizeInfo);
	
			return iRet;
		}


		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
		{
			// This type defines no size field, so sizeInfo is left unchanged and this error is
			// returned unconditionally.
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}


		public override int getClassId ()
		{
			// Returns CLASS_ID, which is 3.
			return CLASS_ID;
		}


		protected override void onRelease ()
		{
			// Restores the same state the constructor gives: empty strings and zero numbers,
			// including iImsdkChannel at 0 rather than construct's 5.
			iPlatID = 0;
			szClientVersion = string.Empty;
			szSystemSoftware = string.Empty;
			szSystemHardware = string.Empty;
			szTelecomOper = string.Empty;
			szNetwork = string.Empty;
			iScreenWidth = 0;
			iScreenHight = 0;
			fDensity = 0.0f;
			iChannel = 0;
			szUUID = string.Empty;
			szCpuHardware = string.Empty;
			iMemory = 0;
			szGLRender = string.Empty;
			szGLVersion = string.Empty;
			szDeviceID = string.Empty;
			szClientIp = string.Empty;
			iLoginChannel = 0;
			iImsdkChannel = 0;
			szAppVersion = string.Empty;
		}
	
		/// <summary>
		/// The body is empty, so the fields keep whatever the constructor or onRelease last left in
		/// them.
		/// </summary>
		protected override void onUse ()
		{
		}
	}
}
