/*
 * Groups integer constants used elsewhere in the protocol, with each family sharing a name prefix.
 * Apart from being identified by CLASS_ID 201, the class carries no per-instance state: onRelease
 * and onUse do nothing.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
    public class MACROS_PROTOCOL_BATTLESVR : WTdrObject
    {
        public static readonly int CLASS_ID = 201;
        
        /// <summary>
        /// Several families reuse 0 and 1 (FB_, TOR_, SSS_, LS_), so a value alone doesn't tell
        /// which family it came from; compare it only against constants with the expected prefix.
        /// </summary>
        public const int MAX_PAY_ITEMS_IN_BATTLE = 4;
        public const int MAX_SNAKE_SKILL_COUNT = 16;
        /// <summary>
        /// The MDT_ values are not consecutive, so code must use the named constants rather than
        /// assume one step between neighbours.
        /// </summary>
        public const int MDT_SnakeIndex = 0;
        public const int MDT_MoveAngle = 263;
        public const int MDT_Accelerate = 369;
        public const int MDT_Pause = 385;
        public const int MDT_PauseAcc = 401;
        public const int MDT_Invisible = 417;
        public const int MDT_HasStatusNtf = 433;
        public const int MDT_TurnDirection = 449;
        public const int MDT_Null = 467;
        public const int MDT_SnakeLevel = 512;
        public const int FB_Hidden = 0;
        public const int FB_Disable = 1;
        public const int FB_Enable = 2;
        public const int TOR_LeaveBattle = 0;
        public const int TOR_SnakeDead = 1;
        public const int SSS_Unavailable = 0;
        public const int SSS_Available = 1;
        public const int LSDD_Direction = 7;
        public const int LSDD_Accelerate = 113;
        public const int LSDD_UseSkill = 260;
        public const int LSSV_Empty = 242;
        public const int LSSV_Revive = 243;
        public const int LSSV_AI = 244;
        public const int LSSV_Null = 245;
        public const int LSSV_LeaveAI = 246;
        /// <summary>
        /// The LS_ values run from 0 through 5 with no gaps or repeats.
        /// </summary>
        public const int LS_RoomReq = 0;
        public const int LS_Confirm = 1;
        public const int LS_Enter = 2;
        public const int LS_Die = 3;
        public const int LS_Leave = 4;
        public const int LS_BattleEnd = 5;

        public override int getClassId()
        {
            return CLASS_ID;
        }

        protected override void onRelease()
        {
                }
        protected override void onUse()
        {
        }
    }
    
}
