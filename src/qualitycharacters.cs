/*
 * Plain data record linking a mob ID to a quality level, with an integer count and a float rate.
 */
using UnityEngine;

public class qualitycharacters 
{
    public qualitycharacters(int mobID, int qualityLevel, int mobs_prop_num, float qualityRate)
    {
        this.mobID = mobID;
        this.qualityLevel = qualityLevel;
        this.mobs_prop_num = mobs_prop_num;
        this.qualityRate = qualityRate;
    }
    public int mobID;
    public int qualityLevel;
    public int mobs_prop_num;
    public float qualityRate;
}
