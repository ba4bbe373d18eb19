/*
 * Plain data record of a hero's base stats at one level; unlike heroes it has no speed or coin
 * cost.
 */
using UnityEngine;

public class heroesbase 
{
    /// <summary>
    /// upgradeCoin comes before armatureFile here, the reverse of the heroes constructor.
    /// </summary>
    public heroesbase(int mobID, int level, float hp, int attack, int armor, float attackInterval, float attackRange, int upgradeCoin, string armatureFile)
    {
        this.mobID = mobID;
        this.level = level;
        this.hp = hp;
        this.attack = attack;
        this.armor = armor;
        this.attackInterval = attackInterval;
        this.attackRange = attackRange;
        this.upgradeCoin = upgradeCoin;
        this.armatureFile = armatureFile;
    }
    public int mobID;
    public int level;
    public float hp;
    public int attack;
    public int armor;
    public float attackInterval;
    public float attackRange;
    public int upgradeCoin;
    public string armatureFile;
}
