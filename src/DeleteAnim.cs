/*
 * Destroys its game object as soon as the sprite animator on the same object finishes playing a
 * clip.
 */
using UnityEngine;

public class DeleteAnim : MonoBehaviour 
{
    tk2dSpriteAnimator animator;
	// Use this for initialization
	void Start () 
    {
        animator = GetComponent<tk2dSpriteAnimator>();
        animator.AnimationCompleted += AnimationCompleteDelegate;
	}
    
    void AnimationCompleteDelegate(tk2dSpriteAnimator sprite, tk2dSpriteAnimationClip clip)
    {
        Destroy(gameObject);
    }
}
