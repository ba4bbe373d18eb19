/*
 * Drives a scripted tutorial pointer: this object is a hand that sits over one UI target at a
 * time. Each call to OnclickMyseft runs one controller action, advances the tutorial state and
 * tweens the hand to the next target. Progress lives in GameManager.Tutorial as the phase, in
 * TutorialNoSave for phase 0, in TutorialSave plus the local step for phase 1, and in step alone
 * for phase 2. CloseBox turns off Hand's collider at the start of every call, and OpenCollider
 * turns it back on when the half-second move finishes, so the collider is off while the hand
 * travels. Start only places the hand when resuming phase 1 or 2.
 */
using UnityEngine;
using DG.Tweening;
public class Tutorial : MonoBehaviour
{
    public SelectMapController selectMap;
    public StageController stageCon;
    public SelectCharacterController selectCharac;
    public SystemPickHeroSupport pickHero;
    public SystemHeroController HeroCon;
    public SystemCharacterController characterCon;
    public SystemUpgradeCharacter systemUpCharacCon;
    /// <summary>
    /// The Transform fields from here on are tween destinations; only their positions are read.
    /// </summary>
    public Transform Battle;
    public Transform Map1;
    public Transform stage2;
    public Transform stage1;
    public Transform Hero1;
    public Transform bow;
    public Transform Farmmer;
    public Transform Start1;
    public Transform StartGame;

    //Tutorial 1 : 
    public Transform UpgradeHero;
    public Transform btnUpgradeHero;
    public Transform btnCloseHero;
    public Transform UpgradeCharac;
    public Transform btnFarmer;
    public Transform btnBow1;
    public Transform btnUpgradeCharac;
    public Transform btnClose;
    public Transform btnCloseCharac;
    public Transform checkbox;
    /// <summary>
    /// Sub-step inside phases 1 and 2. It is not stored in GameManager, so it starts at 0 whenever
    /// this component is created. Its values are reused across TutorialSave values, so in phase 1
    /// the pair (TutorialSave, step) is the real state.
    /// </summary>
    int step;
    /// <summary>
    /// Object whose Collider is switched off by CloseBox and back on by OpenCollider.
    /// </summary>
    public GameObject Hand;
    /// <summary>
    /// Puts the hand on the first target of a resumed phase: the hero upgrade for TutorialSave 0,
    /// otherwise UpgradeCharac, and the Battle target in phase 2. Each of these matches a step 0
    /// branch in OnclickMyseft. Phase 0 and phase values of 3 or more leave the hand where the
    /// scene placed it.
    /// </summary>
    void Start()
    {
        if (GameManager.Tutorial==1)
        {
            if (GameManager.TutorialSave==0)
            {
                this.transform.position = UpgradeHero.position;
            }
            else
            {
                this.transform.position = UpgradeCharac.position;
            }           
        }
        else
        {
            if (GameManager.Tutorial == 2)
            {
                this.transform.position = Battle.position;
            }
        }
        
    }
    /// <summary>
    /// Each call runs at most one branch, selected by the phase and progress values. That branch
    /// does its step's UI action, sets the next progress value and starts the move to the next
    /// target. CloseBox runs first, so the collider stays off after a call that matches no branch
    /// and after the final branches that start the battle without moving.
    /// </summary>
    public void OnclickMyseft()
    {       
        CloseBox();
        // Phase 0 progress is kept in TutorialNoSave, steps 0 to 6; step 6 starts the battle and
        // does not advance.
        if (GameManager.Tutorial == 0)
        {
            if (GameManager.TutorialNoSave == 0)
            {
                // Each phase 0 branch calls one controller action and then points the hand at the
                // next target: value 0 goes to Map1, 1 to stage1, 2 to Hero1, 3 to Farmmer, 4 to
                // Start1 and 5 to StartGame.
                selectMap.OnclickBattle();
                GameManager.TutorialNoSave = 1;
                MoveToMap1();
            }
            else
            {
                if (GameManager.TutorialNoSave == 1)
                {
                    selectMap.OnclickMap(0);
                    GameManager.TutorialNoSave = 2;
                    MoveToStage1();
                }
                else
                {
                    if (GameManager.TutorialNoSave == 2)
                    {
                        // Phase 2 calls the same method with (1, 1002) instead of (0, 1001).
                        stageCon.OnclickStage(0, 1001);
                        GameManager.TutorialNoSave = 3;
                        MoveToHero1();
                    }
                    else
                    {
                        if (GameManager.TutorialNoSave == 3)
                        {
                            selectCharac.OnclickIconNotUse(0);
                            GameManager.TutorialNoSave = 4;
                            MoveToFarmmer();
                        }
                        else
                        {
                            if (GameManager.TutorialNoSave == 4)
                            {
                                selectCharac.OnclickIconNotUse(5);
                                GameManager.TutorialNoSave = 5;
                                MoveToStart();
                            }
                            else
                            {
                                if (GameManager.TutorialNoSave == 5)
                                {
                                    selectCharac.OnclickIngame();
                                    GameManager.TutorialNoSave = 6;
                                    MoveToStartGame();
                                }
                                else
                                {
                                    if (GameManager.TutorialNoSave == 6)
                                    {
                                        // Final phase 0 step: GameManager.Tutorial is not changed
                                        // here and no move follows.
                                        pickHero.Battle();
                                    }
                                }
                            }
                        }
                    }
                }
            }
           
        }
        else
        {
            if (GameManager.Tutorial == 1)
            {
                //upgradehero
                if (GameManager.TutorialSave == 0 && step == 0)
                {
                    selectMap.OnclickIcon(0);
                    step = 1;
                    MoveToUpgradeHero();
                }
                else
                {
                    if (GameManager.TutorialSave == 0 && step == 1)
                    {
                        HeroCon.OnclickUpgradeHeroesBase();
                        // TutorialSave becomes 1 here, while step 10 marks that the hero panel
                        // still has to be closed in this session.
                        step = 10;
                        GameManager.TutorialSave = 1;
                        MoveToCloseHero();
                    }
                    else
                    {
                        if (GameManager.TutorialSave == 1 && step == 10)
                        {
                            HeroCon.OnclickClose();                            
                            MoveToUpgradeCharac();
                            // Resetting to 0 lets this session continue through the same (1, 0)
                            // branch that a resumed game reaches from Start.
                            step = 0;
                        }
                        else
                        {
                            if (GameManager.TutorialSave == 1 && step == 0)
                            {
                                selectMap.OnclickIcon(1);
                                step = 1;
                                MoveTobtnCharacFarmer();
                            }
                            else
                            {
                                if (GameManager.TutorialSave == 1 && step == 1)
                                {
                                    characterCon.OnclickCharacter(5, 1008);
                                    step = 2;
                                    MoveTobtnUpgradeCharac();
                                }
                                else
                                {
                                    if (GameManager.TutorialSave == 1 && step == 2)
                                    {
                                        systemUpCharacCon.OnclickUpgrade();
                                        GameManager.TutorialSave = 2;
                                        // Step 1 after saving 2 routes the next call to the close
                                        // branch (2, 1). A resumed game instead arrives with step
                                        // 0 and takes (2, 0), which skips the close.
                                        step = 1;
                                        MoveTobtnCloseCharac();
                                    }
                                    else
                                    {
                                        //upgradecharac
                                        if (GameManager.TutorialSave == 2 && step == 0)
                                        {
                                            // Resume entry for TutorialSave 2: jumps straight to
                                            // step 2 on btnBow1 without the close action.
                                            selectMap.OnclickIcon(1);
                                            step = 2;
                                            MoveTobtnBow1();
                                        }
                                        else
                                        {
                                            if (GameManager.TutorialSave == 2 && step == 1)
                                            {
                                                systemUpCharacCon.OnclickClose();
                                                step = 2;
                                                MoveTobtnBow1();
                                            }
                                            else
                                            {
                                                if (GameManager.TutorialSave == 2 && step == 2)
                                                {
                                                    characterCon.OnclickCharacter(9, 1026);
                                                    step = 3;
                                                    MoveTobtnUpgradeCharac();
                                                }
                                                else
                                                {
                                                    if (GameManager.TutorialSave == 2 && step ==3)
                                                    {
                                                        systemUpCharacCon.OnclickBuy();
                                                        GameManager.TutorialSave = 3;
                                                        // Raising the phase here sends the next call to the
                                                        // phase 2 block, and step 10 makes it begin with the
                                                        // close actions left open from phase 1.
                                                        GameManager.Tutorial = 2;
                                                        step = 10;
                                                        MoveTobtnCloseCharac();
                                                    }
                                                }
                                            }
                                        }
                                    }

                                }
                            }
                        }
                    }
                   

                }


            }
            else
            {
                if (GameManager.Tutorial == 2)
                {
                    // Steps 10 and 11 occur only when phase 2 follows phase 1 on the same
                    // component; a resumed phase 2 starts at step 0 with the hand on Battle.
                    if (step==10)
                    {
                        systemUpCharacCon.OnclickClose();
                        MoveTobtnCloseSystemCharac();
                        step = 11;
                    }
                    else
                    {
                        if (step==11)
                        {
                            characterCon.OnclickClose();
                            MoveToBattle();
                            
                            step = 0;
                        }else
                        {
                            if (step==0)
                            {
                                // Phase 2 trace from step 0: the hand visits Map1, stage2, bow,
                                // Start1, checkbox and StartGame, then the battle starts at step
                                // 6.
                                selectMap.OnclickBattle();                                
                                step = 1;
                                MoveToMap1();
                            }
                            else
                            {
                                if (step == 1)
                                {
                                    selectMap.OnclickMap(0);                                  
                                    step = 2;
                                    MoveToStage2();
                                }
                                else
                                {
                                    if (step == 2)
                                    {
                                        stageCon.OnclickStage(1, 1002);                                        
                                        step = 3;                                        
                                        MoveToBow();
                                    }
                                    else
                                    {
                                        if (step == 3)
                                        {
                                            selectCharac.OnclickIconNotUse(9);                                            
                                            step = 4;                                            
                                            MoveToStart();
                                        }
                                        else
                                        {
                                            if (step == 4)
                                            {
                                                // Phase 2 adds a checkbox step that phase 0 lacks,
                                                // so its StartGame move comes at step 5 instead of
                                                // straight after OnclickIngame.
                                                selectCharac.OnclickIngame();
                                                step = 5;                                                
                                                MoveToCheckBox();
                                            }
                                            else
                                            {
                                                if (step == 5)
                                                {                                                   
                                                    pickHero.OnclickCheckBox(0);
                                                    step = 6;
                                                    MoveToStartGame();
                                                }
                                                else
                                                {
                                                    if (step == 6)
                                                    {
                                                        // The phase becomes 3 before Battle is called, so
                                                        // any later call on this object matches no branch.
                                                        GameManager.Tutorial = 3;
                                                        pickHero.Battle();
                                                    }
                                                }
                                            }

                                        }
                                    }
                                }
                            }
                        }
                    }
                }
               
            }
        }
             
    }
    void CloseBox()
    {
        Hand.GetComponent<Collider>().enabled = false;
    }
    void MoveToMap1()
    {
        // Every MoveTo* helper is the same tween: 0.5 s at constant speed to the target's world
        // position, read when the tween starts, with OpenCollider as the completion callback.
        this.transform.DOMove(Map1.position, 0.5f).SetEase(Ease.Linear).OnComplete(OpenCollider);
    }
    void MoveToStage1()
    {
        this.transform.DOMove(stage1.position, 0.5f).SetEase(Ease.Linear).OnComplete(OpenCollider);
    }
    void MoveToHero1()
    {
        this.transform.DOMove(Hero1.position, 0.5f).SetEase(Ease.Linear).OnComplete(OpenCollider);
    }
    void MoveToFarmmer()
    {
        this.transform.DOMove(Farmmer.position, 0.5f).SetEase(Ease.Linear).OnComplete(OpenCollider);
    }
    void MoveToStart()
    {
        this.transform.DOMove(Start1.position, 0.5f).SetEase(Ease.Linear).OnComplete(OpenCollider);
    }
    void MoveToStartGame()
    {
        this.transform.DOMove(StartGame.position, 0.5f).SetEase(Ease.Linear).OnComplete(OpenCollider);
    }
    /// <summary>
    /// Runs only as a tween OnComplete callback, so a tween killed before it finishes leaves the
    /// collider off.
    /// </summary>
    void OpenCollider()
    {
        Hand.GetComponent<Collider>().enabled = true;
    }

    // Tutorial1

    void MoveToUpgradeHero()
    {
        this.transform.DOMove(btnUpgradeHero.position, 0.5f).SetEase(Ease.Linear).OnComplete(OpenCollider);
    }
    void MoveToCloseHero()
    {
        this.transform.DOMove(btnCloseHero.position, 0.5f).SetEase(Ease.Linear).OnComplete(OpenCollider);
    }
    void MoveToUpgradeCharac()
    {
        // Same target that Start uses when resuming phase 1 with TutorialSave 1 or more.
        this.transform.DOMove(UpgradeCharac.position, 0.5f).SetEase(Ease.Linear).OnComplete(OpenCollider);
    }

    void MoveTobtnBow1()
    {
        this.transform.DOMove(btnBow1.position, 0.5f).SetEase(Ease.Linear).OnComplete(OpenCollider);
    }

    void MoveTobtnUpgradeCharac()
    {
        this.transform.DOMove(btnUpgradeCharac.position, 0.5f).SetEase(Ease.Linear).OnComplete(OpenCollider);
    }

    void MoveTobtnCloseCharac()
    {
        // Goes to btnClose, not btnCloseCharac; MoveTobtnCloseSystemCharac is the helper that uses
        // btnCloseCharac.
        this.transform.DOMove(btnClose.position, 0.5f).SetEase(Ease.Linear).OnComplete(OpenCollider);
    }
    void MoveTobtnCharacFarmer()
    {
        this.transform.DOMove(btnFarmer.position, 0.5f).SetEase(Ease.Linear).OnComplete(OpenCollider);
    }

    void MoveTobtnCloseSystemCharac()
    {
        this.transform.DOMove(btnCloseCharac.position, 0.5f).SetEase(Ease.Linear).OnComplete(OpenCollider);
    }

    void MoveToBattle()
    {
        this.transform.DOMove(Battle.position, 0.5f).SetEase(Ease.Linear).OnComplete(OpenCollider);
    }
   void MoveToStage2()
    {
        this.transform.DOMove(stage2.position, 0.5f).SetEase(Ease.Linear).OnComplete(OpenCollider);
    }
    void MoveToBow()
    {
        this.transform.DOMove(bow.position, 0.5f).SetEase(Ease.Linear).OnComplete(OpenCollider);
    }
    void MoveToCheckBox()
    {
        this.transform.DOMove(checkbox.position, 0.5f).SetEase(Ease.Linear).OnComplete(OpenCollider);
    }
}
