/*
 * Builds the Menu and Battle scenes in code, as their scenes hold them, and keeps the objects that
 * clicks and reports need. A script's own scene load is only noticed by Sync, which compares the
 * active scene's name with the one last laid out. Each lay-out then runs one frame, so Start
 * methods run before the next command. Click and Report use the Tutorial, targets and screens kept
 * by the menu lay-out, and Report also walks every live object.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// The host's part of Unity for the start and the tests: lays out the menu and battle scenes as
/// their scenes hold them, delivers clicks to the hand and reports what the scene shows.
/// </summary>
public class Scenes
{
    /// <summary>
    /// Name of the scene last laid out. Null makes the next Sync lay out the active scene, even one
    /// of the same name.
    /// </summary>
    static string laidOut;
    static Tutorial tutorial;
    /// <summary>
    /// Objects made for the Tutorial's Transform fields. Like screens below, they are cleared on
    /// each menu lay-out and left out of Report's object list.
    /// </summary>
    static List<Transform> targets = new List<Transform>();
    static List<GameObject> screens = new List<GameObject>();

    /// <summary>
    /// Loads the scene and lays it out afresh.
    /// </summary>
    public static void Load(string scene)
    {
        SceneManager.LoadScene(scene);
        // LoadScene has just destroyed the old objects, so the name is cleared to make Sync lay
        // the scene out again even when it has the same name.
        laidOut = null;
        Sync();
    }

    /// <summary>
    /// Lays out the active scene if a script has loaded it since the last lay-out, and runs its
    /// first frame, as Unity does before any input.
    /// </summary>
    public static void Sync()
    {
        if (SceneManager.GetActiveScene().name == laidOut)
        {
            return;
        }
        laidOut = SceneManager.GetActiveScene().name;
        if (laidOut == "Battle")
        {
            LayOutBattle();
        }
        else
        {
            LayOutMenu();
        }
        // One frame of Frames.Step (0.02 s) runs each new script's Start, after the lay-out has
        // filled in the fields it reads.
        Frames.Run(Frames.Step);
    }

    static void LayOutMenu()
    {
        AudioController audio = Add<AudioController>();
        foreach (FieldInfo field in typeof(AudioController).GetFields().Where(f => f.FieldType == typeof(AudioClip)))
        {
            // Each AudioClip field gets a clip named after it: 22050 samples at 44100 Hz, so 0.5
            // seconds long.
            field.SetValue(audio, AudioClip.Create(field.Name, 22050, 1, 44100, false));
        }
        GameObject hand = new GameObject("Hand");
        hand.AddComponent<Collider>();
        // AddComponent runs Tutorial's Awake now, before Hand and the fields below are set. They
        // are all in place by Start, which the frame in Sync runs.
        tutorial = hand.AddComponent<Tutorial>();
        tutorial.Hand = hand;
        targets.Clear();
        foreach (FieldInfo field in typeof(Tutorial).GetFields().Where(f => f.FieldType == typeof(Transform)))
        {
            Transform target = new GameObject(field.Name).transform;
            // Targets go in rows of five, 2 apart, each row 2 below the last. The seventh target
            // (Count 6) lands at (2, -2, 0).
            target.position = new Vector3(targets.Count % 5 * 2, targets.Count / 5 * -2, 0);
            field.SetValue(tutorial, target);
            targets.Add(target);
        }
        // hand.transform is also tutorial.transform, so this starts the hand on the Battle target.
        hand.transform.position = tutorial.Battle.position;
        screens.Clear();
        tutorial.selectMap = Add<SelectMapController>();
        tutorial.selectMap.mapList = Screen("mapList");
        tutorial.selectMap.stageLists = new[] { Screen("stageList0") };
        tutorial.stageCon = Add<StageController>();
        tutorial.stageCon.characterSelect = Screen("characterSelect");
        tutorial.selectCharac = Add<SelectCharacterController>();
        tutorial.selectCharac.heroSupport = Screen("heroSupport");
        tutorial.pickHero = Add<SystemPickHeroSupport>();
        tutorial.HeroCon = Add<SystemHeroController>();
        tutorial.HeroCon.heroScreen = Screen("heroScreen");
        tutorial.characterCon = Add<SystemCharacterController>();
        tutorial.characterCon.characterScreen = Screen("characterScreen");
        tutorial.systemUpCharacCon = Add<SystemUpgradeCharacter>();
        tutorial.systemUpCharacCon.dialog = Screen("upgradeDialog");
        tutorial.characterCon.upgradeCharacter = tutorial.systemUpCharacCon;
        tutorial.selectMap.iconScreens = new[] { tutorial.HeroCon.heroScreen, tutorial.characterCon.characterScreen };
        for (int way = 0; way < 3; way++)
        {
            XoayTron decoration = Add<XoayTron>();
            decoration.way = way;
            // Three decorations, ways 0 to 2, at x 0, 4 and 8 along y 4.
            decoration.transform.position = new Vector3(way * 4, 4, 0);
        }
    }

    static void LayOutBattle()
    {
        Add<AudioController>();
        CoinBonus bonus = Add<CoinBonus>();
        bonus.texhMeshCoin = bonus.gameObject.AddComponent<tk2dTextMesh>();
        Add<Coin>().transform.position = new Vector3(1, 1, 0);
        GameObject enemy = new GameObject("Enemy");
        enemy.transform.position = new Vector3(4, 3, 0);
        Add<BulletSupport>()._target = enemy;
        tk2dSpriteAnimator effect = Add<tk2dSpriteAnimator>();
        // 8 frames at 16 fps: the animator calls AnimationCompleted once 0.5 s of game time has
        // been added up.
        effect.clip = new tk2dSpriteAnimationClip { frames = 8, fps = 16 };
        effect.gameObject.AddComponent<DeleteAnim>();
    }

    static T Add<T>() where T : Component, new()
    {
        return new GameObject(typeof(T).Name).AddComponent<T>();
    }

    static GameObject Screen(string name)
    {
        GameObject screen = new GameObject(name);
        // Screens start closed; the buttons open them with SetActive(true).
        screen.SetActive(false);
        screens.Add(screen);
        return screen;
    }

    /// <summary>
    /// Clicks the hand as a collider-based UI does: the click lands only while the hand's collider
    /// is enabled, and plays the menu button sound.
    /// </summary>
    public static bool Click()
    {
        // A Tutorial destroyed by loading the battle compares equal to null, so clicks are refused
        // outside the menu.
        if (tutorial == null || !tutorial.Hand.GetComponent<Collider>().enabled)
        {
            return false;
        }
        AudioController.Instance.SoundButtonAllGame();
        tutorial.OnclickMyseft();
        return true;
    }

    public static string Report()
    {
        StringBuilder report = new StringBuilder("scene: " + laidOut + "\n");
        if (tutorial != null)
        {
            // Positions are matched by their two-decimal text, so a hand within rounding of a
            // target counts as on it. With no match, the hand is reported as moving.
            Transform on = targets.FirstOrDefault(t => t.position.ToString() == tutorial.transform.position.ToString());
            report.AppendLine("hand: " + (on == null ? "moving" : "on " + on.gameObject.name) + ", collider " + (tutorial.Hand.GetComponent<Collider>().enabled ? "on" : "off"));
            report.AppendLine("screens open: " + string.Join(", ", screens.Where(s => s.activeSelf).Select(s => s.name)));
        }
        report.AppendLine("GameManager: Tutorial " + GameManager.Tutorial + ", TutorialSave " + GameManager.TutorialSave
            + ", TutorialNoSave " + GameManager.TutorialNoSave + ", stage " + GameManager.stage + ", level id " + GameManager.levelID
            + ", team [" + string.Join(", ", GameManager.team) + "], support heroes [" + string.Join(", ", GameManager.heroesSupport)
            + "], heroes base level " + GameManager.levelHeroesBase + ", character levels {" + string.Join(", ", GameManager.levelCharacters.Select(p => p.Key + ": " + p.Value))
            + "}, totalCoin " + GameManager.totalCoin);
        // Lists every active object except targets and screens, in creation order, including the
        // hand and the decorations.
        foreach (GameObject go in Frames.Objects.Where(o => o.activeSelf && !targets.Contains(o.transform) && !screens.Contains(o)))
        {
            tk2dTextMesh text = go.GetComponent<tk2dTextMesh>();
            report.AppendLine("  " + go.name + " at " + go.transform.position + ", rotation " + go.transform.rotation.eulerAngles
                + ", scale " + go.transform.localScale + (text == null ? "" : ", text " + text.shown));
        }
        return report.ToString();
    }
}
