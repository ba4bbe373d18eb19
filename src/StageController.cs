using UnityEngine;

public class StageController : MonoBehaviour
{
    public GameObject characterSelect;

    /// <summary>
    /// Picks the stage and its level, then opens the character select screen.
    /// </summary>
    public void OnclickStage(int stage, int levelID)
    {
        GameManager.stage = stage;
        GameManager.levelID = levelID;
        characterSelect.SetActive(true);
    }
}
