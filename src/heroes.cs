/*
 * Plain data record of a hero's stats at one level, shaped like characters but with an
 * armatureFile name instead of an animation file and no coin drop.
 */
using UnityEngine;

public class heroes 
{
    /// <summary>
    /// Argument order differs from characters: armatureFile comes before upgradeCoin and coinDrop
    /// is absent.
    /// </summary>
    public heroes(int mobID, int level, float hp, int attack, int armor, float attackInterval, float attackRange, float speed, int coinCost, string armatureFile, int upgradeCoin)
    {
        this.mobID = mobID;
        this.level = level;
        this.hp = hp;
        this.attack = attack;
        this.armor = armor;
        this.attackInterval = attackInterval;
        this.attackRange = attackRange;
        this.speed = speed;
        this.coinCost = coinCost;
        this.armatureFile = armatureFile;
        this.upgradeCoin = upgradeCoin;
    }
    public int mobID;
    public int level;
    public float hp;
    public int attack;
    public int armor;
    public float attackInterval;
    public float attackRange;
    public float speed;
    public int coinCost;
    public string armatureFile;
    public int upgradeCoin;
}
