/*
 * Runs a number-pattern game. A level picker with six toggles starts a level, and each round lays
 * out five numbered items whose values rise by a step set by the level. One of the first four
 * items becomes a question mark, and its value goes to patternPanelMake.CreateMake.
 * EnterNextObject advances past a solved round: it lights a star, animates and clears the row,
 * then builds the next round until five rounds are done, and then returns to the picker. A round
 * is built by RandomCabinet, SetSubject, five CreateSubject calls, CreateQuestion and then
 * CreateLaw, in that order, because each step reads state the one before it set.
 */
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using System;
using UnityCore;
using CqCore;

public class PatternPanel : BaseItem
{
    #region 游戏通用
    //游戏通用界面
    private Transform _GameCommunal;

    //游戏通用之上面的staff图
    private Transform _XingXingParent;
    private Image _ImaXingXing;
    private List<Image> _XingXingList = new List<Image>();
    /// <summary>
    /// Cached in Awake from the template star's local y, so every star reset puts the stars back on
    /// the row they started in.
    /// </summary>
    private float _XingXingStartY;
    /// <summary>
    /// Public, so it is serialized and can be tuned; InitiGameCommunal uses it as the x of star 0.
    /// </summary>
    public float _XingXingStartX = -303.5f;

    //游戏通用之动态星星
    public Sprite _SpriteAnXingXing;
    public Sprite _SpriteLiangXingXing;

    //游戏通用之错误标志
    private Transform _ImaCuoWuPoint;

    //游戏通用之关卡Parent
    private Transform _GuanKaParent;

    //游戏通用之关卡ImagGuanKa
    private Image _ImaGuanKa;

    //游戏通用之关卡领取星星个数
    private Text _TexGuanKa;

    //游戏通用之关卡星星Parent
    private Transform _ImaGuanKaXingXingParent;
    #endregion
    #region 选关控制器
    //选关控制器
    private Transform _SelectiveClearanceController;
    //关卡类型
    private Text _TexGuanKaType;
    //关卡组
    private ToggleGroup _GuankaGroup;
    //关卡1
    private Toggle _ToggleGuanKa1;
    //关卡2
    private Toggle _ToggleGuanKa2;
    //关卡3
    private Toggle _ToggleGuanKa3;
    //关卡4
    private Toggle _ToggleGuanKa4;
    //关卡5
    private Toggle _ToggleGuanKa5;
    //关卡6
    private Toggle _ToggleGuanKa6;
    //开始闯关
    private Button _ButStartRush;
    #endregion
    #region 参数配置
    /// <summary>
    /// Horizontal step between the five round items. It is read once in Awake into
    /// temp_TopSpawnPos, so changing it after Awake does not move items.
    /// </summary>
    [SerializeField, TextBox("Top图片间隔", false)] private int temp_TopSpawnInterval = 150;
    /// <summary>
    /// Width and, on the next line, height of the BoxCollider2D that CreateQuestion adds to the
    /// question item.
    /// </summary>
    [SerializeField, TextBox("BoxColliderSize的X值", false)] private int temp_BoxColliderSizeX = 100;
    [SerializeField, TextBox("BoxColliderSize的Y值", false)] private int temp_BoxColliderSizeY = 100;
    #endregion
    #region 键和值
    /// <summary>
    /// Sprite names to pick from when the shuffled item prefab is item1; the chosen name fills the
    /// Pattern_{name}.png path in CreateSubject.
    /// </summary>
    List<string> name1 = new List<string>()
    {
        "粉红旗",
        "红旗",
        "蓝旗",
        "绿旗"
    };
    /// <summary>
    /// Same role as name1, for rounds whose prefab is item5.
    /// </summary>
    List<string> name2 = new List<string>()
    {
        "红娃",
        "黄娃",
        "绿娃",
    };
    string temp_Name = "";
    /// <summary>
    /// Shuffled each round; the first entry names the sprite shown on obj_TopCabinet.
    /// </summary>
    List<string> Cabinet = new List<string>() { "粉红色柜子", "绿色柜子" };
    #endregion
    [SerializeField] private Transform obj_BG;
    [SerializeField] private Transform obj_Game;
    [SerializeField] private PatternPanelMake patternPanelMake;
    /// <summary>
    /// Item prefabs, shuffled each round. Element 0 is both the template whose text CreateSubject
    /// edits and the object it clones.
    /// </summary>
    [SerializeField] private GameObject[] list_ItemObj;
    [SerializeField] private GameObject obj_TopCabinet;
    [SerializeField] private GameObject obj_TopSpawnPoint;
    [SerializeField] private GameObject obj_TopItemParent;

    /// <summary>
    /// Base scale of a round's first item; the other four get 0.1, 0.2, 0.3 and 0.4 more, so a base
    /// of 1 gives 1.0 up to 1.4.
    /// </summary>
    private float temp_Scale = 1;
    /// <summary>
    /// One spacing step, (temp_TopSpawnInterval, 0, 0); item k is placed k steps right of the spawn
    /// point, so with 150 the third item (k = 2) is 300 to the right.
    /// </summary>
    private Vector3 temp_TopSpawnPos;

    /// <summary>
    /// The current round's five items in creation order. CreateQuestion picks index 0 to 3 from it,
    /// so it must be emptied between rounds.
    /// </summary>
    public List<GameObject> list_TargetNumber;
    /// <summary>
    /// Number hidden on the question item. CreateLaw may lower it by up to 2 before passing it on,
    /// while temp_TargetNumber keeps the unaltered value.
    /// </summary>
    int txt_TargetNumber;
    /// <summary>
    /// Holds the same objects as list_TargetNumber and is used by EnterNextObject to destroy the
    /// round's items.
    /// </summary>
    public List<GameObject> list_ClearAll;
    public List<float> list;

    public bool isComplete = false;
    #region 参数
    /// <summary>
    /// Level of the running game, 1 to 6. EnterInitiCheckpoint sets it, and EnterNextObject reads
    /// it to build the next round of the same level.
    /// </summary>
    int temp_RecordLevel;
    /// <summary>
    /// Rounds solved in the current level; reaching 5 ends the level.
    /// </summary>
    int completeCount;
    int _CheckpointType = 0;
    /// <summary>
    /// Handle of the looping background sound. 0 means none is playing, which lets
    /// EnterInitiCheckpoint start it and lets ExitGame reset it.
    /// </summary>
    int _BGSourceId;
    #endregion
    public GameObject temp_Item;
    /// <summary>
    /// Y scale of the question item, passed on to CreateMake.
    /// </summary>
    float temp_TargetScale;
    int temp_TargetNumber;
    /// <summary>
    /// Looks up the picker and HUD children by name, so the hierarchy names must match. It then
    /// builds the stars, wires the level controls and ends on the level picker.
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

        _ButStartRush = _SelectiveClearanceController.Find("ButStartRush").GetComponent<Button>();

        _GameCommunal = transform.Find("GameCommunal");

        _XingXingParent = _GameCommunal.transform.Find("XingXingParent");
        _ImaXingXing = _XingXingParent.transform.Find("ImaXingXing").GetComponent<Image>();
        _XingXingStartY = _ImaXingXing.transform.localPosition.y;

        _ImaCuoWuPoint = _GameCommunal.transform.Find("ImaCuoWuPoint");

        _GuanKaParent = _GameCommunal.transform.Find("GuanKaParent");
        _ImaGuanKa = _GuanKaParent.transform.Find("ImaGuanKa").GetComponent<Image>();
        _TexGuanKa = _ImaGuanKa.transform.Find("TexGuanKa").GetComponent<Text>();
        _ImaGuanKaXingXingParent = _GuanKaParent.transform.Find("ImaGuanKaXingXingParent");

        #region 游戏通用
        _ImaXingXing.gameObject.SetActive(true);
        _XingXingList.Add(_ImaXingXing);
        // The template plus four clones gives five stars, one per round of a level;
        // EnterNextObject indexes them by completeCount - 1.
        for (int i = 0; i < 4; i++)
        {
            Image pA = Instantiate(_ImaXingXing, _XingXingParent.transform);
            _XingXingList.Add(pA);
        }
        #endregion

        #region 选关控制器
        // Starts the first level, checked in order 1 to 6, whose toggle is on; if no toggle is on,
        // nothing happens.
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
        });
        // Turning a toggle on starts its level at once; turning it off does nothing.
        AddToggleClickListener(_ToggleGuanKa1, (P) =>
        {
            if (P) EnterInitiCheckpoint(1);
        });
        AddToggleClickListener(_ToggleGuanKa2, (P) =>
        {
            if (P) EnterInitiCheckpoint(2);
        });
        AddToggleClickListener(_ToggleGuanKa3, (P) =>
        {
            if (P) EnterInitiCheckpoint(3);
        });
        AddToggleClickListener(_ToggleGuanKa4, (P) =>
        {
            if (P) EnterInitiCheckpoint(4);
        });
        AddToggleClickListener(_ToggleGuanKa5, (P) =>
        {
            if (P) EnterInitiCheckpoint(5);
        });
        AddToggleClickListener(_ToggleGuanKa6, (P) =>
        {
            if (P) EnterInitiCheckpoint(6);
        });
        #endregion

        list_TargetNumber = new List<GameObject>();
        list_ClearAll = new List<GameObject>();

        list = new List<float>() { 1, 1.1f, 1.2f, 1.3f };
        temp_TopSpawnPos = new Vector3(temp_TopSpawnInterval, 0, 0);

        // Hides the game and HUD and shows the level picker, so the panel opens on level
        // selection.
        CloseStartGame();
    }
    // 游戏进入下一题
    public IEnumerator EnterNextObject(float WaitTime)
    {
        Debug.Log("___________进入协程________________");
        // Counted first so the star index and the x/5 text below include this answer: the first
        // solved round lights star 0 and shows 1/5.
        completeCount++;
        // Errors from voice, character animation and sound are swallowed, so the round still
        // advances if these services fail.
        try
        {
            MonoSingleton<TtsDemo>.Instance.OnClickSynthesisButton("好棒，答对了", 0);
            MonoSingleton<TestGirl>.Instance.OnPlayAnimation("得意");
            SoundController.GetSoundManagement.PlaySound(SoundType.StarAdditionSound, false, 1f);
        }
        catch (System.Exception)
        {
        }

        var temp_Image = _XingXingList[completeCount - 1];
        temp_Image.sprite = _SpriteLiangXingXing;
        // Reparents the lit star under the level's star slot with the same index, then slides it
        // to the slot's origin over WaitTime - 0.5 seconds.
        temp_Image.transform.SetParent(_ImaGuanKaXingXingParent.transform.GetChild(completeCount - 1));
        temp_Image.transform.DOLocalMove(Vector3.zero, WaitTime - 0.5f);
        _TexGuanKa.text = completeCount.ToString() + "/5";

        yield return new WaitForSeconds(0.5f);
        // Plays each item's tween in turn, 0.5 s apart; CreateSubject set each tween's start and
        // end 50 units apart in y.
        for (int i = 0; i < obj_TopItemParent.transform.childCount; i++)
        {
            obj_TopItemParent.transform.GetChild(i).GetComponent<CqTweenVector3>().Play();
            yield return new WaitForSeconds(0.5f);
        }

        // Pads the whole sequence to WaitTime plus the first 0.5 s. With WaitTime 3 and five
        // items, 0.5 + 2.5 s have passed, so this waits 0.5 s.
        yield return new WaitForSeconds(WaitTime - 0.5f * obj_TopItemParent.transform.childCount);
        // Destroys this round's items and empties both lists, so the next CreateQuestion indexes
        // only the new items.
        for (int i = 0; i < list_ClearAll.Count; i++)
        {
            Destroy(list_ClearAll[i]);
        }
        list_ClearAll.Clear();
        list_TargetNumber.Clear();

        // With fewer than five solved rounds, another round of the same level is built; otherwise
        // the count resets and the picker returns.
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
            }
            base.StopCoroutine(EnterNextObject(0));
        }
        else
        {
            Debug.Log("你很棒哦，恭喜你过关了");
            completeCount = 0;
            CloseStartGame();
            // ExitGame stops every coroutine on this component, this one included, so it comes
            // last.
            ExitGame();
        }
    }

    /// <summary>
    /// Resets the solved count, builds the first round of the chosen level, swaps to the game view,
    /// starts music if none is playing and resets the stars. A value outside 1 to 6 builds no round
    /// and leaves the picker shown, but still reaches the music and star reset.
    /// </summary>
    public void EnterInitiCheckpoint(int checkpointType)
    {
        completeCount = 0;
        _CheckpointType = checkpointType;
        Debug.Log("进入的关卡" + checkpointType);

        if (checkpointType == 1)
        {
            temp_RecordLevel = 1;
            NextSubject_1();
            OpenStartGame();
        }
        else if (checkpointType == 2)
        {
            temp_RecordLevel = 2;
            NextSubject_2();
            OpenStartGame();
        }
        else if (checkpointType == 3)
        {
            temp_RecordLevel = 3;
            NextSubject_3();
            OpenStartGame();
        }
        else if (checkpointType == 4)
        {
            temp_RecordLevel = 4;
            NextSubject_4();
            OpenStartGame();
        }
        else if (checkpointType == 5)
        {
            temp_RecordLevel = 5;
            NextSubject_5();
            OpenStartGame();
        }
        else if (checkpointType == 6)
        {
            temp_RecordLevel = 6;
            NextSubject_6();
            OpenStartGame();
        }
        // Re-entering a level while the music plays does not start a second loop.
        if (_BGSourceId == 0)
        {
            try
            {
                _BGSourceId = SoundController.GetSoundManagement.PlaySound(SoundType.BgSound, true, 1f);
            }
            catch (System.Exception)
            {
            }
        }
        // Runs after the round is built and returns stars that EnterNextObject moved into slots
        // back to the top bar.
        InitiGameCommunal();
    }
    /// <summary>
    /// Builds a level 1 round of five consecutive numbers, e.g. start 4 gives 4, 5, 6, 7, 8. Each
    /// item is one step right, 5 units higher and 0.1 larger than the one before.
    /// </summary>
    void NextSubject_1()
    {
        RandomCabinet();
        SetSubject();
        // Integer Random.Range excludes the upper bound, so the start is 1 to 9.
        int temp_TargetNum = UnityEngine.Random.Range(1, 10);
        CreateSubject(temp_TargetNum, temp_Scale, obj_TopSpawnPoint.transform.localPosition);
        CreateSubject(temp_TargetNum + 1, temp_Scale + 0.1f, obj_TopSpawnPoint.transform.localPosition + temp_TopSpawnPos + new Vector3(0, 5, 0));
        CreateSubject(temp_TargetNum + 2, temp_Scale + 0.2f, obj_TopSpawnPoint.transform.localPosition + 2 * temp_TopSpawnPos + new Vector3(0, 10, 0));
        CreateSubject(temp_TargetNum + 3, temp_Scale + 0.3f, obj_TopSpawnPoint.transform.localPosition + 3 * temp_TopSpawnPos + new Vector3(0, 15, 0));
        CreateSubject(temp_TargetNum + 4, temp_Scale + 0.4f, obj_TopSpawnPoint.transform.localPosition + 4 * temp_TopSpawnPos + new Vector3(0, 20, 0));
        CreateQuestion();
        CreateLaw();
    }
    // 游戏进入第二层关卡【0,2,4】
    void NextSubject_2()
    {
        RandomCabinet();
        SetSubject();
        // Step 2 from a start of 1 to 9, e.g. 3 gives 3, 5, 7, 9, 11.
        int temp_TargetNum = UnityEngine.Random.Range(1, 10);
        CreateSubject(temp_TargetNum, temp_Scale, obj_TopSpawnPoint.transform.localPosition);
        CreateSubject(temp_TargetNum + 2, temp_Scale + 0.1f, obj_TopSpawnPoint.transform.localPosition + temp_TopSpawnPos + new Vector3(0, 5, 0));
        CreateSubject(temp_TargetNum + 4, temp_Scale + 0.2f, obj_TopSpawnPoint.transform.localPosition + 2 * temp_TopSpawnPos + new Vector3(0, 10, 0));
        CreateSubject(temp_TargetNum + 6, temp_Scale + 0.3f, obj_TopSpawnPoint.transform.localPosition + 3 * temp_TopSpawnPos + new Vector3(0, 15, 0));
        CreateSubject(temp_TargetNum + 8, temp_Scale + 0.4f, obj_TopSpawnPoint.transform.localPosition + 4 * temp_TopSpawnPos + new Vector3(0, 20, 0));
        CreateQuestion();
        CreateLaw();
    }
    // 游戏进入第三层关卡【0,3,6,9】
    void NextSubject_3()
    {
        RandomCabinet();
        SetSubject();
        // Step 3; the largest start, 9, gives a last value of 9 + 12 = 21.
        int temp_TargetNum = UnityEngine.Random.Range(1, 10);
        CreateSubject(temp_TargetNum, temp_Scale, obj_TopSpawnPoint.transform.localPosition);
        CreateSubject(temp_TargetNum + 3, temp_Scale + 0.1f, obj_TopSpawnPoint.transform.localPosition + temp_TopSpawnPos + new Vector3(0, 5, 0));
        CreateSubject(temp_TargetNum + 6, temp_Scale + 0.2f, obj_TopSpawnPoint.transform.localPosition + 2 * temp_TopSpawnPos + new Vector3(0, 10, 0));
        CreateSubject(temp_TargetNum + 9, temp_Scale + 0.3f, obj_TopSpawnPoint.transform.localPosition + 3 * temp_TopSpawnPos + new Vector3(0, 15, 0));
        CreateSubject(temp_TargetNum + 12, temp_Scale + 0.4f, obj_TopSpawnPoint.transform.localPosition + 4 * temp_TopSpawnPos + new Vector3(0, 20, 0));
        CreateQuestion();
        CreateLaw();
    }
    // 游戏进入第四层关卡【10,12,14】
    void NextSubject_4()
    {
        RandomCabinet();
        SetSubject();
        // Start 10 to 19 with step 2, e.g. 15 gives 15, 17, 19, 21, 23.
        int temp_TargetNum = UnityEngine.Random.Range(10, 20);
        CreateSubject(temp_TargetNum, temp_Scale, obj_TopSpawnPoint.transform.localPosition);
        CreateSubject(temp_TargetNum + 2, temp_Scale + 0.1f, obj_TopSpawnPoint.transform.localPosition + temp_TopSpawnPos + new Vector3(0, 5, 0));
        CreateSubject(temp_TargetNum + 4, temp_Scale + 0.2f, obj_TopSpawnPoint.transform.localPosition + 2 * temp_TopSpawnPos + new Vector3(0, 10, 0));
        CreateSubject(temp_TargetNum + 6, temp_Scale + 0.3f, obj_TopSpawnPoint.transform.localPosition + 3 * temp_TopSpawnPos + new Vector3(0, 15, 0));
        CreateSubject(temp_TargetNum + 8, temp_Scale + 0.4f, obj_TopSpawnPoint.transform.localPosition + 4 * temp_TopSpawnPos + new Vector3(0, 20, 0));
        CreateQuestion();
        CreateLaw();
    }
    //游戏进入第五层关卡【20,25,30,35,40】
    void NextSubject_5()
    {
        RandomCabinet();
        SetSubject();
        // Start 20 to 29 with step 5, e.g. 22 gives 22, 27, 32, 37, 42.
        int temp_TargetNum = UnityEngine.Random.Range(20, 30);
        CreateSubject(temp_TargetNum, temp_Scale, obj_TopSpawnPoint.transform.localPosition);
        CreateSubject(temp_TargetNum + 5, temp_Scale + 0.1f, obj_TopSpawnPoint.transform.localPosition + temp_TopSpawnPos + new Vector3(0, 5, 0));
        CreateSubject(temp_TargetNum + 10, temp_Scale + 0.2f, obj_TopSpawnPoint.transform.localPosition + 2 * temp_TopSpawnPos + new Vector3(0, 10, 0));
        CreateSubject(temp_TargetNum + 15, temp_Scale + 0.3f, obj_TopSpawnPoint.transform.localPosition + 3 * temp_TopSpawnPos + new Vector3(0, 15, 0));
        CreateSubject(temp_TargetNum + 20, temp_Scale + 0.4f, obj_TopSpawnPoint.transform.localPosition + 4 * temp_TopSpawnPos + new Vector3(0, 20, 0));
        CreateQuestion();
        CreateLaw();
    }
    //游戏进入第六层关卡【30,36,42,48,54】
    void NextSubject_6()
    {
        RandomCabinet();
        SetSubject();
        // Start 30 to 39 with step 6, e.g. 39 gives 39 up to 63.
        int temp_TargetNum = UnityEngine.Random.Range(30, 40);
        CreateSubject(temp_TargetNum, temp_Scale, obj_TopSpawnPoint.transform.localPosition);
        CreateSubject(temp_TargetNum + 6, temp_Scale + 0.1f, obj_TopSpawnPoint.transform.localPosition + temp_TopSpawnPos + new Vector3(0, 5, 0));
        CreateSubject(temp_TargetNum + 12, temp_Scale + 0.2f, obj_TopSpawnPoint.transform.localPosition + 2 * temp_TopSpawnPos + new Vector3(0, 10, 0));
        CreateSubject(temp_TargetNum + 18, temp_Scale + 0.3f, obj_TopSpawnPoint.transform.localPosition + 3 * temp_TopSpawnPos + new Vector3(0, 15, 0));
        CreateSubject(temp_TargetNum + 24, temp_Scale + 0.4f, obj_TopSpawnPoint.transform.localPosition + 4 * temp_TopSpawnPos + new Vector3(0, 20, 0));
        CreateQuestion();
        CreateLaw();
    }
    //随机柜子
    void RandomCabinet()
    {
        RandomUtil.RandomShuffle(Cabinet);
        // After the shuffle, the first entry selects the cabinet sprite.
        ChangeImageSprite(string.Format("Assets/GameData/UGUI/MiniGame/AllDynamics/Pattern_{0}.png", Cabinet[0]), obj_TopCabinet.GetComponent<Image>());
    }
    //随机得到每个轮回题目的图片
    void SetSubject()
    {
        // After the shuffle, element 0 is the item prefab that every CreateSubject call this round
        // clones. Only item1 and item5 pick a new sprite name; any other prefab keeps temp_Item
        // and temp_Name from the previous round.
        RandomUtil.RandomShuffle(list_ItemObj);
        if (list_ItemObj[0].name == "item1")
        {
            temp_Item = list_ItemObj[0];
            RandomUtil.RandomShuffle(name1);
            temp_Name = name1[0];
        }
        else if (list_ItemObj[0].name == "item5")
        {
            temp_Item = list_ItemObj[0];
            RandomUtil.RandomShuffle(name2);
            temp_Name = name2[0];
        }
    }
    //创建问题
    void CreateQuestion()
    {
        // The integer range is 0 to 3, so the question is never the fifth item; list_TargetNumber
        // must already hold this round's items.
        int temp_Index = UnityEngine.Random.Range(0, 4);
        GameObject temp_Target = list_TargetNumber[temp_Index];
        // Reads the answer back from the item's text child, which CreateSubject filled.
        txt_TargetNumber = int.Parse(temp_Target.transform.GetChild(0).GetComponent<Text>().text);
        temp_TargetNumber = txt_TargetNumber;
        temp_TargetScale = temp_Target.transform.localScale.y;
        BoxCollider2D temp_Box = temp_Target.AddComponent<BoxCollider2D>();
        temp_Box.size = new Vector2(temp_BoxColliderSizeX, temp_BoxColliderSizeY);
        ChangeImageSprite("Assets/GameData/UGUI/MiniGame/AllDynamics/Pattern_问号.png", temp_Target.GetComponent<Image>());
        // Hides the number so only the question-mark sprite shows.
        temp_Target.transform.GetChild(0).gameObject.SetActive(false);
    }
    //创建规律
    void CreateLaw()
    {
        // Passes the real answer (temp_TargetNumber) and a value up to 2 below it
        // (txt_TargetNumber), never below 1: 1 stays 1, 2 becomes 2 or 1, and 7 becomes 7, 6 or 5.
        if (txt_TargetNumber == 1)
        {
            patternPanelMake.CreateMake(temp_TargetNumber, txt_TargetNumber, temp_TargetScale, temp_TopSpawnPos, temp_Name);
        }
        else if (txt_TargetNumber == 2)
        {
            int temp_Random = UnityEngine.Random.Range(0, 2);
            txt_TargetNumber -= temp_Random;
            patternPanelMake.CreateMake(temp_TargetNumber, txt_TargetNumber, temp_TargetScale, temp_TopSpawnPos, temp_Name);
        }
        else if (txt_TargetNumber >= 3)
        {
            int temp_Random = UnityEngine.Random.Range(0, 3);
            txt_TargetNumber -= temp_Random;
            patternPanelMake.CreateMake(temp_TargetNumber, txt_TargetNumber, temp_TargetScale, temp_TopSpawnPos, temp_Name);
        }
    }
    //生成主图片
    void CreateSubject(int num, float temp_Scale, Vector3 pos)
    {
        // The number is written into the prefab's text before cloning, so the clone carries it,
        // and the prefab keeps the last number written.
        list_ItemObj[0].transform.GetChild(0).GetComponent<Text>().text = num.ToString();
        GameObject temp_TopTarget = Instantiate(list_ItemObj[0], obj_TopItemParent.transform);
        temp_TopTarget.transform.localPosition = pos;
        temp_TopTarget.transform.localScale = new Vector3(temp_Scale, temp_Scale, 0);
        temp_TopTarget.SetActive(true);

        CqTweenVector3 one = temp_TopTarget.GetComponent<CqTweenVector3>();
        // The tween ends are read after positioning, so the tween spans from the placed spot to 50
        // units above it.
        one.mStart = temp_TopTarget.transform.localPosition;
        one.mEnd = temp_TopTarget.transform.localPosition + new Vector3(0, 50, 0);

        ChangeImageSprite(string.Format("Assets/GameData/UGUI/MiniGame/AllDynamics/Pattern_{0}.png", temp_Name), temp_TopTarget.GetComponent<Image>());
        // Added to both lists; EnterNextObject destroys the items through list_ClearAll and then
        // clears both lists.
        list_TargetNumber.Add(temp_TopTarget);
        list_ClearAll.Add(temp_TopTarget);
    }
    //退出游戏
    public void ExitGame()
    {
        try
        {
            // Stops the music by its handle and ignores sound errors. The handle is then cleared
            // so the next level restarts the music. StopAllCoroutines ends any running
            // EnterNextObject, and DOKill stops tweens that target this transform.
            SoundController.GetSoundManagement.StopPlay(_BGSourceId);
        }
        catch (Exception)
        {
        }
        _BGSourceId = 0;
        base.StopAllCoroutines();
        transform.DOKill();
    }
    //初始化游戏通用
    void InitiGameCommunal()
    {
        // Undoes EnterNextObject, which lit stars and moved them into level slots; with the
        // default start x, star 3 lands at -303.5 + 66 = -237.5.
        for (int i = 0; i < _XingXingList.Count; i++)
        {
            // Puts every star back to dim under the top bar, 22 apart on x, at the bar row's y.
            _XingXingList[i].sprite = _SpriteAnXingXing;
            _XingXingList[i].transform.SetParent(_XingXingParent);
            _XingXingList[i].transform.localPosition = new Vector3(_XingXingStartX + i * 22.0f, _XingXingStartY, 0.0f);
        }
        // Progress text restarts at zero of five rounds.
        _TexGuanKa.text = "0/5";
    }
    //开始游戏
    void OpenStartGame()
    {
        // Shows the game view and HUD and hides the picker; CloseStartGame does the reverse.
        _SelectiveClearanceController.gameObject.SetActive(false);
        _GameCommunal.gameObject.SetActive(true);
        obj_BG.gameObject.SetActive(true);
        obj_Game.gameObject.SetActive(true);
    }
    //关闭游戏
    void CloseStartGame()
    {
        _GameCommunal.gameObject.SetActive(false);
        obj_BG.gameObject.SetActive(false);
        obj_Game.gameObject.SetActive(false);
        _SelectiveClearanceController.gameObject.SetActive(true);
    }
}
