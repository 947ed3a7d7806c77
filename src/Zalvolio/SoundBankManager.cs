using System;
using System.Collections.Generic;

namespace Zalvolio
{
    /// <summary>
    /// Shared state of the sound bank handles: the banks whose last reference went away and wait to be
    /// unloaded, and the one load callback handed to the sound engine, which passes the result on to
    /// the handle given as cookie.
    /// </summary>
    public static class SoundBankManager
    {
        public static readonly List<string> BanksToUnload = new List<string>();

        public static void GlobalBankCallback(uint in_bankID, IntPtr in_InMemoryBankPtr, AKRESULT in_eLoadResult, uint in_memPoolId, object in_Cookie)
        {
            SoundBankHandle handle = in_Cookie as SoundBankHandle;
            if (handle != null && handle.bankCallback != null)
            {
                handle.bankCallback(in_bankID, in_InMemoryBankPtr, in_eLoadResult, in_memPoolId, in_Cookie);
            }
        }
    }
}
