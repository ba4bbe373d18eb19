using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The upgrade dialog of one character, opened by SystemCharacterController.
/// </summary>
public class SystemUpgradeCharacter : MonoBehaviour
{
    public GameObject dialog;
    public int mobID;

    public void OnclickUpgrade()
    {
        GameManager.levelCharacters[mobID] = GameManager.levelCharacters.GetValueOrDefault(mobID, 1) + 1;
    }

    public void OnclickBuy()
    {
        GameManager.levelCharacters[mobID] = 1;
    }

    public void OnclickClose()
    {
        dialog.SetActive(false);
    }
}
