/*
 * Plain data record for a mob at one level; the constructor copies each argument into the public
 * field of the same name. hp, attackInterval, attackRange and speed are floats, the other numbers
 * ints.
 */
using UnityEngine;
public class characters
{
    /// <summary>
    /// No argument is checked, so zero, negative or null values are stored unchanged.
    /// </summary>
    public characters(int mobID, int level, float hp, int attack, int armor, float attackInterval, float attackRange, float speed, int coinCost, int coinDrop, string modAnimationfile, int upgradeCoin)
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
        this.coinDrop = coinDrop;
        this.modAnimationfile = modAnimationfile;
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
    public int coinDrop;
    public string modAnimationfile;
    public int upgradeCoin;
}
