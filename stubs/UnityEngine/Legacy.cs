// Stands in for the engine's legacy types the Lua binder still names (TrackedReference, BlendWeights and the
// legacy particle system's ParticleAnimator, ParticleEmitter and ParticleRenderer): types only, nothing of
// them is called.
namespace UnityEngine
{
    /// <summary>Base of references to objects the engine owns.</summary>
    public class TrackedReference
    {
    }

    /// <summary>How many bones may affect a vertex.</summary>
    public enum BlendWeights
    {
        OneBone = 1,
        TwoBones = 2,
        FourBones = 4,
    }

    public sealed class ParticleAnimator : Component
    {
    }

    public class ParticleEmitter : Component
    {
    }

    public sealed class ParticleRenderer : Renderer
    {
    }
}
