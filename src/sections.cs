/*
 * Plain data record of one level's settings, holding integer scores, limits and rates plus a list
 * of propDropped entries.
 */
using System.Collections.Generic;
using UnityEngine;

public class sections 
{
    public sections(int levelID, int towerScore, int coinLimited, int energy, int propDropNum, int coinDropRate, List<propDropped> listPropDropped)
    {
        this.levelID = levelID;
        this.towerScore = towerScore;
        this.coinLimited = coinLimited;
        this.energy = energy;
        this.propDropNum = propDropNum;
        this.coinDropRate = coinDropRate;
        // The list reference is stored as given, not copied, so later changes by the caller show
        // here.
        this.listPropDropped = listPropDropped;
    }
    
    public int levelID;
    public int towerScore;
    public int coinLimited;
    public int energy;
    public int propDropNum;
    public int coinDropRate;
    public List<propDropped> listPropDropped;
}
