// Stand-in for 2D Toolkit's tk2dSpriteAnimator: plays the clip its scene gives it, a frame every
// 1/fps seconds, and calls AnimationCompleted once a clip that does not loop has shown its last
// frame.
using System;
using UnityEngine;

public class tk2dSpriteAnimator : MonoBehaviour
{
    public tk2dSpriteAnimationClip clip;
    public Action<tk2dSpriteAnimator, tk2dSpriteAnimationClip> AnimationCompleted;
    float clipTime;

    void Update()
    {
        if (clip == null || clip.loop)
        {
            return;
        }
        clipTime += Time.deltaTime;
        if (clipTime >= clip.frames / clip.fps)
        {
            tk2dSpriteAnimationClip completed = clip;
            clip = null;
            AnimationCompleted?.Invoke(this, completed);
        }
    }
}
