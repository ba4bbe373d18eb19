using UnityEngine;
using UnityEngine.SceneManagement;

public class SystemPickHeroSupport : MonoBehaviour
{
    /// <summary>
    /// Ticks the support hero, or unticks it if it is ticked.
    /// </summary>
    public void OnclickCheckBox(int hero)
    {
        if (!GameManager.heroesSupport.Remove(hero))
        {
            GameManager.heroesSupport.Add(hero);
        }
    }

    /// <summary>
    /// Loads the battle. Tutorial phase 0 ends with its battle, so it moves on to phase 1 here.
    /// </summary>
    public void Battle()
    {
        if (GameManager.Tutorial == 0)
        {
            GameManager.Tutorial = 1;
        }
        SceneManager.LoadScene("Battle");
    }
}
