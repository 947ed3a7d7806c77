/*
 * Holds a response made of a counted array of up to 500 SSFollowEle entries, followed by iResult
 * and three one-byte flags, and converts it to and from a TDR byte stream. The byte-array
 * overloads wrap the buffer in a pooled TdrWriteBuf or TdrReadBuf and call the buffer-level
 * overloads. pack and unpack handle iCount, then only the first iCount elements through each
 * element's own pack or unpack, then the trailing fields. load instead reads all 500 element slots
 * whatever iCount says. Elements are taken from TPool when a slot is reached empty, and onRelease
 * calls release on each one and empties its slot.
 */
namespace Protocol
{
  using tsf4g_tdr_csharp;

  /// <summary>
  /// <para>从高到低获取好友关注列表返回</para>
  /// </summary>
  public class SSGetFollowByTimeDescRes : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
  {
    /// <summary>
    /// All 500 slots start null; pack, unpack and load fill a slot from TPool only when they reach
    /// it.
    /// </summary>
    public SSGetFollowByTimeDescRes()
    {
      astElement = new SSFollowEle[500];
    }

    //构造
    public tsf4g_tdr_csharp.TdrError.ErrorType construct()
    {
      tsf4g_tdr_csharp.TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
    
      return ret;
    }
   

    //打包
    public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
      if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
      {
        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
      }
  
      tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);

      // buffer and usedSize are updated only when the whole pack succeeds.
      tsf4g_tdr_csharp.TdrError.ErrorType ret = pack(ref destBuf, cutVer);

      if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR == ret)
      {
        buffer = destBuf.getBeginPtr();
        usedSize = destBuf.getUsedSize();
      }

      return ret;
    }


    //打包
    public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer) 
    {
      tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
 
      //版本为0或者版本号大于实际版本号时，设定其版本号为实际版本号。
      if (0 == cutVer || CURRVERSION < cutVer)
      {
        cutVer = CURRVERSION;
      }

      if (BASEVERSION > cutVer)
      {
        //版本号比基准版本号小，暂不支持比基准版本号还小的版本进行打包。
        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
      }

      //成员 iCount 的处理

      ret = destBuf.writeInt32(iCount);
      if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
      {
        return ret;
      }

			// iCount must lie in 0..500; for example, -1 returns TDR_ERR_MINUS_REFER_VALUE and 501
			// returns TDR_ERR_REFER_SURPASS_COUNT.
			if (0 > iCount)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}

			if (500 < iCount)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}

			
      // A valid count still needs an array holding at least iCount slots. The constructor gives
      // 500, but an assigned shorter astElement gets TDR_ERR_VAR_ARRAY_CONFLICT here instead of an
      // index past its end.
      if (astElement.Length < iCount)
      {
        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
      }

      // Only slots 0..iCount-1 are written. With iCount = 3, the stream holds the 4-byte count,
      // elements 0 to 2, the 4-byte iResult and then the three flag bytes.
      for (int i = 0; i < iCount; i++)
      {

        // A null slot inside the count is filled from TPool by class id and that pooled element is
        // packed. A count of 3 over an empty array therefore still writes three elements.
        if (null == astElement[i])
        {
          astElement[i] = tsf4g_tdr_csharp.TPool.Get<SSFollowEle>(SSFollowEle.CLASS_ID);
        }
      
        ret = astElement[i].pack(ref destBuf, cutVer);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
          return ret;
        }
      }

      //成员 iResult 的处理

      ret = destBuf.writeInt32(iResult);
      if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
      {
        return ret;
      }

      //成员 chOnlyFo 的处理

      ret = destBuf.writeInt8(chOnlyFo);
      if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
      {
        return ret;
      }

      //成员 chOnlyOl 的处理

      ret = destBuf.writeInt8(chOnlyOl);
      if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
      {
        return ret;
      }

      //成员 chMix 的处理

      ret = destBuf.writeInt8(chMix);
      if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
      {
        return ret;
      }



      return ret;
    }

    //解包

    public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
      if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
      {
        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
      }
  
      tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);

      tsf4g_tdr_csharp.TdrError.ErrorType ret = unpack(ref srcBuf, cutVer);
      // usedSize is reported even after a failed read.
      usedSize = srcBuf.getUsedSize();
      return ret;
    }

    public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) 
    {
      tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
 
      //版本为0或者版本号大于实际版本号时，设定其版本号为实际版本号。
      if (0 == cutVer || CURRVERSION < cutVer)
      {
        cutVer = CURRVERSION;
      }

      if (BASEVERSION > cutVer)
      {
        //版本号比基准版本号小，暂不支持比基准版本号还小的版本进行打包。
        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
      }

      //成员 iCount 的处理

      ret = srcBuf.readInt32(ref iCount);
      if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
      {
        return ret;
      }

			// The same 0..500 bound as pack, applied to the count just read, so a bad stream
			// cannot drive the element loop past 500.
			if (0 > iCount)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}

			if (500 < iCount)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}

			

      // An array shorter than iCount is replaced by one of exactly iCount slots, each filled from
      // TPool. For example, a 10-slot array with iCount = 12 becomes 12 pooled elements.
      if (astElement.Length < iCount)
      {
        astElement = new SSFollowEle[iCount];
        for (int i = 0; i < iCount; i++)
        {
          if (null == astElement[i])
          {
            astElement[i] = tsf4g_tdr_csharp.TPool.Get<SSFollowEle>(SSFollowEle.CLASS_ID);
          }
        }
      }

      // Only slots 0..iCount-1 are overwritten; slots past the count keep whatever they held
      // before this unpack.
      for (int i = 0; i < iCount; i++)
      {

        if (null == astElement[i])
        {
          astElement[i] = tsf4g_tdr_csharp.TPool.Get<SSFollowEle>(SSFollowEle.CLASS_ID);
        }
      
        ret = astElement[i].unpack(ref srcBuf, cutVer);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
          return ret;
        }
      }

      //成员 iResult 的处理

      ret = srcBuf.readInt32(ref iResult);
      if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
      {
        return ret;
      }

      //成员 chOnlyFo 的处理

      ret = srcBuf.readInt8(ref chOnlyFo);
      if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
      {
        return ret;
      }

      //成员 chOnlyOl 的处理

      ret = srcBuf.readInt8(ref chOnlyOl);
      if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
      {
        return ret;
      }

      //成员 chMix 的处理

      ret = srcBuf.readInt8(ref chMix);
      if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
      {
        return ret;
      }



      return ret;
    }


    //载入

    public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
      if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
      {
        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
      }
  
      tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);

      // Same wrapper as unpack, but routed through load, which calls disableEndian first and reads
      // a fixed 500 elements.
      tsf4g_tdr_csharp.TdrError.ErrorType ret = load(ref srcBuf, cutVer);
      usedSize = srcBuf.getUsedSize();
      return ret;
    }
  

    public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) 
    {

      //将网络序转换成主机序。
      srcBuf.disableEndian();

      tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
 
      //版本为0或者版本号大于实际版本号时，设定其版本号为实际版本号。
      if (0 == cutVer || CURRVERSION < cutVer)
      {
        cutVer = CURRVERSION;
      }

      if (BASEVERSION > cutVer)
      {
        //版本号比基准版本号小，暂不支持比基准版本号还小的版本进行打包。
        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
      }

      //成员 iCount 的处理

      ret = srcBuf.readInt32(ref iCount);
      // iCount is stored as read and drives nothing else in load; the element loop below runs over
      // a fixed 500 slots.
      if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
      {
        return ret;
      }

      // An array shorter than 500 is swapped for a full 500-slot array of pooled elements, so
      // every index the loop reads exists.
      if (astElement.Length < 500)
      {
        astElement = new SSFollowEle[500];
        for (int i = 0; i < 500; i++)
        {
          if (null == astElement[i])
          {
            astElement[i] = tsf4g_tdr_csharp.TPool.Get<SSFollowEle>(SSFollowEle.CLASS_ID);
          }
        }
      }
      // Every slot is read even when iCount is smaller, so a loaded buffer is always sized for 500
      // elements; a slot left null is filled from the pool before it is read.
      for (int i = 0; i < 500; i++)
      {

        if (null == astElement[i])
        {
          astElement[i] = tsf4g_tdr_csharp.TPool.Get<SSFollowEle>(SSFollowEle.CLASS_ID);
        }

        // The first failing element stops the load, leaving later slots, iResult and the flags
        // with their previous values.
        ret = astElement[i].load(ref srcBuf, cutVer);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
          return ret;
        }
      }

      //成员 iResult 的处理

      ret = srcBuf.readInt32(ref iResult);
      if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
      {
        return ret;
      }

      //成员 chOnlyFo 的处理

      ret = srcBuf.readInt8(ref chOnlyFo);
      if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
      {
        return ret;
      }

      //成员 chOnlyOl 的处理

      ret = srcBuf.readInt8(ref chOnlyOl);
      if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
      {
        return ret;
      }

      //成员 chMix 的处理

      ret = srcBuf.readInt8(ref chMix);
      if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
      {
        return ret;
      }



      return ret;
    }
  
  

    //可视化函数，用于调试输出
    public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator) 
    {
      tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
      tsf4g_tdr_csharp.TdrError.ErrorType ret = visualize(ref destBuf, indent, separator);
      buffer = destBuf.getVisualBuf();
      return ret;     
    }

    public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator) 
    {    
      tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

      
      ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}",iCount);
      if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
      {
        return ret;
      }
			// The same 0..500 bound guards the print loop, so an out-of-range count prints only
			// the [iCount] line before the error is returned.
			if (0 > iCount)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}

			if (500 < iCount)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}

			
      for (int i = 0; i < iCount; i++)
      {
      
				// Null slots are skipped entirely, header included, so an instance after onRelease
				// prints its count but no elements.
				if (null == astElement[i])
				{
				  continue;
				}

				// Prints the [astElement] header with index i before that element's own fields.
				ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astElement]", i,true);
				if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
				  return ret;
				}

        // A negative indent is passed to elements unchanged; otherwise elements print one level
        // deeper, so indent 2 gives element fields at indent 3.
        if (0 > indent) 
        {
          ret = astElement[i].visualize(ref destBuf, indent, separator);

          if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
          {
              return ret;
          }
        }
        else 
        {
	        ret = astElement[i].visualize(ref destBuf, indent + 1, separator);
	        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
	        {
	            return ret;
	        }
        }
      }

      // Trailing fields print after all elements, iResult in decimal and the flags as two hex
      // digits such as 0x01.
      ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iResult]", "{0:d}",iResult);
      if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
      {
        return ret;
      }
      
      ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chOnlyFo]", "0x{0:x2}",chOnlyFo);
      if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
      {
        return ret;
      }
      
      ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chOnlyOl]", "0x{0:x2}",chOnlyOl);
      if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
      {
        return ret;
      }
      
      ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chMix]", "0x{0:x2}",chMix);
      if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
      {
        return ret;
      }
      return ret;
    }


    //获得信息
    public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
    {
      if (0 == buffer.GetLength(0) || size > buffer.GetLength(0))
      {
        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
      }

      tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);

      // Always ends with TDR_ERR_HAVE_NOT_SET_SIZEINFO from the overload below, leaving sizeInfo
      // unchanged.
      tsf4g_tdr_csharp.TdrError.ErrorType ret  = getSizeInfo(srcBuf, ref sizeInfo);

      return ret;
    }

    //获得信息
    public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo)
    {
      //该结构体不包含任务FIX和VERSION_INDICATOR元素.
      return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
    }

    public override int getClassId()
    {
      return CLASS_ID;
    }

    /// <summary>
    /// Resets the count and calls release on every non-null element, then nulls its slot. The array
    /// keeps its length, so later pack, unpack or load calls refill slots from TPool.
    /// </summary>
    protected override void onRelease()
    {
      
      iCount = 0;
      if (null != astElement)
      {
        for (int i = 0; i < astElement.Length; i++)
        {
          if (null != astElement[i])
          {
            astElement[i].release();
            astElement[i] = null;
            
          }
        }
      }
      iResult = 0;
      chOnlyFo = 0;
      chOnlyOl = 0;
      chMix = 0;
    }

    protected override void onUse()
    {
    }

		//属性
    public static readonly int CLASS_ID = 399;
    /// <summary>
    /// Both version constants are 1, which is why every accepted cutVer resolves to 1 in pack,
    /// unpack and load.
    /// </summary>
    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;

		#region 元素

      /// <summary>
      /// iCount says how many leading astElement slots pack and unpack use. 500 is both the allowed
      /// maximum and the array size the constructor and load create.
      /// </summary>
      public int iCount;
      public SSFollowEle[] astElement;
      public int iResult;
      public sbyte chOnlyFo;
      public sbyte chOnlyOl;
      public sbyte chMix;

		#endregion

    public static int usereflection = 0;

  }

}
