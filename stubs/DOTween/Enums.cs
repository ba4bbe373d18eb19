// Stand-ins for DOTween's enums, with the values this game uses.
namespace DG.Tweening
{
    public enum Ease
    {
        Linear
    }

    public enum RotateMode
    {
        FastBeyond360
    }

    public enum LoopType
    {
        Restart,
        Yoyo
    }
}
