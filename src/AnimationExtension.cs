/*
 * Extension methods that pose an Animation on the first or last frame of a clip without leaving it
 * running. Each overload plays the clip, calls Sample once so the pose is applied immediately,
 * then stops it. The overloads without a name use the component's default clip.
 */
using UnityEngine;

public static class AnimationExtension {
    /**
     * display animation frame 1
     */
    public static void Display1stFrame(this Animation anim) {
        Display1stFrame(anim, anim.clip.name);
    }

    public static void Display1stFrame(this Animation anim, string animname) {
        anim.Rewind();
        anim.Play(animname);
        anim.Sample();
        anim.Stop();
    }

    /**
     * display last animation frame
     */
    public static void DisplayLastFrame(this Animation anim) {
        DisplayLastFrame(anim, anim.clip.name);
    }

    public static void DisplayLastFrame(this Animation anim, string animname) {
        // The speed is saved and set to zero so that Play keeps the state at normalizedTime 1
        // while it is sampled. It is restored after Stop so later playback runs at the old speed.
        float speed = anim[animname].speed;
        anim[animname].normalizedTime = 1;
        anim[animname].speed = 0;
        anim.Play(animname);
        anim.Sample();
        anim.Stop();
        anim[animname].speed = speed;
    }
}
