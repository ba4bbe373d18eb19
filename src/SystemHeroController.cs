/*
 * Handles the hero screen's buttons: each upgrade click raises the shared heroes' base level by
 * one, and close hides the screen.
 */
using UnityEngine;

public class SystemHeroController : MonoBehaviour
{
    public GameObject heroScreen;

    public void OnclickUpgradeHeroesBase()
    {
        GameManager.levelHeroesBase++;
    }

    public void OnclickClose()
    {
        heroScreen.SetActive(false);
    }
}
