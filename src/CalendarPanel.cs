/*
 * Runs a calendar fill-in mini game with thirteen levels: levels 1 to 12 show a month grid, and
 * level 13 shows a seven-day week. Awake caches the scene objects, builds five progress stars and
 * wires the level toggles and the start button to EnterInitiCheckpoint. That method lays every
 * card into its grid slot, moves five randomly chosen cards to the slots below the grid, and hands
 * each of them PlayAnimationEnterNext as its callback. Each callback lights the next star and runs
 * EnterNext, which advances CurrentArriveCount and, once it passes five, returns to the level
 * selector. ExitGame stops the background sound, the coroutines and the panel's own tweens.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
public class CalendarPanel : BaseItem
{
    /// <summary>
    /// Index of the grid cell holding day 1 of each month, January first. August starts at cell 4
    /// and has 31 days, so a pick can reach index 34 and Card1List needs at least 35 cards.
    /// </summary>
    private int[] _MonthStartIndex = new[] { 2,5,3,1,3,2,1,4,0,2,5,0};//每月开始行数下标
    /// <summary>
    /// Day counts per month, with February fixed at 28. Each entry is also the width of the random
    /// pick range, so every entry must be at least 5 for the pick loop to end.
    /// </summary>
    private int[] _MonthRangeCountList = new int[] { 31, 28, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31 };
    /// <summary>
    /// Chinese month numerals, indexed by level minus one, used to build the tip text.
    /// </summary>
    private string[] MonthNumStrList = new[] { "一", "二", "三", "四", "五", "六", "七", "八", "九","十","十一","十二"};

    /// <summary>
    /// Week-day sprites for level 13, applied to Card0List by position, so this array needs at
    /// least as many entries as there are week cards.
    /// </summary>
    public Sprite[] _WeekSprite0;

    /// <summary>
    /// Filled in Awake in child order, so card i is the i-th child of CardParent0 and later sits in
    /// slot i of PointParent.
    /// </summary>
    private List<Image> Card0List = new List<Image>();
    private Transform _GameBg;
    private Transform _GameControl;
    private Transform _CalendarTypeParent;
    private Transform _CalendarType0;
    private Image _ImaBg0;
    private Text _TextTips0;
    private Transform _PointParent;
    private Transform _BelowPointParent0;
    private Transform _CardParent0;

    private Transform _CalendarType1;
    private Image _ImaBg1;
    private Text _TextTips1;
    private Transform _DayObjectParent;
    private Transform _BelowPointParent1;
    private Transform _CardParent1;
    private List<Image> Card1List = new List<Image>();

    private Transform _GameCommunal;
    private Transform _XingXingParent;
    private Image _ImaXingXing;
    private Transform _ImaCuoWuPoint;
    private Transform _GuanKaParent;
    private Image _ImaGuanKa;
    private Text _TexGuanKa;
    private Transform _ImaGuanKaXingXingParent;

    /// <summary>
    /// 两种状态下的星星
    /// </summary>
    public Sprite _SpriteLiangXingXing;
    public Sprite _SpriteAnXingXing;

    /// <summary>
    /// Aspect ratio minus 16:9, e.g. 1920x1080 gives 0 and 2340x1080 gives about 0.39.
    /// </summary>
    private float _ScreenProportion;//屏幕比例

    private Transform _SelectiveClearanceController;
    private Text _TexGuanKaType;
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



    /// <summary>
    /// Question number, from 1 to 5 while a level runs. EnterInitiCheckpoint sets it to 0 and its
    /// EnterNext call raises it to 1, and PlayAnimationEnterNext uses CurrentArriveCount - 1 as the
    /// star index.
    /// </summary>
    private int CurrentArriveCount;//当前达到数

    /// <summary>
    /// Five stars: the scene template plus four clones made in Awake, one per question.
    /// </summary>
    private List<Image> _XingXingList = new List<Image>();
    /// <summary>
    /// X of the first star; each further star is placed 22 units to the right.
    /// </summary>
    public float _XingXingStartX = -303.5f;
    private float _XingXingStartY;

    int _CheckpointType;//关卡类型
    /// <summary>
    /// Card indices already moved below the grid in this level; cleared on each entry so no card is
    /// picked twice.
    /// </summary>
    List<int> _ExtractRangeList = new List<int>();//抽取过的列表

    /// <summary>
    /// Id of the looping background sound. 0 means none is playing, so later entries skip starting
    /// a second loop until ExitGame resets it.
    /// </summary>
    private int _BGSourceId;

    private bool IsOne = true;

    void Awake()
    {
        _ScreenProportion = 1.0f * Screen.width / Screen.height - 16.0f / 9.0f;
        // Every lookup uses a fixed child name, so a renamed or missing child makes the following
        // Find or GetComponent call throw.
        _GameBg = transform.Find("GameBg");
        _GameControl = transform.Find("GameControl");
        _CalendarTypeParent = _GameControl.Find("CalendarTypeParent");
        _CalendarType0 = _CalendarTypeParent.transform.Find("CalendarType0");
        _ImaBg0 = _CalendarType0.transform.Find("ImaBg0").GetComponent<Image>();
        _TextTips0 = _ImaBg0.transform.Find("TextTips0").GetComponent<Text>();
        _PointParent = _ImaBg0.transform.Find("PointParent");
        _BelowPointParent0 = _ImaBg0.transform.Find("BelowPointParent0");
        _CardParent0 = _ImaBg0.transform.Find("CardParent0");

        _CalendarType1 = _CalendarTypeParent.transform.Find("CalendarType1");
        _ImaBg1 = _CalendarType1.transform.Find("ImaBg1").GetComponent<Image>();
        _TextTips1 = _ImaBg1.transform.Find("TextTips1").GetComponent<Text>();
        _DayObjectParent = _ImaBg1.transform.Find("DayObjectParent");
        _BelowPointParent1 = _ImaBg1.transform.Find("BelowPointParent1");
        _CardParent1 = _ImaBg1.transform.Find("CardParent1");
        // Card lists keep child order, which EnterInitiCheckpoint relies on to match card i with
        // slot i.
        for (int i = 0; i < _CardParent0.childCount; i++)
        {
            Card0List.Add(_CardParent0.GetChild(i).GetComponent<Image>());
        }
        for (int i = 0; i < _CardParent1.childCount; i++)
        {
            Card1List.Add(_CardParent1.GetChild(i).GetComponent<Image>());
        }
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


        _GameCommunal = transform.Find("GameCommunal");
        _XingXingParent = _GameCommunal.transform.Find("XingXingParent");
        _ImaXingXing = _XingXingParent.transform.Find("ImaXingXing").GetComponent<Image>();
        _ImaCuoWuPoint = _GameCommunal.transform.Find("ImaCuoWuPoint");
        _GuanKaParent = _GameCommunal.transform.Find("GuanKaParent");
        _ImaGuanKa = _GuanKaParent.transform.Find("ImaGuanKa").GetComponent<Image>();
        _TexGuanKa = _ImaGuanKa.transform.Find("TexGuanKa").GetComponent<Text>();
        _ImaGuanKaXingXingParent = _GuanKaParent.transform.Find("ImaGuanKaXingXingParent");


        /// <summary>
        /// 第一颗预设体放到列表
        /// </summary>
        _ImaXingXing.gameObject.SetActive(true);
        // The Y is read from the template before cloning and reused by InitiGameCommunal for every
        // star.
        _XingXingStartY = _ImaXingXing.transform.localPosition.y;
        _XingXingList.Add(_ImaXingXing);
        for (int i = 0; i < 4; i++)
        {
            Image obj = Instantiate(_ImaXingXing, _XingXingParent.transform);
            _XingXingList.Add(obj);
        }


        // Checks the toggles in order 1 to 13 and enters the first one that is on; when none is
        // on, nothing happens.
        AddButtonClickListener(_ButStartRush, () =>
        {
            if (_ToggleGuanKa1.isOn)
            {
                EnterInitiCheckpoint(1);
                return;
            }
            if (_ToggleGuanKa2.isOn)
            {
                EnterInitiCheckpoint(2);
                return;
            }
            if (_ToggleGuanKa3.isOn)
            {
                EnterInitiCheckpoint(3);
                return;
            }
            if (_ToggleGuanKa4.isOn)
            {
                EnterInitiCheckpoint(4);
                return;
            }
            if (_ToggleGuanKa5.isOn)
            {
                EnterInitiCheckpoint(5);
                return;
            }
            if (_ToggleGuanKa6.isOn)
            {
                EnterInitiCheckpoint(6);
                return;
            }
            if (_ToggleGuanKa7.isOn)
            {
                EnterInitiCheckpoint(7);
                return;
            }
            if (_ToggleGuanKa8.isOn)
            {
                EnterInitiCheckpoint(8);
                return;
            }
            if (_ToggleGuanKa9.isOn)
            {
                EnterInitiCheckpoint(9);
                return;
            }
            if (_ToggleGuanKa10.isOn)
            {
                EnterInitiCheckpoint(10);
                return;
            }
            if (_ToggleGuanKa11.isOn)
            {
                EnterInitiCheckpoint(11);
                return;
            }
            if (_ToggleGuanKa12.isOn)
            {
                EnterInitiCheckpoint(12);
                return;
            }
            if (_ToggleGuanKa13.isOn)
            {
                EnterInitiCheckpoint(13);
            }
        });


        // Turning a toggle on enters its level at once, without the start button. Initi uses
        // SetIsOnWithoutNotify so that its default selection does not trigger this.
        AddToggleClickListener(_ToggleGuanKa1, (P) =>
        {
            if (P)
            {
                EnterInitiCheckpoint(1);
            }
        });
        AddToggleClickListener(_ToggleGuanKa2, (P) =>
        {
            if (P)
            {
                EnterInitiCheckpoint(2);
            }
        });
        AddToggleClickListener(_ToggleGuanKa3, (P) =>
        {
            if (P)
            {
                EnterInitiCheckpoint(3);
            }
        });
        AddToggleClickListener(_ToggleGuanKa4, (P) =>
        {
            if (P)
            {
                EnterInitiCheckpoint(4);
            }
        });
        AddToggleClickListener(_ToggleGuanKa5, (P) =>
        {
            if (P)
            {
                EnterInitiCheckpoint(5);
            }
        });
        AddToggleClickListener(_ToggleGuanKa6, (P) =>
        {
            if (P)
            {
                EnterInitiCheckpoint(6);
            }
        });
        AddToggleClickListener(_ToggleGuanKa7, (P) =>
        {
            if (P)
            {
                EnterInitiCheckpoint(7);
            }
        });
        AddToggleClickListener(_ToggleGuanKa8, (P) =>
        {
            if (P)
            {
                EnterInitiCheckpoint(8);
            }
        });
        AddToggleClickListener(_ToggleGuanKa9, (P) =>
        {
            if (P)
            {
                EnterInitiCheckpoint(9);
            }
        });
        AddToggleClickListener(_ToggleGuanKa10, (P) =>
        {
            if (P)
            {
                EnterInitiCheckpoint(10);
            }
        });
        AddToggleClickListener(_ToggleGuanKa11, (P) =>
        {
            if (P)
            {
                EnterInitiCheckpoint(11);
            }
        });
        AddToggleClickListener(_ToggleGuanKa12, (P) =>
        {
            if (P)
            {
                EnterInitiCheckpoint(12);
            }
        });
        AddToggleClickListener(_ToggleGuanKa13, (P) =>
        {
            if (P)
            {
                EnterInitiCheckpoint(13);
            }
        });

    }

    /// <summary>
    /// Callback handed to each moved card through InitiInfo. It lights star CurrentArriveCount - 1
    /// and parents it to the matching slot under _ImaGuanKaXingXingParent, e.g. on the third call
    /// the count is 3, so star 2 goes to slot 2. It must only run while the count is between 1 and
    /// 5.
    /// </summary>
    void PlayAnimationEnterNext()
    {

        Image obj = _XingXingList[CurrentArriveCount-1];
        obj.sprite = _SpriteLiangXingXing;
        obj.transform.SetParent(_ImaGuanKaXingXingParent.transform.GetChild(CurrentArriveCount - 1));
        obj.transform.DOLocalMove(Vector3.zero, 1,false);
        MonoSingleton<TtsDemo>.Instance.OnClickSynthesisButton("好棒，答对了", 0);
        MonoSingleton<TestGirl>.Instance.OnPlayAnimation("得意");
        SoundController.GetSoundManagement.PlaySound(SoundType.StarAdditionSound);
        // EnterNext raises the count; after the fifth call it reaches 6 and the level ends.
        StartCoroutine(EnterNext());
    }




    /// <summary>
    /// 进场
    /// </summary>
    void EnterInitiCheckpoint(int checkpointType)
    {
        // Resets the count and the pick list before the layout, so entering again mid-level starts
        // the level over.
        CurrentArriveCount = 0;
        _CheckpointType = checkpointType;
        Debug.LogError("进入的关卡" + checkpointType);
        string str = "";
        int startIndx = 0;
        int rangeCount = 0;
        List<Image> cardList = null;
        Transform cardBelowParent = null;

        _ExtractRangeList.Clear();
        RectTransform parentRectTransform = null;

        // Level 13 is the week; levels 1 to 12 index the month arrays with checkpointType - 1.
        if (checkpointType != 13)
        {
            _CalendarType0.gameObject.SetActive(false);
            _CalendarType1.gameObject.SetActive(true);
            str = string.Format("补完{0}月份", MonthNumStrList[checkpointType-1]);
            _TextTips1.text = str;
            startIndx = _MonthStartIndex[checkpointType - 1];
            rangeCount = _MonthRangeCountList[checkpointType - 1];
            cardList = Card1List;
            cardBelowParent = _BelowPointParent1;

            int showDayNum = 0;
            Debug.LogError("----------------checkpointType :" + checkpointType);
            for (int i = 0; i < Card1List.Count; i++)
            {
                // Sprite names use two-digit card numbers: i = 0 gives "_01" and i = 9 gives
                // "_10".
                if (i < 9)
                {
                    ChangeImageSprite("Assets/GameData/UGUI/MiniGame/CalendarPanel/" + checkpointType + "_小游戏-月_0" + (i + 1) + ".png", Card1List[i],false);
                }
                else
                {
                    ChangeImageSprite("Assets/GameData/UGUI/MiniGame/CalendarPanel/" + checkpointType + "_小游戏-月_" + (i + 1) + ".png", Card1List[i],false);
                }
                Card1List[i].SetNativeSize();
                // Card i is placed in day slot i and stretched to that slot's rect, so
                // _DayObjectParent needs at least as many children as Card1List has cards.
                parentRectTransform = _DayObjectParent.GetChild(i).transform as RectTransform;
                Card1List[i].transform.SetParent(parentRectTransform.transform);
                (Card1List[i].transform as RectTransform).sizeDelta = new Vector2(parentRectTransform.rect.width, parentRectTransform.rect.height);
                Card1List[i].transform.localPosition = Vector2.zero;
                Card1List[i].transform.localScale = Vector2.one;
                // Every card is first set to no drag; only the five picked below receive InitiInfo
                // afterwards.
                Card1List[i].GetComponent<CalendarDragAndDrop>().SetProhibitDrag();

                Text dayNumText = Card1List[i].transform.Find("TexDayNum").GetComponent<Text>();
                // Numbers the cells from startIndx on, from 1 up to rangeCount, and blanks the
                // rest. For February (start 5, 28 days), cells 5 to 32 read 1 to 28, while cells 0
                // to 4 and 33 onward are blank.
                if (i >= startIndx && showDayNum < rangeCount)
                {
                    showDayNum++;
                    dayNumText.text = showDayNum.ToString();
                }
                else
                {
                    dayNumText.text = "";
                }
            }
        }
        else
        {
            startIndx = 0;
            rangeCount = 7;
            cardList = Card0List;
            cardBelowParent = _BelowPointParent0;
            _CalendarType0.gameObject.SetActive(true);
            _CalendarType1.gameObject.SetActive(false);
            str = "一周有几天";
            _TextTips0.text = str;
            for (int i = 0; i < Card0List.Count; i++)
            {
                // Unlike the month branch, this branch does not reset localScale.
                Card0List[i].sprite = _WeekSprite0[i];
                Card0List[i].SetNativeSize();
                parentRectTransform = _PointParent.GetChild(i).transform as RectTransform;
                Card0List[i].transform.SetParent(parentRectTransform.transform);
                (Card0List[i].transform as RectTransform).sizeDelta = new Vector2(parentRectTransform.rect.width, parentRectTransform.rect.height);
                Card0List[i].transform.localPosition = Vector2.zero;
                Card0List[i].GetComponent<CalendarDragAndDrop>().SetProhibitDrag();
            }
        }

        // Picks five distinct cards from the labelled cells. Random.Range with ints excludes its
        // max, so February yields indices 5 to 32. A draw is repeated while it is already in
        // _ExtractRangeList.
        for (int i = 0; i < 5; i++)
        {
            int rIndex = Random.Range(startIndx, startIndx + rangeCount);
            while(isExistNum(_ExtractRangeList,rIndex))
            {
                rIndex = Random.Range(startIndx, startIndx + rangeCount);
            }
            // Uses the i-th slot below the grid, so cardBelowParent needs at least five children.
            Transform belowPoint = cardBelowParent.GetChild(i);
            cardList[rIndex].transform.SetParent(belowPoint);
            // The card is reparented first and then tweened to the slot centre over one second.
            cardList[rIndex].transform.DOLocalMove(Vector3.zero, 1, false);
            // Each picked card receives its own index, its slot below the grid and the callback
            // that advances the level.
            cardList[rIndex].GetComponent<CalendarDragAndDrop>().InitiInfo(rIndex, belowPoint, PlayAnimationEnterNext);
            _ExtractRangeList.Add(rIndex);
        }

        MonoSingleton<TtsDemo>.Instance.OnClickSynthesisButton(str, 0);
        MonoSingleton<TestGirl>.Instance.OnPlayAnimation("指黑板");
        // IsOne is only cleared here; no other shown code reads it.
        if (IsOne)
        {
            IsOne = false;
        }

        // The background loop is started only when no id is held, so replaying a level keeps the
        // same loop.
        if (_BGSourceId == 0)
        {
            _BGSourceId = SoundController.GetSoundManagement.PlaySound(SoundType.BgSound, true);
        }

        // Order matters: the game is shown, the selector hidden and the stars reset before
        // EnterNext raises the count from 0 to 1.
        SetGameControlShowOrHide(true);
        _SelectiveClearanceController.gameObject.SetActive(false);
        InitiGameCommunal();
        StartCoroutine(EnterNext());
    }

    /// <summary>
    /// Linear scan that stops at the first match; an empty list returns false.
    /// </summary>
    private bool isExistNum(List<int> numList,int num)
    {
        bool isExist = false;
        for (int i = 0; i < numList.Count; i++)
        {
            if (numList[i] == num)
            {
                isExist = true;
                break;
            }
        }
        return isExist;
    }



    /// <summary>
    /// 进入关卡选择界面
    /// </summary>
    public void ShowSelectiveClearance()
    {
        // Public entry that opens the level selector with level 1 preselected and the game view
        // hidden.
        Initi();
    }

    public void ExitGame()
    {
        // Stops the loop by its id; the id is then cleared so the next level entry starts a new
        // loop.
        SoundController.GetSoundManagement.StopPlay(_BGSourceId);
        _BGSourceId = 0;
        // Stops a pending EnterNext, so its victory wait cannot reopen the selector after exit.
        StopAllCoroutines();
        // DOKill on the panel's transform affects tweens whose target is that transform.
        transform.DOKill();
    }

    /// <summary>
    /// 初始化
    /// </summary>
    void Initi()
    {
        _SelectiveClearanceController.gameObject.SetActive(true);
        // Sets level 1 as the default without firing its listener, which would otherwise enter the
        // level at once.
        _ToggleGuanKa1.SetIsOnWithoutNotify(true);
        SetGameControlShowOrHide(false);
    }



    /// <summary>
    /// 设置游戏界面显示和隐藏
    /// </summary>
    void SetGameControlShowOrHide(bool IsShow)
    {
        _GameBg.gameObject.SetActive(IsShow);
        _GameCommunal.gameObject.SetActive(IsShow);
        _GameControl.gameObject.SetActive(IsShow);
    }



    /// <summary>
    /// 初始化公共页面
    /// </summary>
    void InitiGameCommunal()
    {
        // Returns every star to the row, unlit. Star i sits at _XingXingStartX + 22 * i, so star 4
        // is at -303.5 + 88 = -215.5.
        for (int i = 0; i < _XingXingList.Count; i++)
        {
            _XingXingList[i].sprite = _SpriteAnXingXing;
            _XingXingList[i].transform.SetParent(_XingXingParent);
            _XingXingList[i].transform.localPosition = new Vector3(_XingXingStartX + i * 22, _XingXingStartY, 0);
        }
        // Matches the label that EnterNext writes right after, when the count becomes 1.
        _TexGuanKa.text = "1/5";
    }

    /// <summary>
    /// 进入下一题
    /// </summary>
    IEnumerator EnterNext()
    {
        CurrentArriveCount++;
        // True only after the fifth answer, when PlayAnimationEnterNext has lit all five stars.
        if (CurrentArriveCount > 5)
        {
            // The 1.5 second wait outlasts the one-second star tween before the game view is
            // hidden.
            yield return new WaitForSeconds(1.5f);
            SoundController.GetSoundManagement.PlaySound(SoundType.VictorySound);
            SetGameControlShowOrHide(false);
            _SelectiveClearanceController.gameObject.SetActive(true);
            // Reset so that a stray callback or the next entry starts from zero.
            CurrentArriveCount = 0;
            Debug.LogError("完成当前关卡全部");
        }
        else
        {
            _TexGuanKa.text = CurrentArriveCount + "/5";
        }
    }
}
