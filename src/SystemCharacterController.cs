using UnityEngine;

public class SystemCharacterController : MonoBehaviour
{
    public GameObject characterScreen;
    public SystemUpgradeCharacter upgradeCharacter;

    /// <summary>
    /// Opens the upgrade dialog on the character at that index of the list.
    /// </summary>
    public void OnclickCharacter(int index, int mobID)
    {
        upgradeCharacter.mobID = mobID;
        upgradeCharacter.dialog.SetActive(true);
    }

    public void OnclickClose()
    {
        characterScreen.SetActive(false);
    }
}
