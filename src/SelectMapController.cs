using UnityEngine;

/// <summary>
/// The menu's main buttons: the map list, each map's stage list and the screens of the menu icons.
/// </summary>
public class SelectMapController : MonoBehaviour
{
    public GameObject mapList;
    /// <summary>
    /// The stage list of each map, by map.
    /// </summary>
    public GameObject[] stageLists;
    /// <summary>
    /// The screen of each menu icon: 0 the hero screen, 1 the character screen.
    /// </summary>
    public GameObject[] iconScreens;

    public void OnclickBattle()
    {
        mapList.SetActive(true);
    }

    public void OnclickMap(int map)
    {
        stageLists[map].SetActive(true);
    }

    public void OnclickIcon(int icon)
    {
        iconScreens[icon].SetActive(true);
    }
}
