/*
 * Plays one-shot sound effects for the whole game from a single instance that persists across
 * scenes. Callers reach it through Instance and call one of the public Sound* methods. Each of
 * those checks the global GameManager.key_sound flag and, when it equals 1, starts PlaySound with
 * the matching clip assigned in the Inspector. PlaySound spawns a throwaway GameObject for each
 * call, so several effects can overlap without sharing one AudioSource.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class AudioController : MonoBehaviour
{
    AudioSource fxSound;
    public AudioClip ButtonAllGame;
    public AudioClip Win;
    public AudioClip Lose;    
    public AudioClip AttackBow;
    public AudioClip AttackSword;
    public AudioClip AttackCross;
    public AudioClip AttackGun;
    public AudioClip AttackGunHero;
    public AudioClip AttackBomb;
    public AudioClip AttackHammer;
    public AudioClip AttackBuff;
    public AudioClip AttackMagic;
    public AudioClip AttackWolf;
    public AudioClip BuffHealth;
    public AudioClip BuffShield;
    public AudioClip Skillbomb;
    public AudioClip Thunder;
    public AudioClip IceStorm;
    public AudioClip Dropcoin;

    /// <summary>
    /// Set by the first AudioController to run Awake; later copies never replace it.
    /// </summary>
    public static AudioController Instance { get; private set; }

    void Awake()
    {
        // A second controller, such as one placed in a scene that loads later, destroys its whole
        // GameObject so only the original keeps playing. Destroy takes effect at the end of the
        // frame.
        if (Instance != null && Instance != this)
        {
            Destroy(this.gameObject);
        }
        else
        {
            Instance = this;
            // Keeps the controller alive across scene loads, which also keeps its running
            // PlaySound coroutines going.
            DontDestroyOnLoad(this.gameObject);
        }
    }
    /// <summary>
    /// Every Sound* method follows this pattern. Any key_sound value other than 1 skips the sound
    /// without notice, and the clip field must be assigned in the Inspector.
    /// </summary>
    public void SoundButtonAllGame()
    {
        if (GameManager.key_sound==1)
        {
            StartCoroutine(PlaySound(ButtonAllGame));
        }
    }
    public void SoundWinner()
    {
        if (GameManager.key_sound == 1)
        {
            StartCoroutine(PlaySound(Win));
        }
    }
    public void SoundLoser()
    {
        if (GameManager.key_sound == 1)
        {
            StartCoroutine(PlaySound(Lose));
        }
    }
    public void SoundAttackBow()
    {
        if (GameManager.key_sound == 1)
        {
            StartCoroutine(PlaySound(AttackBow));
        }
    }
    public void SoundAttackSword()
    {
        if (GameManager.key_sound == 1)
        {
            StartCoroutine(PlaySound(AttackSword));
        }
    }
    public void SoundAttackCross()
    {
        if (GameManager.key_sound == 1)
        {
            StartCoroutine(PlaySound(AttackCross));
        }
    }
    public void SoundAttackGun()
    {
        if (GameManager.key_sound == 1)
        {
            StartCoroutine(PlaySound(AttackGun));
        }
    }
    public void SoundAttackGunHero()
    {
        if (GameManager.key_sound == 1)
        {
            StartCoroutine(PlaySound(AttackGunHero));
        }
    }
    /// <summary>
    /// Plays the AttackBomb clip; SoundAttackBombSkill below plays the separate Skillbomb clip.
    /// </summary>
    public void SoundAttackBoom()
    {
        if (GameManager.key_sound == 1)
        {
            StartCoroutine(PlaySound(AttackBomb));
        }
    }
    public void SoundAttackHammer()
    {
        if (GameManager.key_sound == 1)
        {
            StartCoroutine(PlaySound(AttackHammer));
        }
    }
    public void SoundBuffHealth()
    {
        if (GameManager.key_sound == 1)
        {
            StartCoroutine(PlaySound(BuffHealth));
        }
    }
    public void SoundAttackBuff()
    {
        if (GameManager.key_sound == 1)
        {
            StartCoroutine(PlaySound(AttackBuff));
        }
    }
    public void SoundAttackMagic()
    {
        if (GameManager.key_sound == 1)
        {
            StartCoroutine(PlaySound(AttackMagic));
        }
    }
    public void SoundBuffShield()
    {
        if (GameManager.key_sound == 1)
        {
            StartCoroutine(PlaySound(BuffShield));
        }
    }    
    public void SoundAttackWolf()
    {
        if (GameManager.key_sound == 1)
        {
            StartCoroutine(PlaySound(AttackWolf));
        }
    }
    public void SoundAttackBombSkill()
    {
        if (GameManager.key_sound == 1)
        {
            StartCoroutine(PlaySound(Skillbomb));
        }
    }
    public void SoundAttackThunder()
    {
        if (GameManager.key_sound == 1)
        {
            StartCoroutine(PlaySound(Thunder));
        }
    }
    public void SoundAttackIceStorm()
    {
        if (GameManager.key_sound == 1)
        {
            StartCoroutine(PlaySound(IceStorm));
        }
    }
    public void SoundAttackDropcoin()
    {
        if (GameManager.key_sound == 1)
        {
            StartCoroutine(PlaySound(Dropcoin));
        }
    }

    /// <summary>
    /// Lives for one clip. The temporary object is named after the clip, plays it once, and is
    /// destroyed after clip.length seconds.
    /// </summary>
    IEnumerator PlaySound(AudioClip clip)
    {
        // A null clip throws here on clip.name before any object is created.
        GameObject go = new GameObject("Audio: " + clip.name);
        AudioSource source = go.AddComponent<AudioSource>();
        source.clip = clip;
        go.GetComponent<AudioSource>().PlayOneShot(clip);
        // WaitForSeconds uses scaled time. A 1.2 s clip destroys its object after 1.2 s of game
        // time, later while Time.timeScale is below 1, and not at all while it stays 0.
        yield return new WaitForSeconds(clip.length);
        Destroy(go);
    }
}
