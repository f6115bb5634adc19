/*
 * Runs a number-sequence puzzle: the player picks one of six levels, sees three numbers in an
 * arithmetic progression, and drags digit tiles into answer slots to supply the fourth. Awake
 * wires the level toggles and the start button to EnterInitiCheckpoint. That method shows the game
 * view, generates a puzzle with the level's NextSubject method and binds drag handlers for digits
 * 0 to 9. Correct drops are counted in PutInCount; when it equals TargetPutInCount, the
 * EnterNextObject coroutine lights a star, waits, and either draws the next puzzle or, after five
 * solves, returns to level selection. ExitGame stops the music, coroutines and tweens.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

/// <summary>
/// 找隐藏数字面板
/// </summary>
public class HiddenNumberPanel : BaseItem
{
    #region 变量
    /// <summary> 游戏公共部分 </summary>
    private Transform _GameCommunal;

    /// <summary> 星星父物体 </summary>
    private Transform _XingXingParent;

    /// <summary> 星星模版 </summary>
    private Image _ImaXingXing;

    /// <summary> 星星列表 </summary>
    private readonly List<Image> _XingXingList = new List<Image>();

    /// <summary> 错误提示图 </summary>
    private Transform _ImaCuoWuPoint;

    /// <summary> 关卡父物体 </summary>
    private Transform _GuanKaParent;

    /// <summary> 关卡模板 </summary>
    private Image _ImaGuanKa;

    /// <summary> 关卡比例文本 </summary>
    private Text _TexGuanKa;

    /// <summary> 关卡图星星父物体 </summary>
    private Transform _ImaGuanKaXingXingParent;

    /// <summary> 星星暗 </summary>
    public Sprite _SpriteAnXingXing;

    /// <summary> 星星亮 </summary>
    public Sprite _SpriteLiangXingXing;

    /// <summary> 星星起始位置X </summary>
    public float _XingXingStartX = -303.5f;
    /// <summary>
    /// Y coordinate shared by every star in the progress row. Awake reads it from the template star
    /// so InitiGameCommunal can lay the stars out horizontally at the template's height.
    /// </summary>
    private float _XingXingStartY;

    /// <summary> 选择关卡控制器 </summary>
    private Transform _SelectiveClearanceController;

    /// <summary> 关卡类型 </summary>
    private Text _TexGuanKaType;

    /// <summary> 关卡复选框组 </summary>
    private ToggleGroup _GuankaGroup;

    /// <summary> 选择关卡1 </summary>
    private Toggle _ToggleGuanKa1;

    /// <summary> 选择关卡2 </summary>
    private Toggle _ToggleGuanKa2;

    /// <summary> 选择关卡3 </summary>
    private Toggle _ToggleGuanKa3;

    /// <summary> 选择关卡4 </summary>
    private Toggle _ToggleGuanKa4;

    /// <summary> 选择关卡5 </summary>
    private Toggle _ToggleGuanKa5;

    /// <summary> 选择关卡6 </summary>
    private Toggle _ToggleGuanKa6;

    /// <summary> 开始倒计时 </summary>
    private Button _ButStartRush;

    /// <summary> 背景 </summary>
    private Transform obj_BG;

    /// <summary> 游戏面板 </summary>
    private Transform obj_GamePanel;

    /// <summary> 答案区域 </summary>
    public GameObject[] AnswerAreas;

    /// <summary> 一号数字 </summary>
    private Text txt_Number1;

    /// <summary> 二号数字 </summary>
    private Text txt_Number2;

    /// <summary> 三号数字 </summary>
    private Text txt_Number3;

    /// <summary> 暂存的放置数字 </summary>
    private int temp_AnswerNumber4_1;

    /// <summary> 暂存的放置数字 </summary>
    private int temp_AnswerNumber4_2;

    /// <summary> 响应区域列表 </summary>
    private List<Transform> list_AnswerNumber;

    /// <summary> 期望放置次数 </summary>
    private int TargetPutInCount;

    /// <summary> 放置次数 </summary>
    private int PutInCount;

    /// <summary> 鼠标位置 </summary>
    private Vector3 mousePosition;

    /// <summary> UI摄像机 </summary>
    private Camera UICamera;

    /// <summary> 记录当前关卡 </summary>
    private int temp_RecordLevel;

    /// <summary> 是否复制 </summary>
    private bool isDuplication = false;

    /// <summary> 通关数量 </summary>
    private int completeCount = 0;

    /// <summary> 是否通关 </summary>
    private bool isComplete = false;

    /// <summary> 射线 </summary>
    private RaycastHit2D hit;

    /// <summary> 关卡类型 </summary>
    private int _CheckpointType; // 关卡类型

    /// <summary> 背景音效 </summary>
    private int _BGSourceId = 0;
    #endregion

    /// <summary>
    /// Resolves every child reference by hierarchy path, so a renamed child makes Find return null
    /// and the following GetComponent throw. It also builds the five progress stars and leaves the
    /// panel on the level selector.
    /// </summary>
    private void Awake()
    {
        obj_BG = transform.Find("BG");
        obj_GamePanel = transform.Find("GamePanel");
        // The camera is found by scene object name; the drag handlers need it to turn screen
        // positions into world positions.
        UICamera = GameObject.Find("UICamera").GetComponent<Camera>();
        txt_Number1 = obj_GamePanel.Find("GameTop/Number1/txt_Number1").GetComponent<Text>();
        txt_Number2 = obj_GamePanel.Find("GameTop/Number2/txt_Number2").GetComponent<Text>();
        txt_Number3 = obj_GamePanel.Find("GameTop/Number3/txt_Number3").GetComponent<Text>();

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
        // Read before the template is cloned or moved, so this is the template's original local
        // height.
        _XingXingStartY = _ImaXingXing.transform.localPosition.y;
        _ImaCuoWuPoint = _GameCommunal.transform.Find("ImaCuoWuPoint");
        _GuanKaParent = _GameCommunal.transform.Find("GuanKaParent");
        _ImaGuanKa = _GuanKaParent.transform.Find("ImaGuanKa").GetComponent<Image>();
        _TexGuanKa = _ImaGuanKa.transform.Find("TexGuanKa").GetComponent<Text>();
        _ImaGuanKaXingXingParent = _GuanKaParent.transform.Find("ImaGuanKaXingXingParent");

        // The template itself becomes the first star, and the four clones below bring the list to
        // five, one per puzzle in a level. EnterNextObject indexes the list with completeCount - 1
        // for counts 1 to 5.
        _ImaXingXing.gameObject.SetActive(true);
        _XingXingList.Add(_ImaXingXing);

        for (int i = 0; i < 4; i++)
        {
            Image b = GameObject.Instantiate(_ImaXingXing, _XingXingParent.transform);
            _XingXingList.Add(b);
        }

        // Starts whichever level toggle is on, checking 1 to 6 in order; if none is on, the button
        // does nothing.
        AddButtonClickListener(_ButStartRush, () =>
        {
            if (_ToggleGuanKa1.isOn)
                EnterInitiCheckpoint(1);
            else if (_ToggleGuanKa2.isOn)
                EnterInitiCheckpoint(2);
            else if (_ToggleGuanKa3.isOn)
                EnterInitiCheckpoint(3);
            else if (_ToggleGuanKa4.isOn)
                EnterInitiCheckpoint(4);
            else if (_ToggleGuanKa5.isOn)
                EnterInitiCheckpoint(5);
            else if (_ToggleGuanKa6.isOn)
                EnterInitiCheckpoint(6);
        });

        // Switching a toggle on starts that level at once, without the start button. The isOn
        // check ignores the off event raised by the toggle being deselected.
        AddToggleClickListener(_ToggleGuanKa1, (P) =>
        {if (P) { EnterInitiCheckpoint(1); } });
        AddToggleClickListener(_ToggleGuanKa2, (P) =>
        {if (P) { EnterInitiCheckpoint(2); } });
        AddToggleClickListener(_ToggleGuanKa3, (P) =>
        {if (P) { EnterInitiCheckpoint(3); } });
        AddToggleClickListener(_ToggleGuanKa4, (P) =>
        {if (P) { EnterInitiCheckpoint(4); } });
        AddToggleClickListener(_ToggleGuanKa5, (P) =>
        {if (P) { EnterInitiCheckpoint(5); } });
        AddToggleClickListener(_ToggleGuanKa6, (P) =>
        {if (P) { EnterInitiCheckpoint(6); } });

        // Holds the digit images shown during the current puzzle, used both for the duplicate-drop
        // check and for hiding them once the puzzle is solved.
        list_AnswerNumber = new List<Transform>(); // 初始化列表

        CloseStartGame(); // 关闭游戏页面
    }

    /// <summary>
    /// 数字拖拽机制
    /// </summary>
    /// <param name="Index"></param>
    private void Numbers(int Index)
    {
        // Index is the tile's child name under DragNumber/Number and also the name of the matching
        // digit image inside each answer slot, so tile 7 lights up the child named 7.
        Transform Number = obj_GamePanel.transform.Find("DragNumber/Number/" + Index);
        //初始位置
        Vector2 lastPos = new Vector2();
        // The handlers are assigned, not added, so calling Numbers again for the same index at
        // each level start replaces the earlier handlers. Each tile's closure keeps its own
        // lastPos.
        Number.GetComponent<UGUIApiEvent>().IBeginDragHandler_Action = (object obj) =>
        {
            lastPos = Number.position; //保存起始拖拽的位置
                                       //按钮提前，按钮在父节点上的位置设置为最后一个时，按钮将最先被渲染
            Number.SetAsLastSibling();
        };

        Number.GetComponent<UGUIApiEvent>().IDragHandler_Action = (object obj) =>
        {
            // The pointer's screen position is converted through the UI camera, and z is flattened
            // so the tile stays on the canvas plane.
            mousePosition = UICamera.ScreenToWorldPoint(Input.mousePosition);
            mousePosition.z = 0f;
            Number.position = mousePosition; //设置拖拽物体的位置信息
        };

        Number.GetComponent<UGUIApiEvent>().IEndDragHandler_Action = (object obj) =>
        {
            // 触发点击事件
            hit = Physics2D.Raycast(Number.position, Vector2.zero);
            if (hit.collider != null)
            {
                // 一号响应区域有通关信息
                if (hit.transform.name == "AnswerNumber1" && (Number.name) == (temp_AnswerNumber4_1.ToString())
                    && !(TargetPutInCount == 2 && list_AnswerNumber.Contains(AnswerAreas[1].transform.GetChild(0).transform.Find((Index).ToString()))))
                {
                    // In one-digit mode the image is shown in area 0's first child; in two-digit
                    // mode it goes into area 1's tens child. Either way, the drop adds one to
                    // PutInCount.
                    if (TargetPutInCount == 1)
                    {
                        Transform transform = AnswerAreas[0].transform.GetChild(0).transform.Find((Index).ToString());
                        transform.gameObject.SetActive(true);
                        list_AnswerNumber.Add(transform); // 添加到列表
                    }
                    else if (TargetPutInCount == 2)
                    {
                        Transform transform = AnswerAreas[1].transform.GetChild(0).transform.Find((Index).ToString());
                        transform.gameObject.SetActive(true);
                        list_AnswerNumber.Add(transform); // 添加到列表
                    }

                    PutInCount = PutInCount + 1;
                }

                // 二号响应区域有通关信息
                if (hit.transform.name == "AnswerNumber2" && (Number.name) == (temp_AnswerNumber4_2.ToString())
                    && !list_AnswerNumber.Contains(AnswerAreas[1].transform.GetChild(1).transform.Find((Index).ToString())))
                {
                    Transform transform = AnswerAreas[1].transform.GetChild(1).transform.Find((Index).ToString());
                    transform.gameObject.SetActive(true);
                    list_AnswerNumber.Add(transform); // 添加到列表

                    PutInCount = PutInCount + 1;
                }
            }
            // Every tile snaps back to where its drag began, whether or not the drop counted.
            Number.position = lastPos; // 初始化位置信息

            // 判断本关卡是否通关
            if (PutInCount == TargetPutInCount)
            {
                // The placed digit images are hidden and the list is emptied so the next puzzle
                // starts with blank slots.
                for (int i = 0; i < list_AnswerNumber.Count; i++)
                {
                    // 统一关闭元素
                    list_AnswerNumber[i].gameObject.SetActive(false);
                }
                list_AnswerNumber.Clear();

                // 隐藏遮罩的数字
                if (TargetPutInCount == 1)
                {
                    // Child 0 of each area is its slot layer and is hidden here. The area's answer
                    // text child then shows the full answer: child 1 for area 0, child 2 for area
                    // 1.
                    AnswerAreas[0].transform.GetChild(0).gameObject.SetActive(false);
                    AnswerAreas[0].transform.GetChild(1).GetComponent<Text>().text = temp_AnswerNumber4_1.ToString();
                    AnswerAreas[0].transform.GetChild(1).gameObject.SetActive(true);
                }

                if (TargetPutInCount == 2)
                {
                    AnswerAreas[1].transform.GetChild(0).gameObject.SetActive(false);
                    AnswerAreas[1].transform.GetChild(1).gameObject.SetActive(false);
                    // The two digits are joined as strings, so tens 1 and ones 5 display as 15.
                    AnswerAreas[1].transform.GetChild(2).GetComponent<Text>().text = (temp_AnswerNumber4_1).ToString()
                    + (temp_AnswerNumber4_2).ToString();
                    AnswerAreas[1].transform.GetChild(2).gameObject.SetActive(true);
                }

                isComplete = true; // 标记本关卡已通关
                StartCoroutine(EnterNextObject(3.0f)); // 进入下关倒计时协程 并回调通关方法

                PutInCount = 0; // 计数归零                                
            }
        };
    }

    /// <summary>
    /// 进入下一题
    /// </summary>
    /// <param name="WaitTime">通关加载时间</param>
    /// <returns></returns>
    public IEnumerator EnterNextObject(float WaitTime)
    {
        Debug.Log("___________进入协程________________");
        // isComplete gates the coroutine so it does nothing unless a drop has just solved a
        // puzzle. It is cleared at once so that one solve counts only once.
        if (isComplete)
        {
            isComplete = false;
            completeCount++;

            // completeCount runs from 1 to 5, selecting stars 0 to 4 and the matching slot under
            // the level's star holder. The tween lasts WaitTime minus half a second, 2.5 seconds
            // for the 3-second wait, so the star settles before the next puzzle appears.
            Image xingxingItem = _XingXingList[completeCount - 1];
            xingxingItem.sprite = _SpriteLiangXingXing;
            xingxingItem.transform.SetParent(_ImaGuanKaXingXingParent.transform.GetChild(completeCount - 1));
            xingxingItem.transform.DOLocalMove(Vector3.zero, WaitTime - 0.5f);
            _TexGuanKa.text = (completeCount).ToString() + "/5";

            // Keeps the solved answer on screen for WaitTime before the areas are reset.
            yield return new WaitForSeconds(WaitTime);

            // Restores both areas to their unsolved look: slot layers visible, answer texts
            // hidden.
            AnswerAreas[0].transform.GetChild(0).gameObject.SetActive(true);
            AnswerAreas[0].transform.GetChild(1).gameObject.SetActive(false);
            AnswerAreas[1].transform.GetChild(2).gameObject.SetActive(false);
            AnswerAreas[1].transform.GetChild(0).gameObject.SetActive(true);
            AnswerAreas[1].transform.GetChild(1).gameObject.SetActive(true);

            // With fewer than five solves, a new puzzle is drawn for the level stored in
            // temp_RecordLevel. The fifth solve resets the count, returns to the level selector,
            // and stops the music and coroutines.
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

                StopCoroutine(EnterNextObject(0f));
            }
            else
            {
                Debug.Log("你很棒哦，恭喜你过关了");
                completeCount = 0; // 通关计数归零
                CloseStartGame(); // 关闭游戏页面
                ExitGame();
            }
        }
    }


    /// <summary>
    /// 下一个题目
    ///1+X+Y = 答案
    /// </summary>
    public void NextSubject_1()
    {
        // Displays base, base+1 and base+2, and makes base+3 the answer. Base is 1 to 20 because
        // the integer Random.Range excludes its upper bound, so the answer is 4 to 23 and one of
        // the two branches always applies.
        int RandomValueTemp = 1;
        int RandomValueTemp2 = 2;
        int RandomValueTemp3 = 3;
        int RandomBase = UnityEngine.Random.Range(1, 21);
        txt_Number1.text = (RandomBase).ToString();
        txt_Number2.text = (RandomBase + RandomValueTemp).ToString();
        txt_Number3.text = (RandomBase + RandomValueTemp2).ToString();

        // Answers below 10 use the single slot in area 0; for example, base 5 shows 5, 6, 7 with
        // answer 8.
        if ((RandomBase + RandomValueTemp3) < 10)
        {
            TargetPutInCount = 1;
            temp_AnswerNumber4_1 = RandomBase + RandomValueTemp3;
            AnswerAreas[0].SetActive(true); // 第一响应区活跃
            AnswerAreas[1].SetActive(false); // 第二响应区不活跃
        }
        else if ((RandomBase + RandomValueTemp3) >= 10 && (RandomBase + RandomValueTemp3) < 100)
        {
            // Two-digit answers are split into tens and ones; base 12 shows 12, 13, 14, and answer
            // 15 becomes digits 1 and 5.
            TargetPutInCount = 2;
            int num = RandomBase + RandomValueTemp3;
            temp_AnswerNumber4_1 = (num % 100) / 10;
            temp_AnswerNumber4_2 = num % 10;
            AnswerAreas[0].SetActive(false); // 第一响应区不活跃
            AnswerAreas[1].SetActive(true); // 第二响应区活跃
        }
    }


    /// <summary>
    ///题目2
    /// 1+X+Y=答案
    /// </summary>
    public void NextSubject_2()
    {
        // Step 2: displays base, base+2 and base+4 with answer base+6. With base 1 to 20 the
        // answer is 7 to 26, which is a single digit only for base 1 to 3.
        int RandomValueTemp = 2;
        int RandomValueTemp2 = 4;
        int RandomValueTemp3 = 6;
        int RandomBase = UnityEngine.Random.Range(1, 21);
        txt_Number1.text = (RandomBase).ToString();
        txt_Number2.text = (RandomBase + RandomValueTemp).ToString();
        txt_Number3.text = (RandomBase + RandomValueTemp2).ToString();

        if ((RandomBase + RandomValueTemp3) < 10)
        {
            TargetPutInCount = 1;
            temp_AnswerNumber4_1 = RandomBase + RandomValueTemp3;
            AnswerAreas[0].SetActive(true); // 第一响应区活跃
            AnswerAreas[1].SetActive(false); // 第二响应区不活跃
        }
        else if ((RandomBase + RandomValueTemp3) >= 10 && (RandomBase + RandomValueTemp3) < 100)
        {
            // Base 10 shows 10, 12, 14, and answer 16 splits into 1 and 6.
            TargetPutInCount = 2;
            int num = RandomBase + RandomValueTemp3;
            temp_AnswerNumber4_1 = (num % 100) / 10;
            temp_AnswerNumber4_2 = num % 10;
            AnswerAreas[0].SetActive(false); // 第一响应区不活跃
            AnswerAreas[1].SetActive(true); // 第二响应区活跃
        }

    }


    /// <summary>
    ///题目3
    /// 1+X+Y=答案
    /// </summary>
    public void NextSubject_3()
    {
        // Step 6 with base 1 to 20 gives answers 19 to 38, so only the two-digit branch is
        // reached. Base 4 shows 4, 10, 16 with answer 22, split into 2 and 2.
        int RandomValueTemp = 6;
        int RandomValueTemp2 = 12;
        int RandomValueTemp3 = 18;
        int RandomBase = UnityEngine.Random.Range(1, 21);
        txt_Number1.text = (RandomBase).ToString();
        txt_Number2.text = (RandomBase + RandomValueTemp).ToString();
        txt_Number3.text = (RandomBase + RandomValueTemp2).ToString();

        if ((RandomBase + RandomValueTemp3) < 10)
        {
            TargetPutInCount = 1;
            temp_AnswerNumber4_1 = RandomBase + RandomValueTemp3;
            AnswerAreas[0].SetActive(true); // 第一响应区活跃
            AnswerAreas[1].SetActive(false); // 第二响应区不活跃
        }
        else if ((RandomBase + RandomValueTemp3) >= 10 && (RandomBase + RandomValueTemp3) < 100)
        {
            TargetPutInCount = 2;
            int num = RandomBase + RandomValueTemp3;
            temp_AnswerNumber4_1 = (num % 100) / 10;
            temp_AnswerNumber4_2 = num % 10;
            AnswerAreas[0].SetActive(false); // 第一响应区不活跃
            AnswerAreas[1].SetActive(true); // 第二响应区活跃
        }
    }


    /// <summary>
    ///题目4
    /// 2+X+Y=答案
    /// </summary>
    public void NextSubject_4()
    {
        // Base 21 to 40 with step 5 gives answers 36 to 55, always two digits; base 30 shows 30,
        // 35, 40 with answer 45.
        int RandomValueTemp = 5;
        int RandomValueTemp2 = 10;
        int RandomValueTemp3 = 15;
        int RandomBase = UnityEngine.Random.Range(21, 41);
        txt_Number1.text = (RandomBase).ToString();
        txt_Number2.text = (RandomBase + RandomValueTemp).ToString();
        txt_Number3.text = (RandomBase + RandomValueTemp2).ToString();

        if ((RandomBase + RandomValueTemp3) < 10)
        {
            TargetPutInCount = 1;
            temp_AnswerNumber4_1 = RandomBase + RandomValueTemp3;
            AnswerAreas[0].SetActive(true); // 第一响应区活跃
            AnswerAreas[1].SetActive(false); // 第二响应区不活跃
        }
        else if ((RandomBase + RandomValueTemp3) >= 10 && (RandomBase + RandomValueTemp3) < 100)
        {
            TargetPutInCount = 2;
            int num = RandomBase + RandomValueTemp3;
            temp_AnswerNumber4_1 = (num % 100) / 10;
            temp_AnswerNumber4_2 = num % 10;
            AnswerAreas[0].SetActive(false); // 第一响应区不活跃
            AnswerAreas[1].SetActive(true); // 第二响应区活跃
        }
    }


    /// <summary>
    ///题目5
    /// 2+XX+YY=答案
    /// </summary>
    public void NextSubject_5()
    {
        // Base 1 to 69 with step 10 gives answers 31 to 99, always two digits and never reaching
        // 100. Base 69 shows 69, 79, 89 with answer 99.
        int RandomValueTemp = 10;
        int RandomValueTemp2 = 20;
        int RandomValueTemp3 = 30;
        int RandomBase = UnityEngine.Random.Range(1, 70);
        txt_Number1.text = (RandomBase).ToString();
        txt_Number2.text = (RandomBase + RandomValueTemp).ToString();
        txt_Number3.text = (RandomBase + RandomValueTemp2).ToString();

        if ((RandomBase + RandomValueTemp3) < 10)
        {
            TargetPutInCount = 1;
            temp_AnswerNumber4_1 = RandomBase + RandomValueTemp3;
            AnswerAreas[0].SetActive(true); // 第一响应区活跃
            AnswerAreas[1].SetActive(false); // 第二响应区不活跃
        }
        else if ((RandomBase + RandomValueTemp3) >= 10 && (RandomBase + RandomValueTemp3) < 100)
        {
            TargetPutInCount = 2;
            int num = RandomBase + RandomValueTemp3;
            temp_AnswerNumber4_1 = (num % 100) / 10;
            temp_AnswerNumber4_2 = num % 10;
            AnswerAreas[0].SetActive(false); // 第一响应区不活跃
            AnswerAreas[1].SetActive(true); // 第二响应区活跃
        }
    }


    /// <summary>
    ///题目6
    /// X+X+XX+XXX=答案
    /// </summary>
    public void NextSubject_6()
    {
        // The step is twice the base, so the numbers shown are base, 3×base and 5×base, and the
        // answer is 7×base. Base 1 to 9 gives answers 7 to 63, a single digit only for base 1;
        // base 3 shows 3, 9, 15 with answer 21.
        int RandomBase = UnityEngine.Random.Range(1, 10);
        int RandomValueTemp = RandomBase * 2;
        int RandomValueTemp2 = RandomBase * 4;
        int RandomValueTemp3 = RandomBase * 6;
        txt_Number1.text = (RandomBase).ToString();
        txt_Number2.text = (RandomBase + RandomValueTemp).ToString();
        txt_Number3.text = (RandomBase + RandomValueTemp2).ToString();

        if ((RandomBase + RandomValueTemp3) < 10)
        {
            TargetPutInCount = 1;
            temp_AnswerNumber4_1 = RandomBase + RandomValueTemp3;
            AnswerAreas[0].SetActive(true); // 第一响应区活跃
            AnswerAreas[1].SetActive(false); // 第二响应区不活跃
        }
        else if ((RandomBase + RandomValueTemp3) >= 10 && (RandomBase + RandomValueTemp3) < 100)
        {
            TargetPutInCount = 2;
            int num = RandomBase + RandomValueTemp3;
            temp_AnswerNumber4_1 = (num % 100) / 10;
            temp_AnswerNumber4_2 = num % 10;
            AnswerAreas[0].SetActive(false); // 第一响应区不活跃
            AnswerAreas[1].SetActive(true); // 第二响应区活跃
        }
    }

    /// <summary>
    /// 进入初始化关卡
    /// </summary>
    /// <param name="checkpointType"></param>
    public void EnterInitiCheckpoint(int checkpointType)
    {
        // Starting a level resets the solve count, and temp_RecordLevel records the level so
        // EnterNextObject can draw more puzzles of the same kind. A value outside 1 to 6 opens no
        // game view and draws no puzzle, although music, handlers and stars are still set up.
        completeCount = 0;
        _CheckpointType = checkpointType;
        Debug.Log("进入的关卡" + checkpointType);

        if (checkpointType == 1)
        {
            temp_RecordLevel = 1;
            OpenStartGame(); // 打开游戏页面
            NextSubject_1();
        }
        else if (checkpointType == 2)
        {
            temp_RecordLevel = 2;
            OpenStartGame(); // 打开游戏页面
            NextSubject_2();
        }
        else if (checkpointType == 3)
        {
            temp_RecordLevel = 3;
            OpenStartGame(); // 打开游戏页面
            NextSubject_3();
        }
        else if (checkpointType == 4)
        {
            temp_RecordLevel = 4;
            OpenStartGame(); // 打开游戏页面
            NextSubject_4();
        }
        else if (checkpointType == 5)
        {
            temp_RecordLevel = 5;
            OpenStartGame(); // 打开游戏页面
            NextSubject_5();
        }
        else if (checkpointType == 6)
        {
            temp_RecordLevel = 6;
            OpenStartGame(); // 打开游戏页面
            NextSubject_6();
        }
        

        // A nonzero id means the music is already playing, so re-entering a level does not start a
        // second track. Any exception from the sound call is ignored, and the id stays 0.
        if (_BGSourceId == 0)
        {
            try
            {
                _BGSourceId = SoundController.GetSoundManagement
                    .PlaySound(SoundType.BgSound, true, 1);
            }
            catch (Exception)
            {

            }
        }

        // All ten tiles are rebound at each level start; digits 0 to 9 cover every possible answer
        // digit.
        for (int i = 0; i < 10; i++) // 添加十个按钮的监听
        {
            Numbers(i);
        }
        // Stars are reset after the first puzzle is drawn, moving them from the level star holder
        // back to the dark starting row.
        InitiGameCommunal();
    }

    /// <summary>
    /// 退出游戏
    /// </summary>
    public void ExitGame()
    {
        // Stops the music using the id saved when the level started; zeroing the id lets the next
        // level start the music again. StopAllCoroutines cancels any pending EnterNextObject wait.
        SoundController.GetSoundManagement.StopPlay(_BGSourceId);
        _BGSourceId = 0;
        StopAllCoroutines();
        transform.DOKill();
    }

    /// <summary>
    /// 初始化游戏公共数据
    /// </summary>
    private void InitiGameCommunal()
    {
        // Each star goes back under the star row with the dark sprite, spaced 22 units apart
        // starting at _XingXingStartX. With the default -303.5, the x positions are -303.5,
        // -281.5, -259.5, -237.5 and -215.5.
        for (int i = 0; i < _XingXingList.Count; i++)
        {
            _XingXingList[i].sprite = _SpriteAnXingXing;
            _XingXingList[i].transform.SetParent(_XingXingParent);
            _XingXingList[i].transform.localPosition =
                new Vector3(_XingXingStartX + i * 22, _XingXingStartY, 0);
        }
        _TexGuanKa.text = "0/5";
    }

    /// <summary>
    /// 打开开始游戏
    /// </summary>
    private void OpenStartGame()
    {
        // The game view and the level selector are shown one at a time; this hides the selector
        // and shows the background, the game panel and the shared star area.
        _SelectiveClearanceController.gameObject.SetActive(false);
        _GameCommunal.gameObject.SetActive(true);
        obj_GamePanel.gameObject.SetActive(true);
        obj_BG.gameObject.SetActive(true);
    }

    /// <summary>
    /// 关闭开始游戏
    /// </summary>
    private void CloseStartGame()
    {
        // Reverses OpenStartGame; it is called from Awake and after the fifth solve.
        _GameCommunal.gameObject.SetActive(false);
        obj_GamePanel.gameObject.SetActive(false);
        obj_BG.gameObject.SetActive(false);
        _SelectiveClearanceController.gameObject.SetActive(true);
    }
}
