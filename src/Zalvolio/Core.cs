/*
 * Holds fixed integer session ids: core 65535, global 32767, and test ids 16383, 2 and 4.
 */
using UnityEngine;

namespace Zalvolio
{
    public class Core
    {
        public const int coreSessionID = 65535;
        public const int globalSessionID = 32767;
        public const int testSessionID = 16383;
        public const int testSessionID2 = 2;
        public const int testSessionID3 = 4;
    }
}
