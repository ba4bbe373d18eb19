/*
 * Plain data record for one spawn entry of a level: which mob and mob level, how many, at what
 * interval and by which spawn type. power_up_rate and bornTalkID stay raw strings that nothing
 * here parses.
 */
using UnityEngine;

public class levels 
{
    public levels(int levelID, string spawnType, float spawnVar, int mobNum, float spawnInterval, int mobID, int mobLevel, string power_up_rate, string bornTalkID)
    {
        this.levelID = levelID;
        this.spawnType = spawnType;
        this.spawnVar = spawnVar;
        this.mobNum = mobNum;
        this.spawnInterval = spawnInterval;
        this.mobID = mobID;
        this.mobLevel = mobLevel;
        this.power_up_rate = power_up_rate;
        this.bornTalkID = bornTalkID;
    }

    public int levelID;
    public string spawnType;
    public float spawnVar;
    public int mobNum;
    public float spawnInterval;
    public int mobID;
    public int mobLevel;
    public string power_up_rate;
    public string bornTalkID;
}
