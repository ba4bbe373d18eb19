/*
 * Drives game components through simulated frames and checks their timing, angles, coin amounts
 * and audio. Each test builds GameObjects, advances time with Frames.Run, then finds objects by
 * name with Live, which matches only active objects. Fresh starts every test with no objects and
 * with GameManager fields reset, and test parallelization is off because these fields are static.
 * Several tests run one Frames.Step before the timed span so that the span is measured from that
 * first frame.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class ScriptTests : Fresh
{
    [Fact]
    public void AudioControllerStaysOneAndPlaysOnlyWithSoundOn()
    {
        AudioController first = new GameObject("first").AddComponent<AudioController>();
        first.Win = AudioClip.Create("Win", 44100, 1, 44100, false);
        AudioController second = new GameObject("second").AddComponent<AudioController>();
        // The second controller is expected to destroy itself, and Unity's overloaded == reports a
        // destroyed component as null, so this checks == null rather than using Assert.Null.
        Assert.True(second == null);
        // The first controller must survive a scene load and remain the Instance.
        SceneManager.LoadScene("Battle");
        Assert.True(first != null);
        Assert.Same(first, AudioController.Instance);

        // With key_sound at 0, no "Audio: Win" object may appear.
        GameManager.key_sound = 0;
        first.SoundWinner();
        Assert.Null(Live("Audio: Win"));
        GameManager.key_sound = 1;
        first.SoundWinner();
        Assert.Equal(new[] { first.Win }, Live("Audio: Win").GetComponent<AudioSource>().played);
        // The clip has 44100 samples at 44100 Hz, which is one second, so its object still lives
        // at 0.9 s and is gone by 1.1 s.
        Frames.Run(0.9f);
        Assert.NotNull(Live("Audio: Win"));
        Frames.Run(0.2f);
        Assert.Null(Live("Audio: Win"));
    }

    [Fact]
    public void BulletSupportAimsRightOfItsTargetsCentre()
    {
        GameObject target = new GameObject("target");
        target.transform.position = new Vector3(0.7f, 1, 0);
        BulletSupport bullet = new GameObject("bullet").AddComponent<BulletSupport>();
        bullet._target = target;
        Frames.Run(Frames.Step);
        // With the bullet at the origin, aiming straight at (0.7, 1) would give about 55 degrees,
        // so 45 degrees means it aims to the right of the target's position.
        Assert.Equal(45, bullet.transform.rotation.eulerAngles.z, 3);
    }

    [Fact]
    public void CoinIsGoneTwoSecondsAfterItStarts()
    {
        new GameObject("coin").AddComponent<Coin>();
        Frames.Run(Frames.Step);
        // The coin must still live at 1.96 s and be gone by 2.02 s, which brackets a two-second
        // lifetime.
        Frames.Run(1.96f);
        Assert.NotNull(Live("coin"));
        Frames.Run(0.06f);
        Assert.Null(Live("coin"));
    }

    /// <summary>
    /// Sets the stage, wires a text mesh into a new CoinBonus and runs one frame, then returns the
    /// mesh whose shown field holds the committed text.
    /// </summary>
    static tk2dTextMesh StartCoinBonus(int stage)
    {
        GameManager.stage = stage;
        CoinBonus bonus = new GameObject("bonus").AddComponent<CoinBonus>();
        bonus.texhMeshCoin = bonus.gameObject.AddComponent<tk2dTextMesh>();
        Frames.Run(Frames.Step);
        return bonus.texhMeshCoin;
    }

    [Fact]
    public void CoinBonusIsAddedToTotalCoinAndShown()
    {
        GameManager.totalCoin = 100;
        tk2dTextMesh text = StartCoinBonus(0);
        // At stage 0 the bonus lies between 200 and 399 and is added to the 100 already held.
        Assert.InRange(GameManager.totalCoin - 100, 200, 399);
        Assert.Equal((GameManager.totalCoin - 100).ToString(), text.shown);
    }

    [Fact]
    public void CoinBonusBands()
    {
        // The stage 15 bonus is random, so 20 draws are checked against 500 to 799. Stages 90 and
        // 109 give a fixed 5000, and stage 110 gives 0.
        for (int i = 0; i < 20; i++)
        {
            Assert.InRange(int.Parse(StartCoinBonus(15).shown), 500, 799);
        }
        Assert.Equal("5000", StartCoinBonus(90).shown);
        Assert.Equal("5000", StartCoinBonus(109).shown);
        Assert.Equal("0", StartCoinBonus(110).shown);
    }

    [Fact]
    public void DeleteAnimRemovesItsObjectOnceTheClipHasPlayed()
    {
        GameObject effect = new GameObject("effect");
        // 8 frames at 16 fps last 0.5 s, so the object lives at 0.4 s and is gone by 0.6 s.
        effect.AddComponent<tk2dSpriteAnimator>().clip = new tk2dSpriteAnimationClip { frames = 8, fps = 16 };
        effect.AddComponent<DeleteAnim>();
        Frames.Run(0.4f);
        Assert.NotNull(Live("effect"));
        Frames.Run(0.2f);
        Assert.Null(Live("effect"));
    }

    [Fact]
    public void XoayTronTurnsEitherWayOrPulses()
    {
        XoayTron[] decorations = new XoayTron[3];
        for (int way = 0; way < 3; way++)
        {
            decorations[way] = new GameObject("way " + way).AddComponent<XoayTron>();
            decorations[way].way = way;
        }
        Frames.Run(Frames.Step);
        Frames.Run(1);
        // Ways 0 and 1 turn in opposite directions, 72 degrees and its mirror 288 after one
        // second. Five more seconds at that rate add 360 degrees, so the angles read the same
        // again.
        Assert.Equal(72, decorations[0].transform.rotation.eulerAngles.z, 0);
        Assert.Equal(288, decorations[1].transform.rotation.eulerAngles.z, 0);
        Frames.Run(5);
        Assert.Equal(72, decorations[0].transform.rotation.eulerAngles.z, 0);
        Assert.Equal(288, decorations[1].transform.rotation.eulerAngles.z, 0);

        List<float> scales = new List<float>();
        for (int i = 0; i < 250; i++)
        {
            Frames.Run(Frames.Step);
            scales.Add(decorations[2].transform.localScale.x);
        }
        // Way 2 pulses its scale, so within 250 frames x must dip below 0.05 and afterwards rise
        // above 0.95.
        int dip = scales.FindIndex(scale => scale < 0.05f);
        Assert.True(dip >= 0 && scales.Skip(dip).Max() > 0.95f);
    }
}
