/*
 * Replay terminal: a WTerminal whose constructor sets the native frame delta to 50 after the base
 * setup. Its step hook runs the base step.
 */
using Zalvolio;
using UnityEngine;

/// <summary>
/// 回放专用终端程序，回放与战斗不同的步长逻辑，
/// </summary>

namespace w.snake.lockstep
{
    /// <summary>
    /// Simple Terminal
    /// </summary>
    public class SimpleTerminal : WTerminal
    {
        public SimpleTerminal()
            : base()
        {
            NativeSnake.SetFrameDelta(50);
        }

        protected override void OnUpdate(float delta)
        {
            if (mClientOp.frameId == Time.frameCount)
            {

            }
        }

        protected override void OnStep(ulong frameId)
        {
            base.OnStep(frameId);
            if (!RunParams.byStep)
            {

            }
        }
    }
}
