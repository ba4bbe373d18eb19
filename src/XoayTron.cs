/*
 * Starts an endless tween in Start, chosen by way: 0 spins about z by +360 degrees every 5 s, 1
 * spins the other way, and any other value pulses the scale down to 0.01 and back.
 */
using UnityEngine;
using DG.Tweening;
public class XoayTron : MonoBehaviour
{
    public int way;
    float randomTime;
    private void Start()
    {
       
        if (way==0)
        {
            this.transform.DORotate(new Vector3(0, 0, 360), 5, RotateMode.FastBeyond360).SetEase(Ease.Linear).SetLoops(-1);
        }
        else
        {
          
            if (way == 1)
            {
                this.transform.DORotate(new Vector3(0, 0, -360), 5, RotateMode.FastBeyond360).SetEase(Ease.Linear).SetLoops(-1);
            }
            else
            {
                // Picked once per object, so pulsing copies drift out of step.
                randomTime = Random.Range(0.6f, 1.5f);
                this.transform.DOScale(0.01f, randomTime).SetEase(Ease.Linear).SetLoops(-1, LoopType.Yoyo);
            }
        }
    }
}
