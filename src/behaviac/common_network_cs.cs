/*
 * Declares a marshalled text buffer, a command id enum and a platform enum.
 */
namespace behaviac {
	internal struct Text
    {
        const int kMaxTextLength = 228;
        /// <summary>
        /// SizeConst is kMaxTextLength + 1, so the array marshals as 229 bytes.
        /// </summary>
        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = kMaxTextLength + 1)]
        byte[] buffer;
    }

    internal enum CommandId {
        CMDID_INITIAL_SETTINGS = 1,
        CMDID_TEXT = 2,
    }

    internal enum Platform {
        WINDOWS = 0,
    }
}
