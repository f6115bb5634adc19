/*
 * Runs a coin-recognition mini game with thirteen levels in three kinds: drop each coin on the box
 * showing the same coin, drag coins into a red box until its total matches a target, or pick coins
 * that add up to a target and press a finish button. Awake wires the level toggles and start
 * button to EnterInitiCheckpoint, which resets the session, shows the game layout and calls the
 * level's NextSubject method to deal a round of coins through CreateCoin. Every coin gets drag
 * handlers from AddItemUGUIApiEvent, and a drop can end the round through PutInThisCoin,
 * isCountEqual or the finish button. EnterNextObject then lights a star, clears the coins and
 * deals the next round, until five stars send the player back to level selection. The fields type,
 * curCount, temp_curCount, temp_RecordLevel and completeCount carry this state between the steps.
 */
using CqCore;
using DG.Tweening;
using LitJson;
using Model;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Keeps one level session at a time, and all rounds share the fields below, so a new round only
/// starts once EnterNextObject has cleared the previous one.
/// </summary>
public class ChinaCoinPanel : BaseItem
{
    #region _UI界面上控件
    //游戏时的公共布局
    private Transform _GameCommunal;
    /// <summary>
    /// Parent that holds the stars while they are unlit; InitiGameCommunal moves them back here at
    /// the start of each level.
    /// </summary>
    private Transform _XingXingParent;
    private Image _ImaXingXing;
    private Transform _ImaCuoWuPoint;
    private Transform _GuanKaParent;
    private Image _ImaGuanKa;
    private Text _TexGuanKa;//1/5
    private Transform _ImaGuanKaXingXingParent;
    /// <summary>
    /// The five star images. Awake adds the template star and four clones, and EnterNextObject
    /// reads the entry at completeCount - 1, so the list length matches the five rounds of a level.
    /// </summary>
    private List<Image> _XingXingList = new List<Image>();
    /// <summary>
    /// X of the first unlit star; star i sits at this value plus i * 22, so star 4 sits at -303.5 +
    /// 88 = -215.5.
    /// </summary>
    public float _XingXingStartX = -303.5f;
    /// <summary>
    /// Taken from the template star in Awake so the row can be rebuilt at the same height.
    /// </summary>
    private float _XingXingStartY;
    public Sprite _SpriteAnXingXing;//星星点亮前的精灵
    public Sprite _SpriteLiangXingXing;//星星点亮后的精灵

    //特色模块本属性的布局---选关布局
    private Transform _SelectiveClearanceController;//特色模块本属性样式的父物体
    private Text _TexGuanKaType;//关卡类型
    private ToggleGroup _GuankaGroup;
    private Toggle _ToggleGuanKa1;
    private Toggle _ToggleGuanKa2;
    private Toggle _ToggleGuanKa3;
    private Toggle _ToggleGuanKa4;
    private Toggle _ToggleGuanKa5;
    private Toggle _ToggleGuanKa6;
    private Toggle _ToggleGuanKa7;
    private Toggle _ToggleGuanKa8;
    private Toggle _ToggleGuanKa9;
    private Toggle _ToggleGuanKa10;
    private Toggle _ToggleGuanKa11;
    private Toggle _ToggleGuanKa12;
    private Toggle _ToggleGuanKa13;
    private Button _ButStartRush;
    #endregion

    /// <summary>
    /// Indexes into coins for levels 1 to 3 and 8 to 10. RandomShuffle reorders this list in place,
    /// so the order one round leaves behind is the order the next round starts from.
    /// </summary>
    private List<int> list_CoinValueWillChange = new List<int>() { 0, 1, 2, 3 };
    /// <summary>
    /// Read by type2Setting. No shown code shuffles it, so list_CoinValue[k] equals k.
    /// </summary>
    private List<int> list_CoinValue = new List<int> { 0, 1, 2, 3 };
    /// <summary>
    /// Indexes 0 to 7 into coins for levels 11 to 13, so coins needs at least eight entries for
    /// those levels.
    /// </summary>
    private List<int> list_CoinValue2 = new List<int>() { 0, 1, 2, 3, 4, 5, 6, 7 };

    //实例化的物体
    private List<GameObject> list_CreateItem = new List<GameObject>();
    /// <summary>
    /// Every coin dealt in the current round. Targets are read from its first entries, and
    /// EnterNextObject destroys and clears it between rounds.
    /// </summary>
    private List<GameObject> list_CreateCoin = new List<GameObject>();

    [HideInInspector]
    public bool isComplete = false;
    /// <summary>
    /// Chooses which NextSubject method EnterNextObject calls to deal the next round of the same
    /// level.
    /// </summary>
    private int temp_RecordLevel = 0;//记录当前进入的关卡，用于出下一题
    /// <summary>
    /// Stars earned in the current level, from 0 to 5. It also indexes _XingXingList and the star
    /// slots.
    /// </summary>
    private int completeCount = 0;//加星的次数；

    [SerializeField]
    private Transform obj_Game;
    public GameObject obj_ItemCashBox;
    public GameObject obj_ItemRedCashBox1;//红色框框的第一种
    public GameObject obj_ItemRedCashBox2;//红色框框的第二种
    public GameObject obj_ItemPoint;

    /// <summary>
    /// Found by name in Awake. The drag handlers use it to turn the mouse's screen position into a
    /// world position.
    /// </summary>
    private Camera UICamera;

    /// <summary>
    /// Decides the drop rules in the drag handlers: 1 means matching boxes, 2 means red box 1 with
    /// a running total, 3 means red box 2 with a finish button.
    /// </summary>
    private int type;
    private int rule;
    /// <summary>
    /// Correct type 1 drops needed to finish a round; PutInThisCoin compares curCount with it.
    /// </summary>
    private int targetCount;
    private int curCount;
    /// <summary>
    /// Running total of coins now in red box 2 for type 3 rounds. It is reset when a round is dealt
    /// and changed on each drop in or out.
    /// </summary>
    private double temp_curCount;

    /// <summary>
    /// Set by the type 3 drop logic when temp_curCount matches the target. The finish button only
    /// starts the reward while it is true.
    /// </summary>
    private bool temp_type3IsSatisfy = false;

    [System.Serializable]
    public class Coin
    {
        public string name;
        public Sprite spr;
    }

    [System.Serializable]
    public class FinishButtonImg
    {
        public string name;
        public Sprite spr;
    }

    [System.Serializable]
    public class CashBox
    {
        public string name;
        public Sprite spr;
    }

    /// <summary>
    /// CreateItem reads entries 0 to count - 1, and CreateCoin reads the entry at the index it is
    /// given.
    /// </summary>
    public List<Coin> coins;
    public List<FinishButtonImg> finishButtonImg;
    public List<CashBox> cashBox;

    //玩本游戏关卡类型分为三种
    /*1.简单化选币游戏，要求：①等价复制几种已学过的面值的人民币；②选几个面值几的硬币。
     *2.简单化点钞游戏，要求：①分别对应相应面值的人民的整百数的点数；②相应面值的几百；
     *3.简单计算游戏，要求：相同面值进行计算。
    */
    private int _CheckpointType = 0;//关卡类型

    /// <summary>
    /// Sound id returned when the background music starts. Zero means no music is playing, so
    /// EnterInitiCheckpoint starts the loop only then, and ExitGame sets it back to zero.
    /// </summary>
    private int _BGSourceId;
    /// <summary>
    /// Target sum for levels 8 to 13: the values of the first few coins after list_CreateCoin is
    /// shuffled.
    /// </summary>
    private double temp_Value;
    public GameObject obj_Coin;
    private Transform temp_obj;

    /// <summary>
    /// Looks up UI children by fixed names, so renaming a child in the hierarchy makes these
    /// lookups fail. It also builds the star row, connects the level controls and starts the panel
    /// on level selection.
    /// </summary>
    void Awake()
    {
        _SelectiveClearanceController = transform.Find("SelectiveClearanceController");
        _TexGuanKaType = _SelectiveClearanceController.Find("TexGuanKaType").GetComponent<Text>();
        _GuankaGroup = _SelectiveClearanceController.Find("GuankaGroup").GetComponent<ToggleGroup>();
        _ToggleGuanKa1 = _GuankaGroup.transform.Find("ToggleGuanKa1").GetComponent<Toggle>();
        _ToggleGuanKa2 = _GuankaGroup.transform.Find("ToggleGuanKa2").GetComponent<Toggle>();
        _ToggleGuanKa3 = _GuankaGroup.transform.Find("ToggleGuanKa3").GetComponent<Toggle>();
        _ToggleGuanKa4 = _GuankaGroup.transform.Find("ToggleGuanKa4").GetComponent<Toggle>();
        _ToggleGuanKa5 = _GuankaGroup.transform.Find("ToggleGuanKa5").GetComponent<Toggle>();
        _ToggleGuanKa6 = _GuankaGroup.transform.Find("ToggleGuanKa6").GetComponent<Toggle>();
        _ToggleGuanKa7 = _GuankaGroup.transform.Find("ToggleGuanKa7").GetComponent<Toggle>();
        _ToggleGuanKa8 = _GuankaGroup.transform.Find("ToggleGuanKa8").GetComponent<Toggle>();
        _ToggleGuanKa9 = _GuankaGroup.transform.Find("ToggleGuanKa9").GetComponent<Toggle>();
        _ToggleGuanKa10 = _GuankaGroup.transform.Find("ToggleGuanKa10").GetComponent<Toggle>();
        _ToggleGuanKa11 = _GuankaGroup.transform.Find("ToggleGuanKa11").GetComponent<Toggle>();
        _ToggleGuanKa12 = _GuankaGroup.transform.Find("ToggleGuanKa12").GetComponent<Toggle>();
        _ToggleGuanKa13 = _GuankaGroup.transform.Find("ToggleGuanKa13").GetComponent<Toggle>();
        _ButStartRush = _SelectiveClearanceController.Find("ButStartRush").GetComponent<Button>();


        //游戏时的布局
        _GameCommunal = transform.Find("GameCommunal");
        _XingXingParent = _GameCommunal.transform.Find("XingXingParent");
        _ImaXingXing = _XingXingParent.transform.Find("ImaXingXing").GetComponent<Image>();
        // Saves the template star's height before any star is moved, so InitiGameCommunal can put
        // the whole row back at it.
        _XingXingStartY = _ImaXingXing.transform.localPosition.y;
        _ImaCuoWuPoint = _GameCommunal.transform.Find("ImaCuoWuPoint");
        _GuanKaParent = _GameCommunal.transform.Find("GuanKaParent");
        _ImaGuanKa = _GuanKaParent.transform.Find("ImaGuanKa").GetComponent<Image>();
        _TexGuanKa = _ImaGuanKa.transform.Find("TexGuanKa").GetComponent<Text>();
        _ImaGuanKaXingXingParent = _GuanKaParent.transform.Find("ImaGuanKaXingXingParent");

        // The template star becomes the first of the five stars and four copies are added, which
        // gives the five slots that "/5" and completeCount < 5 count on.
        _ImaXingXing.gameObject.SetActive(true);
        _XingXingList.Add(_ImaXingXing);
        for (int i = 0; i < 4; i++)
        {
            Image grid = Instantiate(_ImaXingXing, _XingXingParent.transform);
            _XingXingList.Add(grid);
        }

        // Enters the first level whose toggle is on, checking levels 1 to 13 in order. If no
        // toggle is on, the click does nothing.
        AddButtonClickListener(_ButStartRush, delegate ()
        {
            if (_ToggleGuanKa1.isOn == true)
            {
                EnterInitiCheckpoint(1);
            }
            else if (_ToggleGuanKa2.isOn == true)
            {
                EnterInitiCheckpoint(2);
            }
            else if (_ToggleGuanKa3.isOn == true)
            {
                EnterInitiCheckpoint(3);
            }
            else if (_ToggleGuanKa4.isOn == true)
            {
                EnterInitiCheckpoint(4);
            }
            else if (_ToggleGuanKa5.isOn == true)
            {
                EnterInitiCheckpoint(5);
            }
            else if (_ToggleGuanKa6.isOn == true)
            {
                EnterInitiCheckpoint(6);
            }
            else if (_ToggleGuanKa7.isOn == true)
            {
                EnterInitiCheckpoint(7);
            }
            else if (_ToggleGuanKa8.isOn == true)
            {
                EnterInitiCheckpoint(8);
            }
            else if (_ToggleGuanKa9.isOn == true)
            {
                EnterInitiCheckpoint(9);
            }
            else if (_ToggleGuanKa10.isOn == true)
            {
                EnterInitiCheckpoint(10);
            }
            else if (_ToggleGuanKa11.isOn == true)
            {
                EnterInitiCheckpoint(11);
            }
            else if (_ToggleGuanKa12.isOn == true)
            {
                EnterInitiCheckpoint(12);
            }
            else if (_ToggleGuanKa13.isOn == true)
            {
                EnterInitiCheckpoint(13);
            }
        });

        // A toggle also enters its level as soon as it turns on; turning it off does nothing.
        AddToggleClickListener(_ToggleGuanKa1, (P) =>
        {
            if (P == true)
            {
                EnterInitiCheckpoint(1);
            }
        });

        AddToggleClickListener(_ToggleGuanKa2, (P) =>
        {
            if (P == true)
            {
                EnterInitiCheckpoint(2);
            }
        });

        AddToggleClickListener(_ToggleGuanKa3, (P) =>
        {
            if (P == true)
            {
                EnterInitiCheckpoint(3);
            }
        });

        AddToggleClickListener(_ToggleGuanKa4, (P) =>
        {
            if (P == true)
            {
                EnterInitiCheckpoint(4);
            }
        });

        AddToggleClickListener(_ToggleGuanKa5, (P) =>
        {
            if (P == true)
            {
                EnterInitiCheckpoint(5);
            }
        });

        AddToggleClickListener(_ToggleGuanKa6, (P) =>
        {
            if (P == true)
            {
                EnterInitiCheckpoint(6);
            }
        });

        AddToggleClickListener(_ToggleGuanKa7, (P) =>
        {
            if (P == true)
            {
                EnterInitiCheckpoint(7);
            }
        });

        AddToggleClickListener(_ToggleGuanKa8, (P) =>
        {
            if (P == true)
            {
                EnterInitiCheckpoint(8);
            }
        });

        AddToggleClickListener(_ToggleGuanKa9, (P) =>
        {
            if (P == true)
            {
                EnterInitiCheckpoint(9);
            }
        });

        AddToggleClickListener(_ToggleGuanKa10, (P) =>
        {
            if (P == true)
            {
                EnterInitiCheckpoint(10);
            }
        });

        AddToggleClickListener(_ToggleGuanKa11, (P) =>
        {
            if (P == true)
            {
                EnterInitiCheckpoint(11);
            }
        });

        AddToggleClickListener(_ToggleGuanKa12, (P) =>
        {
            if (P == true)
            {
                EnterInitiCheckpoint(12);
            }
        });

        AddToggleClickListener(_ToggleGuanKa13, (P) =>
        {
            if (P == true)
            {
                EnterInitiCheckpoint(13);
            }
        });

        UICamera = GameObject.Find("UICamera").GetComponent<Camera>();

        // Child 0 of child 0 of red box 2 is the finish button, whose image EnterNextObject and
        // the type 3 drop logic swap between the finishButtonImg sprites.
        AddButtonClickListener(obj_ItemRedCashBox2.transform.GetChild(0).GetChild(0).GetComponent<Button>(), delegate ()
        {
            if (temp_type3IsSatisfy == true)
            {
                // Clearing the flag first means a second click during the three-second reward
                // starts no second EnterNextObject.
                temp_type3IsSatisfy = false;
                // As in isCountEqual, the coins stop dragging during the reward, so the sum cannot
                // be met and finished again before they are destroyed.
                for (int i = 0; i < list_CreateCoin.Count; i++)
                {
                    list_CreateCoin[i].GetComponent<UGUIApiEvent>().enabled = false;
                }
                StartCoroutine(EnterNextObject(3));
            }
        });

        // The panel starts on the level selection layout with the game layout hidden.
        CloseStartGame();
    }

    /// <summary>
    /// 进入下一关
    /// </summary>
    /// <param name="WaitTime"></param>
    /// <returns></returns>
    public IEnumerator EnterNextObject(float WaitTime)
    {
        // Rewards a solved round: it lights the next star, waits WaitTime seconds, clears the
        // coins, then deals the next round or, after the fifth star, ends the level.
        Debug.Log("___________进入协程________________");

        // Counted before use, so the first win lights star index 0 and flies it into slot 0.
        completeCount++;
        // The voice, character animation and sound calls are wrapped so that an exception from any
        // of them cannot stop the star and the next round.
        try
        {
            MonoSingleton<TtsDemo>.Instance.OnClickSynthesisButton("好棒，答对了", 0);
            MonoSingleton<TestGirl>.Instance.OnPlayAnimation("得意");
            SoundController.GetSoundManagement.PlaySound(SoundType.StarAdditionSound, false, 1);
        }
        catch (Exception e)
        {

        }

        Image imga = _XingXingList[completeCount - 1];
        imga.sprite = _SpriteLiangXingXing;
        // The star moves under its slot and then tweens to local zero, so it flies into the slot.
        // With WaitTime 3 the tween takes 2.5 seconds and ends before the wait does.
        imga.transform.SetParent(_ImaGuanKaXingXingParent.transform.GetChild(completeCount - 1));
        imga.transform.DOLocalMove(Vector3.zero, WaitTime - 0.5f);

        _TexGuanKa.text = completeCount.ToString() + "/5";

        yield return new WaitForSeconds(WaitTime);

        // Runs after the wait, so the coins stay on screen during the reward before being
        // destroyed. curCount goes back to zero for the next type 1 round.
        for (int i = 0; i < list_CreateCoin.Count; i++)
        {
            Destroy(list_CreateCoin[i]);
        }
        list_CreateCoin.Clear();
        curCount = 0;

        temp_type3IsSatisfy = false;
        // Puts the finish button back to its unmatched sprite for the next round.
        obj_ItemRedCashBox2.transform.GetChild(0).GetChild(0).GetComponent<Image>().sprite = finishButtonImg[1].spr;


        // Fewer than five stars means the same level deals another round through temp_RecordLevel.
        if (completeCount < 5)
        {
            //未满5颗星时，按当前关卡出下一题
            switch (temp_RecordLevel)
            {
                case 1:
                    {
                        NextSubject_1();
                    }
                    break;
                case 2:
                    {
                        NextSubject_2();
                    }
                    break;
                case 3:
                    {
                        NextSubject_3();
                    }
                    break;
                case 4:
                    {
                        NextSubject_4();
                    }
                    break;
                case 5:
                    {
                        NextSubject_5();
                    }
                    break;
                case 6:
                    {
                        NextSubject_6();
                    }
                    break;
                case 7:
                    {
                        NextSubject_7();
                    }
                    break;
                case 8:
                    {
                        NextSubject_8();
                    }
                    break;
                case 9:
                    {
                        NextSubject_9();
                    }
                    break;
                case 10:
                    {
                        NextSubject_10();
                    }
                    break;
                case 11:
                    {
                        NextSubject_11();
                    }
                    break;
                case 12:
                    {
                        NextSubject_12();
                    }
                    break;
                case 13:
                    {
                        NextSubject_13();
                    }
                    break;
            }
            StopCoroutine(EnterNextObject(0));
        }
        else
        {
            // The fifth star ends the level. The target text of red box 1 goes back to "0.00" and
            // both red boxes are hidden, so the next level entry starts from an empty layout.
            for (int i = 0; i < list_CreateCoin.Count; i++)
            {
                Destroy(list_CreateCoin[i]);
            }
            list_CreateCoin.Clear();
            curCount = 0;
            obj_ItemRedCashBox1.transform.GetChild(1).GetComponent<Text>().text = "0.00";

            temp_type3IsSatisfy = false;
            obj_ItemRedCashBox2.transform.GetChild(0).GetChild(0).GetComponent<Image>().sprite = finishButtonImg[1].spr;

            obj_ItemRedCashBox1.SetActive(false);
            obj_ItemRedCashBox2.SetActive(false);
            Debug.Log("你很棒哦，恭喜你过关了");
            // Zeroed here as well as in EnterInitiCheckpoint, so the count stays at zero until
            // another level is entered.
            completeCount = 0;

            // Shows level selection again, then ExitGame stops the music and resets its id so the
            // next level starts the music again.
            CloseStartGame();
            ExitGame();
        }
    }

    /// <summary>
    /// 点击进入本游戏，随机关卡
    /// </summary>
    public void EnterInitiCheckpoint(int checkpointType)
    {
        // Destroys the matching boxes left by an earlier type 1 level before new ones are made.
        completeCount = 0;//加星的次数归0
        for (int i = 0; i < list_CreateItem.Count; i++)
        {
            Destroy(list_CreateItem[i]);
        }
        list_CreateItem.Clear();
        _CheckpointType = checkpointType;
        Debug.Log("进入的关卡" + checkpointType);


        //-----------------------------简单选币游戏----------------------------

        if (checkpointType == 1)
        {
            // Levels 1 to 3 build four matching boxes, one for each of coins 0 to 3, before the
            // first round is dealt.
            temp_RecordLevel = 1;
            OpenStartGame();
            CreateItem(4);
            NextSubject_1();
        }
        else if (checkpointType == 2)
        {
            temp_RecordLevel = 2;
            OpenStartGame();
            CreateItem(4);
            NextSubject_2();
        }
        else if (checkpointType == 3)
        {
            temp_RecordLevel = 3;
            OpenStartGame();
            CreateItem(4);
            NextSubject_3();
        }

        //---------------------------简单点钞模式--------------------------

        else if (checkpointType == 4)
        {
            temp_RecordLevel = 4;
            OpenStartGame();
            // Levels 4 to 10 use red box 1, which shows a current total and a target total.
            obj_ItemRedCashBox1.SetActive(true);
            NextSubject_4();

        }
        else if (checkpointType == 5)
        {
            temp_RecordLevel = 5;
            OpenStartGame();
            obj_ItemRedCashBox1.SetActive(true);
            NextSubject_5();

        }
        else if (checkpointType == 6)
        {
            temp_RecordLevel = 6;
            OpenStartGame();
            obj_ItemRedCashBox1.SetActive(true);
            NextSubject_6();

        }
        else if (checkpointType == 7)
        {
            temp_RecordLevel = 7;
            OpenStartGame();
            obj_ItemRedCashBox1.SetActive(true);
            NextSubject_7();

        }
        else if (checkpointType == 8)
        {
            temp_RecordLevel = 8;
            OpenStartGame();
            obj_ItemRedCashBox1.SetActive(true);
            NextSubject_8();
        }
        else if (checkpointType == 9)
        {
            temp_RecordLevel = 9;
            OpenStartGame();
            obj_ItemRedCashBox1.SetActive(true);
            NextSubject_9();
        }
        else if (checkpointType == 10)
        {
            temp_RecordLevel = 10;
            OpenStartGame();
            obj_ItemRedCashBox1.SetActive(true);
            NextSubject_10();
        }


        //-------------------------简单计算模式----------------------------

        else if (checkpointType == 11)
        {
            temp_RecordLevel = 11;
            OpenStartGame();
            // Levels 11 to 13 use red box 2, which shows a target sum and has a finish button.
            obj_ItemRedCashBox2.SetActive(true);
            NextSubject_11();

        }
        else if (checkpointType == 12)
        {
            temp_RecordLevel = 12;
            OpenStartGame();
            obj_ItemRedCashBox2.SetActive(true);
            NextSubject_12();

        }
        else if (checkpointType == 13)
        {
            temp_RecordLevel = 13;
            OpenStartGame();
            obj_ItemRedCashBox2.SetActive(true);
            NextSubject_13();
        }


        // Starts the looping background music only when none is recorded, so entering level after
        // level does not stack loops.
        if (_BGSourceId == 0)
        {
            try
            {
                _BGSourceId = SoundController.GetSoundManagement.PlaySound(SoundType.BgSound, true, 1);
            }
            catch (Exception e)
            {

            }
        }

        // Runs after the first round is dealt and puts all five stars back to dim, in their row,
        // with the count "0/5".
        InitiGameCommunal();
    }





    #region 关卡分类一 简单选币模式

    /// <summary>
    /// One random coin from the first four values. A single correct drop ends the round because
    /// targetCount is 1.
    /// </summary>
    private void NextSubject_1()
    {
        targetCount = 1;
        type = 1;

        RandomUtil.RandomShuffle(list_CoinValueWillChange);

        CreateCoin(list_CoinValueWillChange[0]);
    }

    /// <summary>
    /// Deals one coin of each of the first four values, in whatever order earlier shuffles left
    /// list_CoinValueWillChange. All four must be dropped on their boxes.
    /// </summary>
    private void NextSubject_2()
    {
        targetCount = 4;
        type = 1;

        for (int i = 0; i < list_CoinValueWillChange.Count; i++)
        {
            CreateCoin(list_CoinValueWillChange[i]);

        }
    }

    /// <summary>
    /// The list is shuffled again before each pick, so values can repeat or be missing. For
    /// example, [2,0,3,1] gives index 0 = 2, then [1,2,0,3] gives index 1 = 2 again. All four coins
    /// must still land on matching boxes.
    /// </summary>
    private void NextSubject_3()
    {
        targetCount = 4;
        type = 1;

        for (int i = 0; i < list_CoinValueWillChange.Count; i++)
        {
            RandomUtil.RandomShuffle(list_CoinValueWillChange);

            CreateCoin(list_CoinValueWillChange[i]);
        }
    }

    #endregion

    #region 关卡分类二 简单点现

    /// <summary>
    /// Levels 4 to 7 deal five coins of one value, 0 to 3, and raise the target by one coin of that
    /// value each round.
    /// </summary>
    private void NextSubject_4()
    {
        type = 2;
        type2Setting(0, 0.01);
    }

    private void NextSubject_5()
    {
        type = 2;
        type2Setting(1, 0.10);
    }

    private void NextSubject_6()
    {
        type = 2;
        type2Setting(2, 0.50);
    }

    private void NextSubject_7()
    {
        type = 2;
        type2Setting(3, 1.00);
    }

    /// <summary>
    /// Deals five coins from the first four values and sets the target to the sum of two of them,
    /// chosen by shuffling list_CreateCoin. Here the sprite names are parsed directly as numbers.
    /// </summary>
    private void NextSubject_8()
    {
        type = 2;
        obj_ItemRedCashBox1.transform.GetChild(0).GetComponent<Text>().text = "0.00";
        //生成5个随机面值的物体
        for (int i = 0; i < 5; i++)
        {
            RandomUtil.RandomShuffle(list_CoinValueWillChange);
            CreateCoin(list_CoinValueWillChange[0]);
        }
        //将生成的coin再打乱一次，然后选前两个为需要的硬币面值
        RandomUtil.RandomShuffle(list_CreateCoin);

        temp_Value = 0;
        for (int i = 0; i < 2; i++)
        {
            // Only the values are used; which two coins were summed is not kept, so any coins that
            // reach the same sum also solve the round.
            double temp = double.Parse(list_CreateCoin[i].GetComponent<Image>().sprite.name);
            temp_Value = temp_Value + temp;
        }
        obj_ItemRedCashBox1.transform.GetChild(1).GetComponent<Text>().text = string.Format("{0:0.00}", temp_Value);
    }

    /// <summary>
    /// Same as NextSubject_8, but the target sums three of the five coins.
    /// </summary>
    private void NextSubject_9()
    {
        type = 2;
        obj_ItemRedCashBox1.transform.GetChild(0).GetComponent<Text>().text = "0.00";
        //生成5个随机面值的物体
        for (int i = 0; i < 5; i++)
        {
            RandomUtil.RandomShuffle(list_CoinValueWillChange);
            CreateCoin(list_CoinValueWillChange[0]);
        }

        //将生成的coin再打乱一次，然后选前三个为需要的硬币面值
        RandomUtil.RandomShuffle(list_CreateCoin);

        temp_Value = 0;
        for (int i = 0; i < 3; i++)
        {
            double temp = double.Parse(list_CreateCoin[i].GetComponent<Image>().sprite.name);
            temp_Value = temp_Value + temp;
        }
        obj_ItemRedCashBox1.transform.GetChild(1).GetComponent<Text>().text = string.Format("{0:0.00}", temp_Value);
    }

    /// <summary>
    /// Deals six coins and sums four of them for the target.
    /// </summary>
    private void NextSubject_10()
    {
        type = 2;
        obj_ItemRedCashBox1.transform.GetChild(0).GetComponent<Text>().text = "0.00";
        //生成6个随机面值的物体
        for (int i = 0; i < 6; i++)
        {
            RandomUtil.RandomShuffle(list_CoinValueWillChange);
            CreateCoin(list_CoinValueWillChange[0]);
        }
        //将生成的coin再打乱一次，然后选前四个为需要的硬币面值
        RandomUtil.RandomShuffle(list_CreateCoin);

        temp_Value = 0;
        for (int i = 0; i < 4; i++)
        {
            double temp = double.Parse(list_CreateCoin[i].GetComponent<Image>().sprite.name);
            temp_Value = temp_Value + temp;
        }
        obj_ItemRedCashBox1.transform.GetChild(1).GetComponent<Text>().text = string.Format("{0:0.00}", temp_Value);
    }

    #endregion


    #region 关卡分类三 简单计算

    /// <summary>
    /// Deals six coins from all eight values and sums four of them into the red box 2 target. For
    /// example, 1角, 5毛, 1元 and 1分 give 0.10 + 0.50 + 1.00 + 0.01 = 1.61, shown as "1.61".
    /// </summary>
    private void NextSubject_11()
    {
        type = 3;
        obj_ItemRedCashBox2.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = "0.00";

        // The type 3 running total must start at zero each round, because the drop logic only adds
        // or subtracts.
        temp_curCount = 0;

        //生成6个随机面值的物体
        for (int i = 0; i < 6; i++)
        {
            RandomUtil.RandomShuffle(list_CoinValue2);
            CreateCoin(list_CoinValue2[0]);
        }
        //将生成的coin再打乱一次，然后选前四个为需要的硬币面值
        RandomUtil.RandomShuffle(list_CreateCoin);

        temp_Value = 0;
        for (int i = 0; i < 4; i++)
        {
            double temp = CoinNameToDouble(i);
            temp_Value = temp_Value + temp;
        }
        obj_ItemRedCashBox2.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = string.Format("{0:0.00}", temp_Value);

    }

    /// <summary>
    /// Deals seven coins and sums five of them for the target.
    /// </summary>
    private void NextSubject_12()
    {
        type = 3;
        obj_ItemRedCashBox2.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = "0.00";

        temp_curCount = 0;

        //生成7个随机面值的物体
        for (int i = 0; i < 7; i++)
        {
            RandomUtil.RandomShuffle(list_CoinValue2);
            CreateCoin(list_CoinValue2[0]);
        }
        //将生成的coin再打乱一次，然后选前五个为需要的硬币面值
        RandomUtil.RandomShuffle(list_CreateCoin);

        temp_Value = 0;
        for (int i = 0; i < 5; i++)
        {
            double temp = CoinNameToDouble(i);
            temp_Value = temp_Value + temp;
        }
        obj_ItemRedCashBox2.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = string.Format("{0:0.00}", temp_Value);
    }

    /// <summary>
    /// Deals eight coins and sums six of them for the target.
    /// </summary>
    private void NextSubject_13()
    {
        type = 3;
        obj_ItemRedCashBox2.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = "0.00";

        temp_curCount = 0;
        //生成8个随机面值的物体
        for (int i = 0; i < 8; i++)
        {
            RandomUtil.RandomShuffle(list_CoinValue2);
            CreateCoin(list_CoinValue2[0]);
        }
        //将生成的coin再打乱一次，然后选前六个为需要的硬币面值
        RandomUtil.RandomShuffle(list_CreateCoin);

        temp_Value = 0;
        for (int i = 0; i < 6; i++)
        {
            double temp = CoinNameToDouble(i);
            temp_Value = temp_Value + temp;
        }
        obj_ItemRedCashBox2.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = string.Format("{0:0.00}", temp_Value);

    }

    /// <summary>
    /// Converts the sprite name of list_CreateCoin[index] into a value. Four named coins map to
    /// fixed decimals, and any other name is parsed as it stands, so a name that is not a number
    /// makes double.Parse throw a FormatException.
    /// </summary>
    private double CoinNameToDouble(int index)
    {
        string text = "";
        if (list_CreateCoin[index].GetComponent<Image>().sprite.name == "1分")
        {
            text = "0.01";
        }
        else if (list_CreateCoin[index].GetComponent<Image>().sprite.name == "1角")
        {
            text = "0.10";

        }
        else if (list_CreateCoin[index].GetComponent<Image>().sprite.name == "5毛")
        {
            text = "0.50";

        }
        else if (list_CreateCoin[index].GetComponent<Image>().sprite.name == "1元")
        {
            text = "1.00";
        }
        else
        {
            text = list_CreateCoin[index].GetComponent<Image>().sprite.name;
        }

        return double.Parse(text);
    }

    #endregion


    //简单点币游戏赋值的方法
    private void type2Setting(int CoinIndex, double AddCount)
    {
        obj_ItemRedCashBox1.transform.GetChild(0).GetComponent<Text>().text = "0.00";

        for (int i = 0; i < 5; i++)
        {
            CreateCoin(list_CoinValue[CoinIndex]);
        }
        // Builds on the text already shown, so the first target depends on what red box 1's target
        // reads when the level starts.
        double myCount = double.Parse(obj_ItemRedCashBox1.transform.GetChild(1).GetComponent<Text>().text);

        myCount += AddCount;
        obj_ItemRedCashBox1.transform.GetChild(1).GetComponent<Text>().text = string.Format("{0:0.00}", myCount);
    }

    //创建选币框
    public void CreateItem(int count)
    {
        // Box i sits 250 units to the right of box i - 1 under obj_ItemPoint and shows coins[i]'s
        // sprite and name. count must not exceed the number of coins.
        for (int i = 0; i < count; i++)
        {
            GameObject _goItem = Instantiate(obj_ItemCashBox, obj_ItemPoint.transform);
            // Instantiate adds a suffix to the name, so the clone is renamed to the prefab name
            // that the drop logic compares hit.collider.name with.
            _goItem.name = obj_ItemCashBox.name;
            _goItem.transform.localPosition = new Vector3(i * 250, 0, 0);
            _goItem.transform.GetChild(0).GetComponent<Image>().sprite = coins[i].spr;
            _goItem.transform.GetChild(1).GetComponent<Text>().text = coins[i].name;
            _goItem.transform.GetChild(0).GetComponent<Image>().SetNativeSize();

            _goItem.SetActive(true);

            list_CreateItem.Add(_goItem);
        }
    }

    /// <summary>
    /// Area that coins spawn into. Its parent's name is what the drop logic treats as taking a coin
    /// back out of a red box.
    /// </summary>
    public RectTransform makeRange;

    //创建钱币
    public void CreateCoin(int coinValueNumber)
    {
        // Picks an anchored position anywhere from 0 to the rect's width and height. A 400 by 300
        // rect with random values 0.5 and 0.25 gives (200, 75).
        Rect rect = makeRange.rect;
        float x = rect.width * UnityEngine.Random.Range(0f, 1f);
        float y = rect.height * UnityEngine.Random.Range(0f, 1f);

        GameObject obj = Instantiate(obj_Coin, makeRange);

        obj.name = "CoinItem";
        obj.GetComponent<RectTransform>().anchoredPosition = new Vector2(x, y);

        obj.SetActive(true);
        obj.GetComponent<Image>().sprite = coins[coinValueNumber].spr;
        obj.GetComponent<Image>().SetNativeSize();

        obj.GetComponent<RectTransform>().pivot = new Vector2(0.5f, 0.5f);

        // The coin gets its drag handlers before it is added to the list that rounds and rewards
        // work on.
        AddItemUGUIApiEvent(obj);

        list_CreateCoin.Add(obj);
    }

    //给创建出的对象进行添加事件
    private void AddItemUGUIApiEvent(GameObject item)
    {
        // These locals are captured by the three handlers below, so each coin keeps its own start
        // position, value and in-box state across its drags.
        Vector3 lastPos = new Vector3();
        Vector3 temp_Pos = new Vector3();
        Vector3 mousePosition = new Vector3();

        // True while this coin's value is counted in a red box. It makes a second drop into the
        // box add nothing, and a drop back on the board subtract only a value that was added.
        bool isCashBox = false;


        string coinValue = "0.00";
        item.GetComponent<UGUIApiEvent>().IBeginDragHandler_Action = delegate (object obj)
        {
            // Brings the coin and its parent to the front, records where the drag began, and turns
            // the sprite name into a decimal string for the drop logic.
            item.transform.SetAsLastSibling();

            lastPos = item.transform.position;
            temp_Pos = item.transform.position;
            item.transform.parent.gameObject.transform.SetAsLastSibling();

            if (item.GetComponent<Image>().sprite.name == "1分")
            {
                coinValue = "0.01";
            }
            else if (item.GetComponent<Image>().sprite.name == "1角")
            {
                coinValue = "0.10";
            }
            else if (item.GetComponent<Image>().sprite.name == "5毛")
            {
                coinValue = "0.50";
            }
            else if (item.GetComponent<Image>().sprite.name == "1元")
            {
                coinValue = "1.00";
            }
            else
            {
                coinValue = item.GetComponent<Image>().sprite.name;
            }
        };
        item.GetComponent<UGUIApiEvent>().IDragHandler_Action = delegate (object obj)
        {
            // The coin follows the mouse in world space, with z set to 0 so it stays on the UI
            // plane.
            mousePosition = UICamera.ScreenToWorldPoint(Input.mousePosition);
            mousePosition.z = 0;
            item.transform.position = mousePosition;
        };
        item.GetComponent<UGUIApiEvent>().IEndDragHandler_Action = delegate (object obj)
        {
            // Switches off the coin's own collider so the point raycast finds what lies under the
            // coin, and switches it back on at the end.
            item.GetComponent<BoxCollider2D>().enabled = false;


            // A zero direction makes this a point test at the coin's position. If nothing is hit,
            // lastPos keeps the drag start and the coin snaps back.
            RaycastHit2D hit = Physics2D.Raycast(item.transform.position, Vector2.zero);
            if (hit.collider != null)
            {
                #region 获取ui坐标
                // When something is hit, the coin stays where it was dropped unless a rule below
                // sets lastPos back to the start.
                mousePosition = UICamera.ScreenToWorldPoint(Input.mousePosition);
                mousePosition.z = 0;

                //相对ui
                lastPos = mousePosition;
                #endregion

                if (type == 1)
                {
                    // A box accepts the coin when its image sprite name equals coinValue. The coin
                    // is then hidden and PutInThisCoin gives feedback on the box, while a wrong
                    // box sends the coin back.
                    if (hit.collider.name == obj_ItemCashBox.name && hit.transform.GetChild(0).GetComponent<Image>().sprite.name == coinValue)
                    {
                        item.gameObject.SetActive(false);
                        StartCoroutine(PutInThisCoin(hit.transform.gameObject, coinValue));

                    }
                    else if (hit.collider.name == obj_ItemCashBox.name && hit.transform.GetChild(0).GetComponent<Image>().sprite.name != coinValue)
                    {

                        lastPos = temp_Pos;
                    }
                }
                else if (type == 2)
                {
                    // Adds the coin's value to the current total of red box 1 once, then checks
                    // for a match. For example, "0.10" plus 0.50 becomes "0.60".
                    if (hit.collider.name == obj_ItemRedCashBox1.name)
                    {
                        if (isCashBox == false)
                        {
                            isCashBox = true;
                            double _tempcurMonetary = double.Parse(obj_ItemRedCashBox1.transform.GetChild(0).GetComponent<Text>().text);
                            double _value = double.Parse(coinValue);
                            double temp_Monetary = _tempcurMonetary + _value;
                            obj_ItemRedCashBox1.transform.GetChild(0).GetComponent<Text>().text = string.Format("{0:0.00}", temp_Monetary);

                            isCountEqual();
                        }

                    }
                    else if (hit.collider.name == makeRange.parent.name)
                    {
                        if (isCashBox == true)
                        {
                            isCashBox = false;
                            double _tempcurMonetary = double.Parse(obj_ItemRedCashBox1.transform.GetChild(0).GetComponent<Text>().text);
                            double _value = double.Parse(coinValue);
                            double temp_Monetary = _tempcurMonetary - _value;
                            obj_ItemRedCashBox1.transform.GetChild(0).GetComponent<Text>().text = string.Format("{0:0.00}", temp_Monetary);

                            isCountEqual();
                        }
                    }
                }
                else if (type == 3)
                {
                    if (hit.collider.name == obj_ItemRedCashBox2.name)
                    {
                        if (isCashBox == false)
                        {
                            isCashBox = true;

                            double _needValue = double.Parse(obj_ItemRedCashBox2.transform.GetChild(1).GetChild(0).GetComponent<Text>().text);//需要的数据

                            double _value = double.Parse(coinValue);
                            temp_curCount = temp_curCount + _value;

                            // The sums are doubles, so they are compared within 0.001 instead of
                            // exactly. The button sprite and the flag are set again on every drop
                            // in or out.
                            if (Math.Abs(temp_curCount - _needValue) < 0.001)
                            {
                                temp_type3IsSatisfy = true;
                                obj_ItemRedCashBox2.transform.GetChild(0).GetChild(0).GetComponent<Image>().sprite = finishButtonImg[0].spr;
                            }
                            else
                            {
                                temp_type3IsSatisfy = false;
                                obj_ItemRedCashBox2.transform.GetChild(0).GetChild(0).GetComponent<Image>().sprite = finishButtonImg[1].spr;
                            }
                        }
                    }
                    else if (hit.collider.name == makeRange.parent.name)
                    {
                        if (isCashBox == true)
                        {
                            isCashBox = false;

                            double _needValue = double.Parse(obj_ItemRedCashBox2.transform.GetChild(1).GetChild(0).GetComponent<Text>().text);//需要的数据

                            double _value = double.Parse(coinValue);
                            temp_curCount = temp_curCount - _value;
                            if (Math.Abs(temp_curCount - _needValue) < 0.001)
                            {
                                temp_type3IsSatisfy = true;
                                obj_ItemRedCashBox2.transform.GetChild(0).GetChild(0).GetComponent<Image>().sprite = finishButtonImg[0].spr;
                            }
                            else
                            {
                                temp_type3IsSatisfy = false;
                                obj_ItemRedCashBox2.transform.GetChild(0).GetChild(0).GetComponent<Image>().sprite = finishButtonImg[1].spr;
                            }
                        }
                    }
                }
            }
            item.transform.position = lastPos;

            item.GetComponent<BoxCollider2D>().enabled = true;
        };
    }

    //判断钱币和红色框框内数值是否相等
    private void isCountEqual()
    {
        // Both texts are formatted with "{0:0.00}", so equal sums read the same, for example
        // "0.60" and "0.60". Coin dragging is switched off during the three-second reward so the
        // round cannot finish twice.
        if (obj_ItemRedCashBox1.transform.GetChild(0).GetComponent<Text>().text == obj_ItemRedCashBox1.transform.GetChild(1).GetComponent<Text>().text)
        {
            for (int i = 0; i < list_CreateCoin.Count; i++)
            {
                list_CreateCoin[i].GetComponent<UGUIApiEvent>().enabled = false;
            }
            isComplete = true;
            StartCoroutine(EnterNextObject(3));
        }
    }

    //放入盘子的物体
    private IEnumerator PutInThisCoin(GameObject obj, string coinValue)
    {
        if (type == 1)
        {
            // The box shows cashBox[0] and child 3 for half a second, then cashBox[1] with
            // children 2 and 3 hidden.
            obj.GetComponent<Image>().sprite = cashBox[0].spr;
            obj.transform.GetChild(3).gameObject.SetActive(true);

            yield return new WaitForSeconds(0.5f);
            obj.GetComponent<Image>().sprite = cashBox[1].spr;
            obj.transform.GetChild(3).gameObject.SetActive(false);
            obj.transform.GetChild(2).gameObject.SetActive(false);
        }


        curCount++;
        if (curCount == targetCount)
        {
            isComplete = true;
            StartCoroutine(EnterNextObject(3));
        }
    }

    /// <summary>
    /// 退出本游戏
    /// </summary>
    public void ExitGame()
    {
        try
        {
            SoundController.GetSoundManagement.StopPlay(_BGSourceId);
        }
        catch (Exception e)
        {

        }
        _BGSourceId = 0;

        StopAllCoroutines();
        transform.DOKill();
    }


    /// <summary>
    /// 成功进入关卡将其初始化
    /// </summary>
    private void InitiGameCommunal()
    {
        for (int i = 0; i < _XingXingList.Count; i++)
        {
            Image img = _XingXingList[i];
            img.sprite = _SpriteAnXingXing;
            img.transform.SetParent(_XingXingParent);
            img.transform.localPosition = new Vector3(_XingXingStartX + i * 22, _XingXingStartY, 0);
        }

        _TexGuanKa.text = "0/5";
    }

    /// <summary>
    /// 开始关卡
    /// </summary>
    private void OpenStartGame()
    {
        _SelectiveClearanceController.gameObject.SetActive(false);
        _GameCommunal.gameObject.SetActive(true);
        obj_Game.gameObject.SetActive(true);
    }

    /// <summary>
    /// 退出关卡
    /// </summary>
    private void CloseStartGame()
    {
        _GameCommunal.gameObject.SetActive(false);
        obj_Game.gameObject.SetActive(false);
        _SelectiveClearanceController.gameObject.SetActive(true);
    }
}
