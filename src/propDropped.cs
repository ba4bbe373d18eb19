/*
 * Plain pair of an integer id and a float value.
 */
using UnityEngine;

public class propDropped 
{
    public propDropped(int id,float value)
    {
        this.id = id;
        this.value = value;
    }
    public int id;
    public float value;
}
