/*
 * Runs a clock-reading mini game: the player picks one of six levels, and each question draws a
 * random time in minutes, shows it through the tween on obj_Time, and spawns draggable number
 * cards that must be dropped onto matching slots. EnterInitiCheckpoint sets the level, then
 * NextSubject_n picks a time and LevelType1 or LevelType2 runs TheAnswerPlay, which sets frame,
 * answer and targetCount and builds the cards, before SelectFrame lays out the slots for that
 * frame. Each correct drop raises temp_TargetCount. When it reaches targetCount, EnterNextObject
 * lights a star, clears the cards and asks the next question. After five questions the level ends
 * and the selection screen returns.
 */
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using System;
using CqCore;
using Random = UnityEngine.Random;
public class TrainTimePanel : BaseItem
{

    //选择关卡
    private Transform _GameCommunal;

    private Transform _XingXingParent;
    private Image _ImaXingXing;
    /// <summary>
    /// Holds five star images: the template found in Awake plus four clones. The star at index n-1
    /// is lit after the n-th solved question, so completeCount can never go past 5 without running
    /// off the list.
    /// </summary>
    private List<Image> _XingXingList = new List<Image>();
    /// <summary>
    /// Local x of the first dim star. InitiGameCommunal spaces the others 22 units apart, so the
    /// fifth sits at -303.5 + 4 * 22 = -215.5.
    /// </summary>
    public float _XingXingStartX = -303.5f;
    /// <summary>
    /// Taken from the template star's local y in Awake, so every dim star lines up with where the
    /// template was placed.
    /// </summary>
    private float _XingXingStartY;


    private Transform _ImaCuoWuPoint;


    private Transform _GuanKaParent;
    private Image _ImaGuanKa;
    private Text _TexGuanKa;
    /// <summary>
    /// Its children are the slots that lit stars fly into. EnterNextObject uses child
    /// completeCount-1, so it needs at least five children.
    /// </summary>
    private Transform _ImaGuanKaXingXingParent;
    /// <summary>
    /// InitiGameCommunal sets every star to _SpriteAnXingXing, and EnterNextObject swaps a solved
    /// star to _SpriteLiangXingXing.
    /// </summary>
    public Sprite _SpriteAnXingXing, _SpriteLiangXingXing;


    private Transform _SelectiveClearanceController;
    private Text _TexGuanKaType;
    private ToggleGroup _GuankaGroup;
    /// <summary>
    /// Toggles 1 to 6 each map to the level number of the same digit passed to
    /// EnterInitiCheckpoint.
    /// </summary>
    private Toggle _ToggleGuanKa1, _ToggleGuanKa2, _ToggleGuanKa3, _ToggleGuanKa4, _ToggleGuanKa5, _ToggleGuanKa6;
    private Button _ButStartRush;

    private void Awake()
    {
        //添加监听
        _SelectiveClearanceController = transform.Find("SelectiveClearanceController");
        _TexGuanKaType = _SelectiveClearanceController.Find("TexGuanKaType").GetComponent<Text>();
        _GuankaGroup = _SelectiveClearanceController.Find("GuankaGroup").GetComponent<ToggleGroup>();
        _ToggleGuanKa1 = _GuankaGroup.transform.Find("ToggleGuanKa1").GetComponent<Toggle>();
        _ToggleGuanKa2 = _GuankaGroup.transform.Find("ToggleGuanKa2").GetComponent<Toggle>();
        _ToggleGuanKa3 = _GuankaGroup.transform.Find("ToggleGuanKa3").GetComponent<Toggle>();
        _ToggleGuanKa4 = _GuankaGroup.transform.Find("ToggleGuanKa4").GetComponent<Toggle>();
        _ToggleGuanKa5 = _GuankaGroup.transform.Find("ToggleGuanKa5").GetComponent<Toggle>();
        _ToggleGuanKa6 = _GuankaGroup.transform.Find("ToggleGuanKa6").GetComponent<Toggle>();
        _ButStartRush = _SelectiveClearanceController.Find("ButStartRush").GetComponent<Button>();


        _GameCommunal = transform.Find("GameCommunal");
        _XingXingParent = _GameCommunal.transform.Find("XingXingParent");
        _ImaXingXing = _XingXingParent.transform.Find("ImaXingXing").GetComponent<Image>();
        // Read before any clone is made, so the y comes from the template's scene placement.
        _XingXingStartY = _ImaXingXing.transform.localPosition.y;

        _ImaCuoWuPoint = _GameCommunal.transform.Find("ImaCuoWuPoint");


        _GuanKaParent = _GameCommunal.transform.Find("GuanKaParent");
        _ImaGuanKa = _GuanKaParent.transform.Find("ImaGuanKa").GetComponent<Image>();
        _TexGuanKa = _ImaGuanKa.transform.Find("TexGuanKa").GetComponent<Text>();
        _ImaGuanKaXingXingParent = _GuanKaParent.transform.Find("ImaGuanKaXingXingParent");

        // The template is activated before cloning so the four clones start active too. It stays
        // in the list as the first star.
        _ImaXingXing.gameObject.SetActive(true);
        _XingXingList.Add(_ImaXingXing);
        for (int i = 0; i < 4; i++)
        {
            Image imaXingXing = Instantiate(_ImaXingXing, _XingXingParent.transform);
            _XingXingList.Add(imaXingXing);
        }

        //开始关卡
        AddButtonClickListener(_ButStartRush, delegate ()
        {
            // Checks the toggles in order and starts the first one that is on. If none is on, the
            // click does nothing.
            if (_ToggleGuanKa1.isOn)
            {
                EnterInitiCheckpoint(1);
            }
            else if (_ToggleGuanKa2.isOn)
            {
                EnterInitiCheckpoint(2);
            }
            else if (_ToggleGuanKa3.isOn)
            {
                EnterInitiCheckpoint(3);
            }
            else if (_ToggleGuanKa4.isOn)
            {
                EnterInitiCheckpoint(4);
            }
            else if (_ToggleGuanKa5.isOn)
            {
                EnterInitiCheckpoint(5);
            }
            else if (_ToggleGuanKa6.isOn)
            {
                EnterInitiCheckpoint(6);
            }
        });


        //选关是的进入的关卡
        AddToggleClickListener(_ToggleGuanKa1, delegate (bool P)
        {
            // A level starts as soon as its toggle is switched on. Events that switch a toggle off
            // are ignored.
            if (P)
            {
                EnterInitiCheckpoint(1);
            }
        });

        AddToggleClickListener(_ToggleGuanKa2, delegate (bool P)
        {
            if (P)
            {
                EnterInitiCheckpoint(2);
            }
        });

        AddToggleClickListener(_ToggleGuanKa3, delegate (bool P)
        {
            if (P)
            {
                EnterInitiCheckpoint(3);
            }
        });

        AddToggleClickListener(_ToggleGuanKa4, delegate (bool P)
        {
            if (P)
            {
                EnterInitiCheckpoint(4);
            }
        });

        AddToggleClickListener(_ToggleGuanKa5, delegate (bool P)
        {
            if (P)
            {
                EnterInitiCheckpoint(5);
            }
        });

        AddToggleClickListener(_ToggleGuanKa6, delegate (bool P)
        {
            if (P)
            {
                EnterInitiCheckpoint(6);
            }
        });

        // The drag handler converts the mouse position to world space through this camera, so a
        // GameObject named "UICamera" must exist when Awake runs.
        UICamera = GameObject.Find("UICamera").GetComponent<Camera>();
        list_items = new List<GameObject>();
        // The panel opens on the level selection screen with the game views hidden.
        CloseStartGame();
    }

    public bool isComplete = false;

    /// <summary>
    /// Runs after every slot of a question is filled. It lights the next star, rewinds the scene
    /// with a fixed timeline, destroys the cards, then asks another question or ends the level
    /// after the fifth. With WaitTime 3 the steps are: the star moves for 2.5 s, the answer panel
    /// tween starts at 1.5 s, the train tween at 2.0 s, and cleanup runs at 3.0 s.
    /// </summary>
    public IEnumerator EnterNextObject(float WaitTime)
    {
        Debug.Log("___________进入协程________________");
        completeCount += 1;
        // Voice, animation and sound failures are swallowed so the star, counter and next question
        // still happen if any of those services is missing.
        try
        {
            MonoSingleton<TtsDemo>.Instance.OnClickSynthesisButton("好棒，答对了");
            MonoSingleton<TestGirl>.Instance.OnPlayAnimation("得意");
            SoundController.GetSoundManagement.PlaySound(SoundType.StarAdditionSound);
        }
        catch (Exception e)
        {
        }   
        
        // completeCount was just raised, so the first solved question uses star 0 and slot child
        // 0, and the fifth uses star 4 and child 4.
        Image XXtarget = _XingXingList[completeCount - 1];
        XXtarget.sprite = _SpriteLiangXingXing;
        // SetParent keeps the world position by default, so the star stays where it was and the
        // local move to zero then animates it into the slot.
        XXtarget.transform.SetParent(_ImaGuanKaXingXingParent.transform.GetChild(completeCount - 1));
        XXtarget.transform.DOLocalMove(Vector3.zero, WaitTime - 0.5f);

        _TexGuanKa.text = completeCount + "/5";
        // Copies the end value into the start value so the next question's tween on obj_Time
        // begins from the time just shown.
        obj_Time.GetComponent<CqTweenFloat>().mStart = obj_Time.GetComponent<CqTweenFloat>().mEnd;
        yield return new WaitForSeconds(WaitTime-1.5f);
        obj_AnswerPanel.GetComponent<CqTweenVector2>().Play();
        yield return new WaitForSeconds(0.5f);
        obj_Train.GetComponent<CqTweenVector2>().Play();
        yield return new WaitForSeconds(1f);
        // Frees all six slots, including the minute slot that SelectFrame marks as filled in frame
        // 1, so the next question starts with every slot empty.
        obj_TargetArea[0].GetChild(0).GetComponent<TrainTimePanelTargetEvent>().IsPutIn = false;
        obj_TargetArea[0].GetChild(1).GetComponent<TrainTimePanelTargetEvent>().IsPutIn = false;
        obj_TargetArea[1].GetChild(0).GetChild(0).GetComponent<TrainTimePanelTargetEvent>().IsPutIn = false;
        obj_TargetArea[1].GetChild(0).GetChild(1).GetComponent<TrainTimePanelTargetEvent>().IsPutIn = false;
        obj_TargetArea[1].GetChild(1).GetChild(0).GetComponent<TrainTimePanelTargetEvent>().IsPutIn = false;
        obj_TargetArea[1].GetChild(1).GetChild(1).GetComponent<TrainTimePanelTargetEvent>().IsPutIn = false;
        // list_AnswerObj holds every card of the question, both placed and unplaced, plus the
        // preset "00" card, so all of them are destroyed here.
        for (int i = 0; i < list_AnswerObj.Count; i++)
        {
            Destroy(list_AnswerObj[i]);
        }
        list_AnswerObj.Clear();
        list_items.Clear();
        // Before the fifth success, temp_RecordLevel picks the generator for the same level again.
        if (completeCount < 5)
        {
            switch (temp_RecordLevel)
            {
                case 1:
                    NextSubject_1();
                    break;
                case 2:
                    NextSubject_2();
                    break;
                case 3:
                    NextSubject_3();
                    break;
                case 4:
                    NextSubject_4();
                    break;
                case 5:
                    NextSubject_5();
                    break;
                case 6:
                    NextSubject_6();
                    break;
                default:
                    break;
            }
            StopCoroutine(EnterNextObject(0));
        }
        else
        {
            Debug.Log("你很棒哦，恭喜你过关了");
            // Reset before CloseStartGame and ExitGame. ExitGame stops all coroutines, which
            // includes this one, so nothing after this point would run.
            completeCount = 0;
            CloseStartGame();
            ExitGame();
        }
    }
    /// <summary>
    /// Number of questions solved in the current level, from 0 to 5. It drives the star index and
    /// the "n/5" label.
    /// </summary>
    int completeCount = 0;
    private int _CheckpointType = 0;
    /// <summary>
    /// Id of the looping background sound. 0 means none is playing. ExitGame sets it back to 0 so
    /// the next level starts the sound again.
    /// </summary>
    private int _BGSourceId = 0;
    /// <summary>
    /// Starts or restarts a level from either the toggles or the start button. It resets the solved
    /// count, stores the level for EnterNextObject, switches to the game view, builds the first
    /// question and resets the stars. Values outside 1 to 6 only reach the sound and star reset.
    /// </summary>
    public void EnterInitiCheckpoint(int checkpointType)
    {
        completeCount = 0;
        _CheckpointType = checkpointType;
        Debug.Log("进入的关卡" + checkpointType);
        if (checkpointType == 1)
        {
            temp_RecordLevel = 1;
            OpenStartGame();
            NextSubject_1();
        }
        if (checkpointType == 2)
        {
            temp_RecordLevel = 2;
            OpenStartGame();
            NextSubject_2();
        }
        if (checkpointType == 3)
        {
            temp_RecordLevel = 3;
            OpenStartGame();
            NextSubject_3();
        }
        if (checkpointType == 4)
        {
            temp_RecordLevel = 4;
            OpenStartGame();
            NextSubject_4();
        }
        if (checkpointType == 5)
        {
            temp_RecordLevel = 5;
            OpenStartGame();
            NextSubject_5();
        }
        if (checkpointType == 6)
        {
            temp_RecordLevel = 6;
            OpenStartGame();
            NextSubject_6();
        }
        // Avoids stacking a second background loop when a level is re-entered while the sound is
        // already playing.
        if (_BGSourceId == 0)
        {
            try
            {
                _BGSourceId = SoundController.GetSoundManagement.PlaySound(SoundType.BgSound, true);
            }
            catch (System.Exception e)
            {
            }
        }
        // Runs after the first question is built. It only touches the stars and the label, so this
        // order does not affect the cards.
        InitiGameCommunal();
    }

    /// <summary>
    /// Level number that EnterNextObject uses to choose which NextSubject_n builds the following
    /// question.
    /// </summary>
    private int temp_RecordLevel = 0;
    /// <summary>
    /// 12点钟
    /// </summary>
    private void NextSubject_1()
    {
        // The int overload of Random.Range excludes the upper bound, so hint is 1 to 12. For
        // example, 7 gives 420 minutes, which is 7:00.
        int hint = Random.Range(1, 13);
        LevelType1(hint * 60, 1);
    }
    /// <summary>
    /// 时几时几分
    /// </summary>
    private void NextSubject_2()
    {
        int hint = Random.Range(1, 13);
        // Shuffling and taking the first element picks one quarter-hour. Hour 3 with 45 gives 225
        // minutes.
        List<int> list_temp = new List<int>() { 0, 15, 30, 45 };
        RandomUtil.RandomShuffle(list_temp);
        LevelType1(hint * 60 + list_temp[0], 2);
    }

    /// <summary>
    /// 时几时几分
    /// </summary>
    private void NextSubject_3()
    {
        int hint_1 = Random.Range(1, 13);
        // Any minute from 0 to 59, so 12:59 (779 minutes) is the largest time possible.
        int hint_2 = Random.Range(0, 60);
        LevelType1(hint_1 * 60 + hint_2, 2);
    }

    /// <summary>
    /// 简单_刻度线对齐
    /// </summary>
    private void NextSubject_4()
    {
        // 60 to 359 minutes, which is 1:00 to 5:59, so this level always has a one-digit hour and
        // uses frame 3.
        int time = Random.Range(60, 360);
        LevelType2(time);
    }
    /// <summary>
    /// 简单_时间无刻度线对齐
    /// </summary>
    private void NextSubject_5()
    {
        // 450 to 599 minutes, which is 7:30 to 9:59, again always one-digit hours.
        int time = Random.Range(450, 600);
        LevelType2(time);
    }
    /// <summary>
    /// 困难_钟表任意
    /// </summary>
    private void NextSubject_6()
    {
        // The upper bound is excluded, so times run from 6:00 through 12:00. Hours 10 to 12 switch
        // to the four-digit frame 4.
        int time = Random.Range(360, 721);
        LevelType2(time);
    }

    #region LevelType_1
    /// <summary>
    ///1自动显示时间，只有一个拖拽框
    ///2手动显示时间，只有一个拖拽框
    ///3手动显示时间，有两个拖拽框
    /// </summary>
    /// <param name="_time">目标时间</param>
    /// <param name="_targetCount">需要填写的空数量</param>
    private void LevelType1(float _time, int _targetCount)
    {
        obj_Time.GetComponent<CqTweenFloat>().mEnd = _time;
        obj_Time.GetComponent<CqTweenFloat>().Play();
        frameType = 1;
        targetCount = _targetCount;
        TheAnswerPlay(obj_Time.GetComponent<CqTweenFloat>().mEnd);
        SelectFrame(frame);
        obj_Train.GetComponent<CqTweenVector3>().Play();
    }
    #endregion
    #region LevelType_2
    /// <summary>
    /// 简单_刻度线对齐
    /// </summary>
    /// <param name="_time">目标时间</param>
    private void LevelType2(float _time)
    {
        // targetCount is not passed in here. TheAnswerPlay sets it to 3 or 4 depending on whether
        // the hour has two digits.
        obj_Time.GetComponent<CqTweenFloat>().mEnd = _time;
        obj_Time.GetComponent<CqTweenFloat>().Play();
        frameType = 2;
        TheAnswerPlay(obj_Time.GetComponent<CqTweenFloat>().mEnd);
        SelectFrame(frame);
        obj_Train.GetComponent<CqTweenVector3>().Play();
    }

    #endregion
    /// <summary>
    /// Expected card values for the two slots of frames 1 and 2: the whole hour and the whole
    /// minute.
    /// </summary>
    int targetTimeLeft;
    int targetTimeRight;
    [SerializeField]
    private Transform[] obj_hands;
    [SerializeField]
    private Transform[] obj_TargetArea;
    private Camera UICamera;
    int hour;
    int minute;
    public List<Hand> hands;
    /// <summary>
    /// Decimal digits of the hour and minute, used as expected card values in frames 3 and 4. For
    /// 9:47 they are 0, 9, 4, 7.
    /// </summary>
    int hour1, hour2, minute1, minute2;
    [Serializable]
    public class Hand
    {
        public string name;
        public GameObject obj;
    }
    /// <summary>
    /// Shows the slot group for the frame chosen by TheAnswerPlay. Frames 1 and 2 use
    /// obj_TargetArea[0] with an hour slot and a minute slot. Frames 3 and 4 use obj_TargetArea[1]
    /// with two digit slots per side.
    /// </summary>
    private void SelectFrame(int frame)
    {
        switch (frame)
        {
            case 1:
                obj_TargetArea[0].gameObject.SetActive(true);
                // In frame 1 the minute slot gets a preset "00" card, so the player only places
                // the hour.
                GameObject temp_Item = Instantiate(obj_Item[0], obj_TargetArea[0].GetChild(1));
                temp_Item.transform.localPosition = Vector3.zero;
                temp_Item.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = "00";
                temp_Item.GetComponent<Image>().enabled = false;
                temp_Item.transform.GetChild(0).GetComponent<RectTransform>().localPosition = Vector2.zero;
                temp_Item.transform.GetChild(0).GetComponent<RectTransform>().sizeDelta += new Vector2(10, 10);
                temp_Item.SetActive(true);
                //列表存储该选项
                obj_TargetArea[0].GetChild(1).GetComponent<TrainTimePanelTargetEvent>().IsPutIn = true;    
                list_AnswerObj.Add(temp_Item);
                obj_TargetArea[1].gameObject.SetActive(false);
                break;
            case 2:
                obj_TargetArea[0].gameObject.SetActive(true);
                obj_TargetArea[1].gameObject.SetActive(false);
                break;
            case 3:
                obj_TargetArea[1].gameObject.SetActive(true);
                // Frame 3 hides the tens-of-hour slot, leaving three slots for an H:MM time.
                obj_TargetArea[1].GetChild(0).GetChild(0).gameObject.SetActive(false);
                obj_TargetArea[0].gameObject.SetActive(false);
                break;
            case 4:
                obj_TargetArea[1].gameObject.SetActive(true);
                obj_TargetArea[1].GetChild(0).GetChild(0).gameObject.SetActive(true);
                obj_TargetArea[0].gameObject.SetActive(false);
                break;
        }
    }
    /// <summary>
    /// Splits the target time into hour and minute, picks the frame and card count, creates the
    /// cards with the correct values first, overwrites cards from index targetCount onward with
    /// random values, then shuffles and lays them out.
    /// </summary>
    private void TheAnswerPlay(float mEnd)
    {
        // The cast applies to mEnd before the division, so 225.0 gives hour 3 and minute 45.
        hour = (int)mEnd / 60;
        minute = (int)mEnd % 60;

        if (frameType == 1)
        {
            if (targetCount == 1)
            {
                answer = 3;
                frame = 1;
            }
            else if (targetCount == 2)
            {
                answer = 4;
                frame = 2;
            }

            // Frame 1 makes 3 cards and frame 2 makes 4. All are built from obj_Item[0] and have
            // drag handlers attached.
            for (int i = 0; i < answer; i++)
            {
                GameObject _Item = Instantiate(obj_Item[0], obj_AnswerPanel);
                AddItemUGUIApiEvent(_Item);
                _Item.SetActive(true);
                list_items.Add(_Item);
            }

            list_items[0].transform.GetChild(0).GetChild(0).GetComponent<Text>().text = hour.ToString();
            // Minutes always show two digits. 0 becomes "00", 5 becomes "05" through the D2
            // format, and 30 stays "30".
            if (minute == 0)
            {
                list_items[1].transform.GetChild(0).GetChild(0).GetComponent<Text>().text = "00";
            }
            else if (minute < 10 && minute != 0)
            {
                list_items[1].transform.GetChild(0).GetChild(0).GetComponent<Text>().text = $"{minute:D2}";
            }
            else
            {
                list_items[1].transform.GetChild(0).GetChild(0).GetComponent<Text>().text = minute.ToString();
            }
            targetTimeLeft = hour;
            targetTimeRight = minute;
        }
        else if (frameType == 2)
        {
            // Hours 10 to 12 need both hour digit slots, giving 4 targets. Smaller hours give 3
            // targets. Both cases make five cards, so there are one or two extra cards.
            if (hour >= 10)
            {
                targetCount = 4;
                answer = 5;
                frame = 4;
            }
            else
            {
                targetCount = 3;
                answer = 5;
                frame = 3;
            }

            for (int i = 0; i < answer; i++)
            {
                GameObject _Item = Instantiate(obj_Item[1], obj_AnswerPanel);
                AddItemUGUIApiEvent(_Item);
                _Item.SetActive(true);
                list_items.Add(_Item);
            }
            // Cards get the digits in slot order. For example, 11:05 gives "1", "1", "0", "5", and
            // 9:47 gives "9", "4", "7".
            if (hour >= 10)
            {
                list_items[0].transform.GetChild(0).GetChild(0).GetComponent<Text>().text = (hour / 10).ToString();
                list_items[1].transform.GetChild(0).GetChild(0).GetComponent<Text>().text = (hour % 10).ToString();
                list_items[2].transform.GetChild(0).GetChild(0).GetComponent<Text>().text = (minute / 10).ToString();
                list_items[3].transform.GetChild(0).GetChild(0).GetComponent<Text>().text = (minute % 10).ToString();
            }
            else
            {
                list_items[0].transform.GetChild(0).GetChild(0).GetComponent<Text>().text = (hour % 10).ToString();
                list_items[1].transform.GetChild(0).GetChild(0).GetComponent<Text>().text = (minute / 10).ToString();
                list_items[2].transform.GetChild(0).GetChild(0).GetComponent<Text>().text = (minute % 10).ToString();
            }


            hour1 = hour / 10;
            hour2 = hour % 10;
            minute1 = minute / 10;
            minute2 = minute % 10;
        }

        // In frame 2 this alternates the extra cards. The card at index 2 gets a random hour and
        // the card at index 3 gets a random quarter-hour. An accepted minute card resets it before
        // the increment below, so any further cards would also be minutes.
        int isChange = 0;
        // i is only advanced at the bottom of the loop, so each continue redraws for the same
        // index. For frame 1 the loop starts at index 1, so it replaces the minute text set above:
        // the three frame 1 cards end up as the hour plus two random hours.
        for (int i = targetCount; i < answer; )
        {
            int randomNum = 0;
            if (frame == 1)
            {
                randomNum = Random.Range(1, 13);
                // A draw is redrawn only when it equals the hour and was already accepted once. A
                // value equal to the hour can therefore appear as at most one extra card, while
                // other values may repeat.
                if (randomNum == hour && list_tempDuplicateRemoval.Contains(randomNum))
                {
                    randomNum = Random.Range(1, 13);
                    continue;
                }
                list_tempDuplicateRemoval.Add(randomNum);
            }

            else if (frame == 2)
            {
                if (isChange == 0)
                {
                    randomNum = Random.Range(1, 13);
                    if (randomNum == hour && list_tempDuplicateRemoval.Contains(randomNum))
                    {
                        randomNum = Random.Range(1, 13);
                        continue;
                    }
                    list_tempDuplicateRemoval.Add(randomNum);
                }
                if (isChange == 1)
                {
                    List<int> list_temp = new List<int>() { 15, 30, 45 };
                    RandomUtil.RandomShuffle(list_temp);
                    randomNum = list_temp[0];
                    if (randomNum == minute && list_tempDuplicateRemoval.Contains(randomNum))
                    {
                        RandomUtil.RandomShuffle(list_temp);
                        randomNum = list_temp[0];
                        continue;
                    }
                    isChange = 0;
                    list_tempDuplicateRemoval.Add(randomNum);
                }

            }

            else if (frame == 3 || frame == 4)
            {
                // Extra digit cards are 1 to 9 and are never 0. Each digit check follows the same
                // rule: a value equal to a target digit is accepted at most once.
                randomNum = Random.Range(1, 10);
                if (randomNum == hour1 && list_tempDuplicateRemoval.Contains(randomNum))
                {
                    randomNum = Random.Range(1, 10);
                    continue;
                }
                if (randomNum == hour2 && list_tempDuplicateRemoval.Contains(randomNum))
                {
                    randomNum = Random.Range(1, 10);
                    continue;
                }
                if (randomNum == minute1 && list_tempDuplicateRemoval.Contains(randomNum))
                {
                    randomNum = Random.Range(1, 10);
                    continue;
                }
                if (randomNum == minute2 && list_tempDuplicateRemoval.Contains(randomNum))
                {
                    randomNum = Random.Range(1, 10);
                    continue;
                }
                list_tempDuplicateRemoval.Add(randomNum);
            }

            // Writes the draw onto the card at index i. Cards before targetCount keep the correct
            // values.
            list_items[i].transform.GetChild(0).GetChild(0).GetComponent<Text>().text = randomNum.ToString();
            isChange += 1;
            i++;
        }

        // Shuffling happens after all texts are set, so the correct cards land in random
        // positions.
        CreateAnswerItems();
        // Cleared so the next question's draws are not compared against this one's.
        list_tempDuplicateRemoval.Clear();
        obj_AnswerPanel.GetComponent<CqTweenVector3>().Play();
    }


    List<int> list_tempDuplicateRemoval = new List<int>();
    /// <summary>
    /// Records num and returns false the first time a value is seen. Later calls with the same
    /// value return true until the list is cleared.
    /// </summary>
    private bool IsDuplicate(int num)
    {
        if (!list_tempDuplicateRemoval.Contains(num))
        {
            list_tempDuplicateRemoval.Add(num);
            return false;
        }
        return true;
    }
    List<GameObject> list_items = new List<GameObject>();
    /// <summary>
    /// Lays the shuffled cards out left to right from obj_AnswerSpawnPoint, with wider spacing for
    /// fewer cards. The third of five cards sits 360 units right of the spawn point, and the third
    /// of three sits 700 units right.
    /// </summary>
    private void CreateAnswerItems()
    {
        RandomUtil.RandomShuffle(list_items);
        for (int i = 0; i < list_items.Count; i++)
        {
            if (answer == 3)
            {
                list_items[i].transform.localPosition = obj_AnswerSpawnPoint.localPosition + new Vector3(i * 350, 0, 0);
            }
            else if (answer == 4)
            {
                list_items[i].transform.localPosition = obj_AnswerSpawnPoint.localPosition + new Vector3(i * 235, 0, 0);
            }
            else if (answer == 5)
            {
                list_items[i].transform.localPosition = obj_AnswerSpawnPoint.localPosition + new Vector3(i * 180, 0, 0);
            }
            list_AnswerObj.Add(list_items[i]);
        }
    }
    /// <summary>
    /// Every object created for the current question. EnterNextObject destroys them all and clears
    /// the list.
    /// </summary>
    List<GameObject> list_AnswerObj = new List<GameObject>();
    /// <summary>
    /// Wires the drag handlers of one card. lastPos and itemParent are captured per card, so each
    /// card remembers where its own drag began.
    /// </summary>
    private void AddItemUGUIApiEvent(GameObject item)
    {
        Vector3 lastPos = new Vector3();
        GameObject itemParent = null;

        // Hides the card's background, centres its text child and grows it by 10 x 10. Failed
        // drops undo exactly these changes, and placed cards keep them.
        item.GetComponent<UGUIApiEvent>().IBeginDragHandler_Action = (obj) =>
        {
            item.transform.SetAsLastSibling();      
            lastPos = item.transform.position;
            itemParent = item.transform.parent.gameObject;
            item.GetComponent<Image>().enabled = false;
            item.transform.GetChild(0).GetComponent<RectTransform>().localPosition = Vector2.zero;
            item.transform.GetChild(0).GetComponent<RectTransform>().sizeDelta += new Vector2(10, 10);
            item.transform.parent.gameObject.transform.SetAsLastSibling();
        };
        item.GetComponent<UGUIApiEvent>().IDragHandler_Action = (obj) =>
        {
            // The card follows the mouse in world space, with z set to 0 so it stays on the 2D
            // plane the raycast tests.
            Vector3 mousePosition = UICamera.ScreenToWorldPoint(Input.mousePosition);
            mousePosition.z = 0;
            item.transform.position = mousePosition;
        };
        item.GetComponent<UGUIApiEvent>().IEndDragHandler_Action = (obj) =>
        {
            // Every card text is a number such as "00", "7" or "45". int.Parse reads "00" as 0,
            // which matches minute 0.
            temp_TargetTimeNumber = int.Parse(item.transform.GetChild(0).GetChild(0).GetComponent<Text>().text);
            // A zero direction makes the raycast a point test for whichever 2D collider lies under
            // the card's position.
            RaycastHit2D hit = Physics2D.Raycast(item.transform.position, Vector2.zero);
            // A drop is judged only on a slot that is still empty. A slot filled earlier, or the
            // preset minute slot, sends the card back.
            if (hit.collider != null && !hit.transform.GetComponent<TrainTimePanelTargetEvent>().IsPutIn)
            {
                if (frame == 1)
                {
                    // Slots are identified by comparing GameObject names, so every slot needs a
                    // distinct name. Otherwise a card could be accepted in the wrong slot.
                    if (temp_TargetTimeNumber == targetTimeLeft && hit.transform.name == obj_TargetArea[0].GetChild(0).name)
                    {
                        EndDragHandleSetPosAndParent(item, hit);
                    }
                    else
                    {
                        // Puts the card back where the drag began and reverses the size and offset
                        // changes made at drag start.
                        item.transform.position = lastPos;
                        item.GetComponent<Image>().enabled = true;
                        item.transform.GetChild(0).GetComponent<RectTransform>().localPosition = new Vector2(-5, 5);
                        item.transform.GetChild(0).GetComponent<RectTransform>().sizeDelta -= new Vector2(10, 10);
                    }
                }
                else if (frame == 2)
                {
                    if (temp_TargetTimeNumber == targetTimeLeft && hit.transform.name == obj_TargetArea[0].GetChild(0).name)
                    {
                        EndDragHandleSetPosAndParent(item, hit);
                    }
                    else if (temp_TargetTimeNumber == targetTimeRight && hit.transform.name == obj_TargetArea[0].GetChild(1).name)
                    {
                        EndDragHandleSetPosAndParent(item, hit);
                    }
                    else
                    {
                        item.transform.position = lastPos;
                        item.GetComponent<Image>().enabled = true;
                        item.transform.GetChild(0).GetComponent<RectTransform>().localPosition = new Vector2(-5, 5);
                        item.transform.GetChild(0).GetComponent<RectTransform>().sizeDelta -= new Vector2(10, 10);
                    }
                }
                else if (frame == 3)
                {
                    if (temp_TargetTimeNumber == hour2 && hit.transform.name == obj_TargetArea[1].GetChild(0).GetChild(1).name)
                    {
                        EndDragHandleSetPosAndParent(item, hit);
                    }
                    else if (temp_TargetTimeNumber == minute1 && hit.transform.name == obj_TargetArea[1].GetChild(1).GetChild(0).name)
                    {
                        EndDragHandleSetPosAndParent(item, hit);
                    }
                    else if (temp_TargetTimeNumber == minute2 && hit.transform.name == obj_TargetArea[1].GetChild(1).GetChild(1).name)
                    {
                        EndDragHandleSetPosAndParent(item, hit);
                    }
                    else
                    {
                        item.transform.position = lastPos;
                        item.GetComponent<Image>().enabled = true;
                        item.transform.GetChild(0).GetComponent<RectTransform>().localPosition = new Vector2(-5, 5);
                        item.transform.GetChild(0).GetComponent<RectTransform>().sizeDelta -= new Vector2(10, 10);
                    }
                }
                else if (frame == 4)
                {
                    if (temp_TargetTimeNumber == hour1 && hit.transform.name == obj_TargetArea[1].GetChild(0).GetChild(0).name)
                    {
                        EndDragHandleSetPosAndParent(item, hit);
                    }
                    else if (temp_TargetTimeNumber == hour2 && hit.transform.name == obj_TargetArea[1].GetChild(0).GetChild(1).name)
                    {
                        EndDragHandleSetPosAndParent(item, hit);
                    }
                    else if (temp_TargetTimeNumber == minute1 && hit.transform.name == obj_TargetArea[1].GetChild(1).GetChild(0).name)
                    {
                        EndDragHandleSetPosAndParent(item, hit);
                    }
                    else if (temp_TargetTimeNumber == minute2 && hit.transform.name == obj_TargetArea[1].GetChild(1).GetChild(1).name)
                    {
                        EndDragHandleSetPosAndParent(item, hit);
                    }
                    else
                    {
                        item.transform.position = lastPos;
                        item.GetComponent<Image>().enabled = true;
                        item.transform.GetChild(0).GetComponent<RectTransform>().localPosition = new Vector2(-5, 5);
                        item.transform.GetChild(0).GetComponent<RectTransform>().sizeDelta -= new Vector2(10, 10);
                    }
                }
            }
            else
            {
                item.transform.position = lastPos;
                item.GetComponent<Image>().enabled = true;
                item.transform.GetChild(0).GetComponent<RectTransform>().localPosition = new Vector2(-5, 5);
                item.transform.GetChild(0).GetComponent<RectTransform>().sizeDelta -= new Vector2(10, 10);
            }
            // Checked after every drop, including misses. Resetting the counter here keeps later
            // drops from starting EnterNextObject a second time.
            if (temp_TargetCount == targetCount)
            {
                isComplete = true;
                StartCoroutine(EnterNextObject(3f));
                temp_TargetCount = 0;
            }
        };
    }
    /// <summary>
    /// 放置到正确位置
    /// </summary>
    private void EndDragHandleSetPosAndParent(GameObject item, RaycastHit2D hit)
    {
        item.transform.SetParent(hit.transform);
        item.transform.localPosition = Vector3.zero;
        item.transform.SetAsLastSibling();
        item.GetComponent<UGUIApiEvent>().enabled = false;
        hit.transform.GetComponent<TrainTimePanelTargetEvent>().IsPutIn = true;
        temp_TargetCount += 1;
    }
    /// <summary>
    /// Number of correct drops in the current question. It is compared with targetCount after each
    /// drop.
    /// </summary>
    int temp_TargetCount = 0;

    /// <summary>
    /// 退出本小游戏
    /// </summary>
    public void ExitGame()
    {
        try
        {
            SoundController.GetSoundManagement.StopPlay(_BGSourceId);
        }
        catch (System.Exception e)
        {
        }
        _BGSourceId = 0;
        StopAllCoroutines();
        transform.DOKill(false);
    }

    int temp_TargetTimeNumber;
    /// <summary>
    /// 初始化公共界面
    /// </summary>
    private void InitiGameCommunal()
    {
        for (int i = 0; i < _XingXingList.Count; i++)
        {
            _XingXingList[i].sprite = _SpriteAnXingXing;
            _XingXingList[i].transform.SetParent(_XingXingParent);
            _XingXingList[i].transform.localPosition = new Vector3(_XingXingStartX + i * 22, _XingXingStartY, 0);
        }
        _TexGuanKa.text = "0/5";
    }

    /// <summary>
    /// 开始游戏
    /// </summary>
    private void OpenStartGame()
    {
        _SelectiveClearanceController.gameObject.SetActive(false);
        _GameCommunal.gameObject.SetActive(true);
        obj_BG.gameObject.SetActive(true);
        obj_Game.gameObject.SetActive(true);
    }
    /// <summary>
    /// 关闭游戏
    /// </summary>
    private void CloseStartGame()
    {
        _GameCommunal.gameObject.SetActive(false);
        obj_BG.gameObject.SetActive(false);
        obj_Game.gameObject.SetActive(false);
        _SelectiveClearanceController.gameObject.SetActive(true);
    }

    [SerializeField]
    private Transform obj_BG;
    [SerializeField]
    private Transform obj_Game;
    [SerializeField]
    private Transform obj_Train;
    [SerializeField]
    private Transform obj_Time;
    [SerializeField]
    private Transform obj_AnswerPanel;
    [SerializeField]
    private Transform obj_AnswerSpawnPoint;
    [SerializeField]
    private GameObject[] obj_Item;
    /// <summary>
    /// Number of drops needed to finish a question: 1 or 2 in frames 1 and 2, and 3 or 4 in the
    /// digit frames.
    /// </summary>
    int targetCount;
    /// <summary>
    /// Slot layout of the current question, from 1 to 4, set by TheAnswerPlay and read by
    /// SelectFrame and the drop handler.
    /// </summary>
    int frame = 0;
    int frameType = 0;
    int targetArea = 0;
    /// <summary>
    /// Number of cards spawned for the current question: 3, 4 or 5. CreateAnswerItems uses it to
    /// choose the spacing.
    /// </summary>
    int answer = 0;
}
