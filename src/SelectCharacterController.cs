using UnityEngine;

public class SelectCharacterController : MonoBehaviour
{
    public GameObject heroSupport;

    /// <summary>
    /// Puts the character at that index of the list into the team.
    /// </summary>
    public void OnclickIconNotUse(int index)
    {
        GameManager.team.Add(index);
    }

    public void OnclickIngame()
    {
        heroSupport.SetActive(true);
    }
}
