using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Game-wide state. Tutorial and TutorialSave are kept in PlayerPrefs so a phase resumes after a
/// restart; the rest lives as long as the program, and carries what the menu picks into the battle.
/// </summary>
public class GameManager
{
    /// <summary>
    /// 1 = sound on.
    /// </summary>
    public static int key_sound = 1;
    public static int stage;
    public static int totalCoin;
    public static int TutorialNoSave;
    public static int levelID;
    /// <summary>
    /// Indexes, in the character list, of the characters put into the team.
    /// </summary>
    public static List<int> team = new List<int>();
    public static List<int> heroesSupport = new List<int>();
    public static int levelHeroesBase = 1;
    /// <summary>
    /// Level of each character by mobID once upgraded or bought; the others are at level 1.
    /// </summary>
    public static Dictionary<int, int> levelCharacters = new Dictionary<int, int>();

    public static int Tutorial
    {
        get { return PlayerPrefs.GetInt("Tutorial"); }
        set { PlayerPrefs.SetInt("Tutorial", value); }
    }

    public static int TutorialSave
    {
        get { return PlayerPrefs.GetInt("TutorialSave"); }
        set { PlayerPrefs.SetInt("TutorialSave", value); }
    }
}
