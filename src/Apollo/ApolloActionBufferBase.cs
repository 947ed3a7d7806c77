namespace Apollo
{
	/// <summary>
	/// 响应基类
	/// </summary>
	public abstract class ApolloActionBufferBase : ApolloBufferBase
	{
        /// <summary>
        /// 构造函数
        /// </summary>
		protected ApolloActionBufferBase() { }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="action">Action</param>
		protected ApolloActionBufferBase(int action)
		{
			this.action = action;
		}

		private int action;

        /// <summary>
        /// 响应类型
        /// </summary>
		public int Action {
			get { return action; }
			protected set { action = value; }
		}

	    /// <summary>
        /// 序列化前钩子函数
        /// </summary>
        /// <param name="writer">序列化容器</param>
	    protected override void BeforeEncode(ApolloBufferWriter writer)
	    {
		    // The action int leads every encoded buffer, ahead of the fields written by WriteTo.
		    writer.Write(Action);
	    }

	    /// <summary>
        /// 序反列化前前钩子函数
        /// </summary>
        /// <param name="reader">反序列化容器</param>
	    protected override void BeforeDecode(ApolloBufferReader reader)
	    {
		    // This replaces the constructor's action with the value read from the data.
		    reader.Read(ref action);
	    }
	}
}
