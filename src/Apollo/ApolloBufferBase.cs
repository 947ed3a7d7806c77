using System;

namespace Apollo
{
    /// <summary>
    /// Apollo 二进制接口。可以用来序列化和反序列化
    /// </summary>
	public abstract class ApolloBufferBase
	{
		/// <summary>
		/// 将对象序列化为二进制数组
		/// </summary>
		/// <param name="buffer">序列化的二进制数据</param>
		/// <returns>是否转换成功</returns>
		public bool Encode(out byte[] buffer)
		{
			// Any exception from the hooks or from WriteTo is swallowed. The caller sees only
			// false and a null buffer.
			try {
				ApolloBufferWriter writer = new ApolloBufferWriter();
				// The header from BeforeEncode goes before the body, the same order Decode reads
				// in.
				BeforeEncode(writer);
				WriteTo(writer);
				buffer = writer.GetBufferData();
				return true;
			} catch (Exception) {
				buffer = null;
				return false;
			}
		}

        /// <summary>
        /// 将对象序列化为二进制数组
        /// </summary>
        /// <param name="writer">传入一个已经创建的 ApolloBufferWriter 实例</param>
        /// <returns>是否转换成功</returns>
        public bool Encode(ApolloBufferWriter writer)
        {
            if (writer == null)
                return false;
            // If this fails, whatever was written before the exception stays in the caller's
            // writer.
            try
            {
                BeforeEncode(writer);
                WriteTo(writer);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

		/// <summary>
		/// 将二进制数组解析为对象
		/// </summary>
		/// <param name="data">反序列化的二进制数据</param>
		/// <returns>是否解析成功</returns>
		public bool Decode(byte[] data)
		{
			// Null data returns false without building a reader. If an exception occurs, the
			// object may keep fields already overwritten by ReadFrom.
			if (data != null) {
				try {
					ApolloBufferReader reader = new ApolloBufferReader(data);
					BeforeDecode(reader);
					ReadFrom(reader);
					return true;
				} catch (Exception) {
					return false;
				}
			} else {
				return false;
			}
		}

        /// <summary>
        /// 将二进制数组解析为对象
        /// </summary>
        /// <param name="reader">传入一个已经创建的 ApolloBufferReader 实例</param>
        /// <returns>是否解析成功</returns>
        public bool Decode(ApolloBufferReader reader)
        {
            if (reader != null)
            {
                try
                {
                    // If this fails, the reader stays advanced past whatever was consumed before
                    // the exception.
                    BeforeDecode(reader);
                    ReadFrom(reader);
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
		
        /// <summary>
		/// 生成序列化二进制数组
		/// </summary>
		/// <param name="writer">对象序列化容器</param>
		public abstract void WriteTo(ApolloBufferWriter writer);

		/// <summary>
		/// 解析二进制数据对象
		/// </summary>
		/// <param name="reader">对象反序列化容器</param>
		public abstract void ReadFrom(ApolloBufferReader reader);

		/// <summary>
		/// 序列化前钩子函数
		/// </summary>
		/// <param name="writer">序列化容器</param>
		protected virtual void BeforeEncode(ApolloBufferWriter writer) {}

		/// <summary>
		/// 序反列化前前钩子函数
		/// </summary>
		/// <param name="reader">反序列化容器</param>
		protected virtual void BeforeDecode(ApolloBufferReader reader) {}
	}
}
