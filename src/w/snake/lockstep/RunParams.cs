/*
 * Process-wide tuning and debug switches, held as mutable static fields that any code can read or
 * change at run time.
 */
namespace w.snake.lockstep
{
    public static class RunParams
    {
        /// <summary>
        /// Every bool here starts false, and each delay starts at 0.
        /// </summary>
        public static bool invincible = false;
        public static float cameraSize = 1f;
        public static float moveSpeed = 90f;
        /// <summary>
        /// Twice moveSpeed by default.
        /// </summary>
        public static float accMoveSpeed = 180f;
        public static float rotateSpeed = 600f;

        public static bool fps60 = false;
        public static bool byStep = false;

        public static float foodCnt = 2000;
        public static float zennemexCnt = 10;
        public static float lerpSpeed = 0.25f;

        public static bool clipAllSnake = false;
        public static bool clipAllFood = false;
        public static bool clipAllHud = false;

        public static bool AiDrivered = false;
        public static bool notView = false;
        public static bool replay = false;

        public static float uplink_delay = 0;
        public static float downlink_delay = 0;
        public static float localOpDelay = 0;

        public static bool showMore = false;
        public static bool notClipAll = false;
    }
}
