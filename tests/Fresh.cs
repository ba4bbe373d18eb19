using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Base of the tests: each starts with no live objects and GameManager as at a first start.
/// </summary>
public class Fresh
{
    public Fresh()
    {
        foreach (GameObject go in Frames.Objects.ToArray())
        {
            Object.Destroy(go);
        }
        GameManager.key_sound = 1;
        GameManager.stage = 0;
        GameManager.totalCoin = 0;
        GameManager.TutorialNoSave = 0;
        GameManager.team.Clear();
        GameManager.heroesSupport.Clear();
        GameManager.levelHeroesBase = 1;
        GameManager.levelCharacters.Clear();
        GameManager.Tutorial = 0;
        GameManager.TutorialSave = 0;
    }

    protected static GameObject Live(string name)
    {
        return Frames.Objects.Find(o => o.name == name && o.activeSelf);
    }
}
