// Stand-in for 2D Toolkit's tk2dSpriteAnimationClip: how many frames it has, how fast it plays
// them and whether it loops; no art.
public class tk2dSpriteAnimationClip
{
    public int frames;
    public float fps;
    public bool loop;
}
