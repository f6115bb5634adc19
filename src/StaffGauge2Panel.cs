/*
 * Runs a length-measuring mini-game with four levels of five rounds each. Awake caches the UI
 * tree, builds a row of five stars, and wires the level toggles, the start button and an on-screen
 * keypad. Choosing a level fills three parallel lists with that level's pictures, lengths and, for
 * levels 1 and 2, names. Each round, EnterNext and EnterNext1 draw and remove one random entry and
 * show it beside either a fixed or a draggable ruler. VerificationResult compares the typed number
 * with the stored length. A right answer lights a star and, after a pause, starts the next round;
 * after round five the level menu returns.
 */
using DG.Tweening;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
public class StaffGauge2Panel : BaseItem
{
    /// <summary>
    /// Holds five star images: the scene's template plus four clones made in Awake. Index i belongs
    /// to round i + 1.
    /// </summary>
    private List<Image> _XingXingList = new List<Image>();
    /// <summary>
    /// Local x of the first star; each following star sits 22 units further right.
    /// </summary>
    public float _XingXingStartX = -303.5f;                                          //默认计算X坐标
    private float _XingXingStartY;

    public Sprite _ShuRuKuangBg;                                                     //输入框背景
    public Sprite _CuoWuShuRuKuangBg;                                                //输入错误框背景

    public Sprite _HengChiZi;                                                        //横尺子
    public Sprite _ShuChiZi;                                                         //竖直尺子

    public Sprite _NullResultSprite;                                                 //没有结果图片
    public Sprite _NoNullResultSprite;                                               //有结果图片

    /// <summary>
    /// Index i of each picture array must match index i of its length array, and for levels 1 and 2
    /// also of OneTwoName, because each round takes the same index from all of them.
    /// </summary>
    public string[] OneTwoName;                                                      //测量物品的文本名称集合
    public Sprite[] OneTwoMeasure;                                                   //第一第二关卡测量物品图片
    public int[] OneTwoMeasureLength;                                                //第一第二关测量物品长度
    public Sprite[] ThreeSprite;                                                     //第三关卡测量物品图片
    public int[] ThreeMeasureLength;                                                 //第三测量物品长度
    public Sprite[] FourSprite;                                                      //第四关卡第一关测量物品图片
    public int[] FourMeasureLength;                                                  //第四测量物品长度



    private string subjectStr = "";                                                 //当前题目
    /// <summary>
    /// 游戏背景相关
    /// </summary>
    private Transform _GameBg;

    /// <summary>
    /// 游戏控制器
    /// </summary>
    private Transform _GameControl;

    /// <summary>
    /// 固定尺子
    /// </summary>
    private Transform _GuDing;
    private Image _ImaGuDingChiZi;
    private Image _ImaGuDingMeasure;

    private Transform _Dynamic;
    private Image _ImaDynamicMeasure;                                                //前两关卡测量物品
    private Image _ImaDynamicChiZi;                                                  //尺子
    private Transform _TransverseMeasurePoint;                                       //横放物品的坐标点和角度
    private Transform _VerticalMeasurePoint;                                         //竖直放物品的坐标点和角度
    private Transform _TransverseChiZiPoint;                                         //横放物品尺子的坐标点和角度
    private Transform _VerticalChiZiPoint;                                           //竖直放物品尺子的坐标点和角度


    private Text _TexTips;                                                          //题目提示
    private Button _ImaCloseInputKeyboard;                                          //数字键盘总父容器
    private Image _ImaInputFrameBg;
    private Text _TexInputFrame;                                                    //输入框
    private Button _ButInputFrame;                                                  //输入框触发脚本

    private Transform _InputKeyboard;                                               //键盘的父对象
    private Image _ImaBg;                                                           //数字键盘背景
    private Image _ImaNumOK;                                                        //数字键盘确认键Icon
    private Button _ButNumOK;                                                       //数字键盘确认键


    /// <summary>
    /// ---------游戏公用部分---------------
    /// </summary>
    private Transform _GameCommunal;

    private Transform _XingXingParent;
    private Image _ImaXingXing;

    private Transform _ImaCuoWuPoint;

    private Transform _GuanKaParent;
    private Image _ImaGuanKa;
    private Text _TexGuanKa;
    private Transform _ImaGuanKaXingXingParent;
    public Sprite _SpriteLiangXingXing;                                                            //亮星星
    public Sprite _SpriteAnXingXing;                                                               //暗星星

    /// <summary>
    /// ---------选关控制器部分--------------
    /// </summary> 
    private Transform _SelectiveClearanceController;

    private Text _TexGuanKaType;                                                                   //关卡名称

    private ToggleGroup _GuankaGroup;
    private Toggle _ToggleGuanKa1;
    private Toggle _ToggleGuanKa2;
    private Toggle _ToggleGuanKa3;
    private Toggle _ToggleGuanKa4;

    private Button _ButStartRush;                                                                  //开始挑战
    /// <summary>
    /// Set in EnterNext1 for each round and compared with the typed number.
    /// </summary>
    private int _NowResult;                                                                          //当前物品的长度答案
    /// <summary>
    /// True from a correct answer until the next round starts; while it is set, the input frame
    /// will not open the keypad.
    /// </summary>
    private bool isComplete;                                                                           //完成一小关标志
    /// <summary>
    /// Runs 1 to 5 during play; reaching 6 ends the level, and the count is then reset to 0.
    /// </summary>
    private int CurrentArriveCount = 0;                                                                //当前到达几小关
    private int _CheckpointType;                                                                     //当前进入的大关卡
    /// <summary>
    /// 0 means no background music is playing; otherwise it holds the id returned by PlaySound,
    /// which ExitGame uses to stop the music.
    /// </summary>
    private int _BGSourceId;                                                                         //游戏背景Id


    /// <summary>
    /// The three lists are consumed in step. EnterNext1 removes the drawn index from each list it
    /// uses, so no picture repeats within a level, and each level needs at least five entries.
    /// </summary>
    private List<Sprite> _MeasureSpriteList = new List<Sprite>();                                   //当前大关卡测量物品图片集合
    private List<string> _MeasureNameList = new List<string>();                                     //测量物品的文本名称集合
    private List<int> _MeasureLengthList = new List<int>();                                         //当前大关卡测量物品长度集合

    private bool IsOneIniti = true;                                                                 //是否是选关后的第一次初始化

    /// <summary>
    /// Finds every part of the panel by child name, so the prefab hierarchy must keep these names.
    /// The keypad and its closing overlay start hidden.
    /// </summary>
    private void Awake()
    {
        _GameBg = transform.Find("GameBg");
        _GameControl = transform.Find("GameControl");
        _GuDing = _GameControl.Find("GuDing");
        _ImaGuDingChiZi = _GuDing.Find("ImaGuDingChiZi").GetComponent<Image>();
        _ImaGuDingMeasure = _GuDing.Find("ImaGuDingMeasure").GetComponent<Image>();
        _Dynamic = _GameControl.Find("Dynamic");
        _ImaDynamicMeasure = _Dynamic.Find("ImaDynamicMeasure").GetComponent<Image>();
        _ImaDynamicChiZi = _Dynamic.Find("ImaDynamicChiZi").GetComponent<Image>();
        _TransverseMeasurePoint = _Dynamic.Find("TransverseMeasurePoint");
        _VerticalMeasurePoint = _Dynamic.Find("VerticalMeasurePoint");
        _TransverseChiZiPoint = _Dynamic.Find("TransverseChiZiPoint");
        _VerticalChiZiPoint = _Dynamic.Find("VerticalChiZiPoint");
        _TexTips = _GameControl.Find("TexTips").GetComponent<Text>();
        _ImaCloseInputKeyboard = _GameControl.Find("ImaCloseInputKeyboard").GetComponent<Button>();
        _ImaInputFrameBg = _GameControl.Find("ImaInputFrameBg").GetComponent<Image>();
        _TexInputFrame = _ImaInputFrameBg.transform.Find("TexInputFrame").GetComponent<Text>();
        _ButInputFrame = _ImaInputFrameBg.transform.Find("TexInputFrame").GetComponent<Button>();
        _InputKeyboard = _ImaInputFrameBg.transform.Find("InputKeyboard");
        _InputKeyboard.gameObject.SetActive(false);
        _ImaCloseInputKeyboard.gameObject.SetActive(false);
        _ImaBg = _InputKeyboard.transform.Find("ImaBg").GetComponent<Image>();
        _SelectiveClearanceController = transform.Find("SelectiveClearanceController");
        _TexGuanKaType = _SelectiveClearanceController.Find("TexGuanKaType").GetComponent<Text>();
        _GuankaGroup = _SelectiveClearanceController.Find("GuankaGroup").GetComponent<ToggleGroup>();
        _ToggleGuanKa1 = _GuankaGroup.transform.Find("ToggleGuanKa1").GetComponent<Toggle>();
        _ToggleGuanKa2 = _GuankaGroup.transform.Find("ToggleGuanKa2").GetComponent<Toggle>();
        _ToggleGuanKa3 = _GuankaGroup.transform.Find("ToggleGuanKa3").GetComponent<Toggle>();
        _ToggleGuanKa4 = _GuankaGroup.transform.Find("ToggleGuanKa4").GetComponent<Toggle>();
        _ButStartRush = _SelectiveClearanceController.Find("ButStartRush").GetComponent<Button>();
        _GameCommunal = transform.Find("GameCommunal");
        _XingXingParent = _GameCommunal.transform.Find("XingXingParent");
        _ImaXingXing = _XingXingParent.transform.Find("ImaXingXing").GetComponent<Image>();
        // The row's y is read from the template, so stars reset later share its height.
        _XingXingStartY = _ImaXingXing.transform.localPosition.y;
        _ImaCuoWuPoint = _GameCommunal.transform.Find("ImaCuoWuPoint");
        _GuanKaParent = _GameCommunal.transform.Find("GuanKaParent");
        _ImaGuanKa = _GuanKaParent.transform.Find("ImaGuanKa").GetComponent<Image>();
        _TexGuanKa = _ImaGuanKa.transform.Find("TexGuanKa").GetComponent<Text>();
        _ImaGuanKaXingXingParent = _GuanKaParent.transform.Find("ImaGuanKaXingXingParent");

        //在进行设置前必须先赋值到集合中去
        _ImaXingXing.gameObject.SetActive(true);
        _XingXingList.Add(_ImaXingXing);
        // Four clones plus the template give five stars, one per round.
        for (int i = 0; i < 4; i++)
        {
            Image obj = GameObject.Instantiate(_ImaXingXing, _XingXingParent.transform);
            _XingXingList.Add(obj);
        }

        //开始挑战
        AddButtonClickListener(_ButStartRush, () =>
        {
            // Starts whichever level toggle is on; if none is on, nothing happens.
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
        });
        //关卡一
        AddToggleClickListener(_ToggleGuanKa1, (P) =>
        {
            // Only a toggle being switched on starts a level. The toggle switched off in the same
            // group reports false and is ignored, so one selection starts one level.
            if (P) EnterInitiCheckpoint(1);
        });
        //关卡二
        AddToggleClickListener(_ToggleGuanKa2, (P) =>
        {
            if (P) EnterInitiCheckpoint(2);
        });
        //关卡三
        AddToggleClickListener(_ToggleGuanKa3, (P) =>
        {
            if (P) EnterInitiCheckpoint(3);
        });
        //关卡四
        AddToggleClickListener(_ToggleGuanKa4, (P) =>
        {
            if (P) EnterInitiCheckpoint(4);
        });


        //打开输入数字键盘
        AddButtonClickListener(_ButInputFrame, () =>
        {
            // After a correct answer the keypad stays shut until EnterNext clears the flag.
            if (isComplete) return;
            // The frame is emptied and OK is disabled, so an empty answer cannot be confirmed from
            // the keypad.
            _TexInputFrame.text = "";
            _ImaNumOK.sprite = _NullResultSprite;
            _ButNumOK.enabled = false;
            _ImaCloseInputKeyboard.gameObject.SetActive(true);
            _InputKeyboard.gameObject.SetActive(true);
        });
        //关闭输入数字键盘
        AddButtonClickListener(_ImaCloseInputKeyboard, () =>
        {
            // Tapping the overlay outside the keypad submits whatever was typed; an empty frame
            // just shows the placeholder again.
            VerificationResult(_TexInputFrame.text);
        });
        //添加键盘输入按下事件
        for (int i = 0; i < _ImaBg.transform.childCount; i++)
        {
            Button but = _ImaBg.transform.GetChild(i).GetChild(0).GetComponent<Button>();
            if (but.name == "ButNumOK")
            {
                _ImaNumOK = but.GetComponent<Image>();
                _ButNumOK = but;
            }
            AddButtonClickListener(but, () =>
            {
                Text tempText;
                // Keys carrying a Text component append their text; the other keys are handled by
                // name.
                if ((tempText = but.GetComponent<Text>()) == null)
                {
                    if (but.name == "ButNumClear")
                    {
                        if (_TexInputFrame.text.Length > 0)
                        {
                            // Drops the last character. Once the frame is empty, OK gets the
                            // empty-result sprite and is disabled.
                            _TexInputFrame.text = _TexInputFrame.text.Remove(_TexInputFrame.text.Length - 1);
                        }
                        if (_TexInputFrame.text.Length <= 0)
                        {
                            _ImaNumOK.sprite = _NullResultSprite;
                            _ButNumOK.enabled = false;
                        }
                    }
                    else if (but.name == "ButNumOK")
                    {
                        VerificationResult(_TexInputFrame.text);
                    }
                }
                else
                {
                    // Caps input at two characters. For example, pressing 1 and then 2 gives "12",
                    // and a third key press is ignored.
                    if (_TexInputFrame.text.Length < 2)
                    {
                        _TexInputFrame.text += tempText.text;
                        _ImaNumOK.sprite = _NoNullResultSprite;
                        _ButNumOK.enabled = true;
                    }
                }
            });
        }
    }

    /// <summary>
    /// 验证结果
    /// </summary>
    /// <param name="inputResult"></param>
    private void VerificationResult(string inputResult)
    {
        // Hides the keypad first, so confirming with OK and tapping the overlay both leave the
        // same state.
        _InputKeyboard.gameObject.SetActive(false);
        _ImaCloseInputKeyboard.gameObject.SetActive(false);
        if (!string.IsNullOrEmpty(inputResult))
        {

            int playerResult = int.Parse(inputResult);
            // An equal number marks the round done and schedules the next round.
            if (_NowResult == playerResult)
            {
                isComplete = true;
                // Waits three seconds: the star flies to its slot in 2.5 s, and then the next
                // round starts.
                StartCoroutine(WaitEnterNext(3));
            }
            else
            {
                MonoSingleton<TtsDemo>.Instance.OnClickSynthesisButton("很遗憾，你答错了");
                MonoSingleton<TestGirl>.Instance.OnPlayAnimation("伤心");
                _ImaInputFrameBg.sprite = _CuoWuShuRuKuangBg;
                // Shakes the frame 10 units right and back over 0.2 s (two yoyo loops of 0.1 s),
                // ending where it began. The completion callback then restores the normal
                // background and the placeholder.
                _ImaInputFrameBg.transform.DOLocalMoveX(_ImaInputFrameBg.transform.localPosition.x + 10, 0.1f).SetLoops(2, LoopType.Yoyo).onComplete =
                    () =>
                    {                        
                        _ImaInputFrameBg.sprite = _ShuRuKuangBg;
                        _TexInputFrame.text = "？";
                    };
            }
        }
        else
        {
            _TexInputFrame.text = "？";
        }
    }
    /// <summary>
    /// 等一下进入下一小关
    /// </summary>
    /// <param name="WaitTime"></param>
    /// <returns></returns>
    private IEnumerator WaitEnterNext(float WaitTime)
    {
        // CurrentArriveCount is 1 to 5 here. In round 3, for example, star index 2 lights up and
        // moves into child 2 of the level-star holder, so the holder needs one child per round.
        Image obj = _XingXingList[CurrentArriveCount - 1];
        obj.sprite = _SpriteLiangXingXing;
        obj.transform.SetParent(_ImaGuanKaXingXingParent.transform.GetChild(CurrentArriveCount - 1));
        // Moves the star to the centre of its slot, finishing half a second before the wait ends.
        obj.transform.DOLocalMove(Vector3.zero, WaitTime - 0.5f);
        MonoSingleton<TtsDemo>.Instance.OnClickSynthesisButton("好棒，答对了");
        MonoSingleton<TestGirl>.Instance.OnPlayAnimation("得意");
        SoundController.GetSoundManagement.PlaySound(SoundType.StarAdditionSound);
        yield return new WaitForSeconds(WaitTime);
        // If this was round five, this call ends the level instead of starting a new round.
        EnterNext();
    }


    /// <summary>
    /// 进入初始化大关
    /// </summary>
    /// <param name="checkpointType"></param>
    private void EnterInitiCheckpoint(int checkpointType)
    {
        // Clears leftovers from a previous or abandoned level, so the lists are rebuilt fresh.
        _MeasureSpriteList.Clear();
        _MeasureNameList.Clear();
        _MeasureLengthList.Clear();
        CurrentArriveCount = 0;
        _CheckpointType = checkpointType;
        Debug.LogError("进入的关卡" + checkpointType);
        // Levels 1 and 2 load the same item set, including names. Levels 3 and 4 load only
        // pictures and lengths, because EnterNext1 gives them fixed prompts and never reads the
        // name list.
        if (checkpointType == 1)
        {
            _MeasureSpriteList.AddRange(OneTwoMeasure);
            _MeasureNameList.AddRange(OneTwoName);
            _MeasureLengthList.AddRange(OneTwoMeasureLength);
        }
        else if (checkpointType == 2)
        {
            _MeasureSpriteList.AddRange(OneTwoMeasure);
            _MeasureNameList.AddRange(OneTwoName);
            _MeasureLengthList.AddRange(OneTwoMeasureLength);
        }
        else if (checkpointType == 3)
        {
            _MeasureSpriteList.AddRange(ThreeSprite);
            
            _MeasureLengthList.AddRange(ThreeMeasureLength);

        }
        else if (checkpointType == 4)
        {
            _MeasureSpriteList.AddRange(FourSprite);
            _MeasureLengthList.AddRange(FourMeasureLength);
        }
        // Starts looping music only if none is playing, so switching levels does not stack tracks.
        if (_BGSourceId == 0)
        {
            _BGSourceId = SoundController.GetSoundManagement.PlaySound(SoundType.BgSound, true);
        }
        SetGameControlShowOrHide(true);
        _SelectiveClearanceController.gameObject.SetActive(false);
        _ImaCloseInputKeyboard.gameObject.SetActive(false);
        _InputKeyboard.gameObject.SetActive(false);
        // Stars and the round label are reset before EnterNext raises the count from 0 to 1 and
        // shows round 1.
        InitiGameCommunal();
        EnterNext();
        for (int i = 0; i < _MeasureLengthList.Count; i++)
        {
            Debug.LogError("现在的长度分别===========" + _MeasureLengthList[i]);
        }
    }

    /// <summary>
    /// 显示选关界面
    /// </summary>
    public void ShowSelectiveClearance()
    {        
        Initi();
    }
    /// <summary>
    /// 退出游戏
    /// </summary>
    public void ExitGame()
    {
        // Stopping the music and zeroing the id lets the next level start it again.
        // StopAllCoroutines cancels a pending WaitEnterNext, so no round starts after exit.
        SoundController.GetSoundManagement.StopPlay(_BGSourceId);
        _BGSourceId = 0;
        StopAllCoroutines();
        // Kills tweens whose target is the panel's own transform.
        transform.DOKill();
    }


    /// <summary>
    /// 显示选关界面时的默认开发
    /// </summary>
    private void Initi()
    {
        _SelectiveClearanceController.gameObject.SetActive(true);
        // Selects level 1 without firing its listener, which would otherwise start level 1 as soon
        // as the menu appears.
        _ToggleGuanKa1.SetIsOnWithoutNotify(true);
        SetGameControlShowOrHide(false);
    }

    /// <summary>
    /// 设置开启或关闭游戏界面
    /// </summary>
    /// <param name="IsShow"></param>
    private void SetGameControlShowOrHide(bool IsShow)
    {
        _GameBg.gameObject.SetActive(IsShow);
        _GameCommunal.gameObject.SetActive(IsShow);
        _GameControl.gameObject.SetActive(IsShow);
    }


    /// <summary>
    /// 初始化公共相关
    /// </summary>
    private void InitiGameCommunal()
    {
        for (int i = 0; i < _XingXingList.Count; i++)
        {
            _XingXingList[i].sprite = _SpriteAnXingXing;
            // Stars that WaitEnterNext moved into level slots are dimmed and returned to the row
            // here.
            _XingXingList[i].transform.SetParent(_XingXingParent);
            // Puts each star back in the row at x = start + i*22, at the row's y.
            _XingXingList[i].transform.localPosition = new Vector3(_XingXingStartX + i * 22, _XingXingStartY, 0);
        }       
        _TexGuanKa.text = "1/5";
    }

    private void EnterNext()
    {
        isComplete = false;
        _TexInputFrame.text = "？";
        // Rounds are 1-based. The first call after choosing a level goes from 0 to 1, and the call
        // after round 5 goes to 6 and ends the level.
        CurrentArriveCount++;
        if (CurrentArriveCount <= 5)
        {
            _TexGuanKa.text = CurrentArriveCount + "/5";
            EnterNext1();
        }
        else
        {
            //完成了当前小关卡全部
            SoundController.GetSoundManagement.PlaySound(SoundType.VictorySound);
            // Hides the game and shows the level menu again; the reset count makes the next level
            // start at round 1.
            SetGameControlShowOrHide(false);
            _SelectiveClearanceController.gameObject.SetActive(true);
            CurrentArriveCount = 0;
            Debug.LogError("完成当前关卡全部");
        }
    }

    private void EnterNext1()
    {
        if (IsOneIniti)
        {
            IsOneIniti = false;
        }
        // The integer Random.Range excludes its upper bound. With 5 items left it picks 0 to 4,
        // and with 1 left it picks 0.
        int rangeIndex = UnityEngine.Random.Range(0, _MeasureSpriteList.Count);
        _NowResult = _MeasureLengthList[rangeIndex];
        Debug.LogError("长度=========="+ _NowResult+ "集合所剩长度=============="+ _MeasureSpriteList.Count);
        Sprite mSprite = _MeasureSpriteList[rangeIndex];
        _MeasureLengthList.RemoveAt(rangeIndex);
        _MeasureSpriteList.RemoveAt(rangeIndex);
        // Levels 1 and 2 show the item beside a fixed ruler, with its name in the prompt. Levels 3
        // and 4 show a draggable ruler, horizontal for level 3 and vertical for level 4, at preset
        // points.
        if (_CheckpointType == 1 || _CheckpointType == 2)
        {
            //设置为固定测量
            _GuDing.gameObject.SetActive(true);
            _Dynamic.gameObject.SetActive(false);
            subjectStr = "下面" + _MeasureNameList[rangeIndex] + "多长？";
            // The name is removed after use, so the name list stays aligned with the other two
            // lists.
            _MeasureNameList.RemoveAt(rangeIndex);
            _TexTips.text = subjectStr;
            _ImaGuDingMeasure.sprite = mSprite;
            // Sizes the image to its sprite, so each item is drawn at its own pixel size.
            _ImaGuDingMeasure.SetNativeSize();

        }
        else if (_CheckpointType == 3)
        {
            //开启拖拽测量
            _GuDing.gameObject.SetActive(false);
            _Dynamic.gameObject.SetActive(true);
            subjectStr = "请拖动尺子测量胶带多长？";
            _TexTips.text = subjectStr;
            _ImaDynamicMeasure.sprite = mSprite;
            _ImaDynamicMeasure.SetNativeSize();
            // The item and the ruler are moved back to their preset points each round, undoing
            // wherever the ruler was dragged before.
            _ImaDynamicMeasure.transform.localPosition = _TransverseMeasurePoint.transform.localPosition;
            _ImaDynamicChiZi.sprite = _HengChiZi;
            _ImaDynamicChiZi.SetNativeSize();
            _ImaDynamicChiZi.transform.localPosition = _TransverseChiZiPoint.transform.localPosition;
        }
        else if (_CheckpointType == 4)
        {
            //开启拖拽测量
            _GuDing.gameObject.SetActive(false);
            _Dynamic.gameObject.SetActive(true);
            subjectStr = "请拖动尺子测量圆柱多长？";
            _TexTips.text = subjectStr;
            _ImaDynamicMeasure.sprite = mSprite;
            _ImaDynamicMeasure.SetNativeSize();
            _ImaDynamicMeasure.transform.localPosition = _VerticalMeasurePoint.transform.localPosition;
            _ImaDynamicChiZi.sprite = _ShuChiZi;
            _ImaDynamicChiZi.SetNativeSize();
            _ImaDynamicChiZi.transform.localPosition = _VerticalChiZiPoint.transform.localPosition;
        }
        // Every level ends a round setup by sending the prompt to the speech component and
        // triggering a named animation.
        MonoSingleton<TtsDemo>.Instance.OnClickSynthesisButton(subjectStr);
        MonoSingleton<TestGirl>.Instance.OnPlayAnimation("指黑板");
    }
}
