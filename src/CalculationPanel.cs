/*
 * Runs a number-composition minigame with ten coloured dots split into five groups around five
 * anchor points; whole groups are added to an upper ring until its dot count equals the current
 * target. Awake caches the UI and pools dots, hands and stars. Choosing a level in
 * EnterInitiCheckpoint fills the target list, builds the groups once and starts round one. Dot
 * controllers call SetAbovePointObject to add or remove a group; it rebuilds the ring and, on a
 * match, starts WaitEnterNext. That coroutine lights a star and calls EnterNext, which picks the
 * next target or, after five rounds, returns to level selection.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityCore;
using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// 移位卡片games
/// </summary>
public class CalculationPanel : BaseItem
{
    /// <summary>
    /// This is computed once in Awake, as 16/9 minus width/height. It is 0 on
    /// 1920×1080, about −0.44 on 2400×1080 and +0.44 on 1024×768, and it scales dot spacing.
    /// </summary>
    private float screenProportion;
    /// <summary>
    /// Pool of ten dots built in Awake; InitiBelowPoint hands them out from the last index down, so
    /// each group occupies a contiguous run of indices.
    /// </summary>
    private List<Image> _ImaPullPrefabList = new List<Image>();//牵引的物体
    /// <summary>
    /// Two hands per dot, in creation order: dot k owns entries 2k and 2k+1.
    /// </summary>
    private List<Image> _ImaHandPrefabList = new List<Image>();
    /// <summary>
    /// Each array lists group sizes, one per anchor; it must have at most five entries (one
    /// distinct colour each) and sum to at most ten, the pool size.
    /// </summary>
    private List<int[]> _BelowPointNumberList = new List<int[]>();//可达点的几个组合
    private Transform _GameBg;//背景
    private Transform _GameControl;//游戏控制相关
    private Transform _PullPrefabStartPoint;//物体出生装配点位置
    private Image _ImaPullPrefab;//移动卡片预设体;
    private Transform _AbovePointParent;//达到可达点的父级(也是产生到可达区域的点)
    private Transform _BelowPointParent;//可达点的父级
    private Image _ImaNowResult;//显示今天结果的预设体
    private Text _TexNowResult;//当前的答案
    private Image _ImaAbovePointRange;//到达可达点的范围
    private Transform _HandParent;//手指和小抓手的父级
    private Image _ImaHandPrefab;//手指和小抓手的预设体
    private Transform _AboveBelowNumberParent;//已经达到可达点和不可达点数的父级
    private Text _TexAboveNumber;//已经达到可达点
    private Text _TexBelowNumber;//未到达的可达点
    private Transform _SelectiveClearanceController;//选关控制
    private Text _TexGuanKaType;//关卡类型
    private ToggleGroup _GuankaGroup;//关卡组
    private Toggle _ToggleGuanKa1;
    private Toggle _ToggleGuanKa2;
    private Toggle _ToggleGuanKa3;
    private Toggle _ToggleGuanKa4;
    private Toggle _ToggleGuanKa5;
    private Button _ButStartRush;//开始冲关按钮
    private Transform _GameCommunal;//游戏公共
    private Transform _XingXingParent;//星星父级父级
    private Image _ImaXingXing;//星星
    private Transform _ImaCuoWuPoint;//出错的点(上中下)、
    private Transform _GuanKaParent;//小关卡的父级
    private Image _ImaGuanKa;//小关卡，显示关卡进度(1/5这样)
    private Text _TexGuanKa;//小关卡进度
    private Transform _ImaGuanKaXingXingParent;//星星转移的父级
    public Sprite _SpriteLiangXingXing;//亮星星
    public Sprite _SpriteAnXingXing;//暗星星
    private List<Image> _XingXingList = new List<Image>();//所有星星的
    /// <summary>
    /// Stars are laid out 22 units apart from this x, so the five sit at -303.5, -281.5, -259.5,
    /// -237.5 and -215.5.
    /// </summary>
    public float _XingXingStartX = -303.5f;
    private float _XingXingStartY;
    private int CheckpointStartNum;//关卡起始
    private int CheckpointEndNum;//关卡结束
    /// <summary>
    /// Random levels remove each value they draw, so no target repeats within a level.
    /// </summary>
    private List<int> GuanKaNumList;//根据关卡范围得到得结果(顺序由小 到大)
    private int _NowResult;//当前的规定结果(上或下个点的数量之和)
    /// <summary>
    /// In sequence levels the target is read at this index, and then the index steps by one.
    /// </summary>
    private int _NowResultIndex;//顺序规定结果的游标
    /// <summary>
    /// Only read when isSequence is true; 1 walks GuanKaNumList upward, 2 walks it downward.
    /// </summary>
    private int _AddOrReduce;//1为正系列 2为反系列(例如2 3 4 5 为正系列，2以上为正系列) ;1 2 3 4为反系列(例如1 2 3 4为反系列，1以下都是反系列)
    private int _CheckpointType;//关卡类型,如果是6,说明是随机模式
    /// <summary>
    /// Maps group id (anchor index plus one, so 1 to 5) to its dots; rebuilt for every level.
    /// </summary>
    private Dictionary<int, List<Image>> AllGroupList = new Dictionary<int, List<Image>>();//所有的组
    /// <summary>
    /// Ids of groups currently in the upper ring.
    /// </summary>
    private List<int> AboveGroupId = new List<int>();
    /// <summary>
    /// Zero means no background loop is playing; EnterInitiCheckpoint starts one only then, and
    /// ExitGame sets it back to zero.
    /// </summary>
    private int _BGSourceId;//bg得声源id
    private bool isSequence = true;//是不是顺序规定结果
    /// <summary>
    /// Round counter, 1 to 5 during play; EnterNext raises it before a target is chosen, so it also
    /// selects which star to light.
    /// </summary>
    private int CurrentArriveCount;//已经完成规定结果的次数
    /// <summary>
    /// Only gates a one-time debug log of the start point in EnterNext1.
    /// </summary>
    private bool IsOneIniti = true;
    /// <summary>
    /// 颜色的类型(随机数,每组不一样)
    /// </summary>
    private enum ColorValueType
    {
        Yellow=1,
        Orange=2,
        Cyan=3,
        Green=4,
        OrangeColor=5,
    }
    /// <summary>
    /// 是绿色的点
    /// </summary>
    private List<Image> AbovePointObjectList = new List<Image>();

    /// <summary>
    /// 游戏开始
    /// </summary>
    private void Awake()
    {
        screenProportion = ((16f / 9f)-((Screen.width*1.0f) / (Screen.height)));
        _GameBg = transform.Find("GameBg");
        _GameControl = transform.Find("GameControl");
        _PullPrefabStartPoint = _GameControl.Find("PullPrefabStartPoint");
        _ImaPullPrefab = _GameControl.Find("ImaPullPrefab").GetComponent<Image>();
        _AbovePointParent = _GameControl.Find("AbovePointParent");
        _BelowPointParent = _GameControl.Find("BelowPointParent");
        _ImaNowResult = _GameControl.Find("ImaNowResult").GetComponent<Image>();
        _TexNowResult = _ImaNowResult.transform.Find("TexNowResult").GetComponent<Text>();
        _ImaAbovePointRange = _GameControl.Find("ImaAbovePointRange").GetComponent<Image>();
        _HandParent = _GameControl.Find("HandParent");
        _ImaHandPrefab = _GameControl.Find("ImaHandPrefab").GetComponent<Image>();
        _AboveBelowNumberParent = _GameControl.Find("AboveBelowNumberParent");
        _TexAboveNumber = _AboveBelowNumberParent.transform.Find("TexAboveNumber").GetComponent<Text>();
        _TexBelowNumber = _AboveBelowNumberParent.transform.Find("TexBelowNumber").GetComponent<Text>();
        _GameCommunal = transform.Find("GameCommunal");
        _XingXingParent = _GameCommunal.transform.Find("XingXingParent");
        _ImaXingXing = _XingXingParent.transform.Find("ImaXingXing").GetComponent<Image>();
        _XingXingStartY = _ImaXingXing.transform.localPosition.y;
        _ImaCuoWuPoint = _GameCommunal.transform.Find("ImaCuoWuPoint");
        _GuanKaParent = _GameCommunal.transform.Find("GuanKaParent");
        _ImaGuanKa = _GuanKaParent.transform.Find("ImaGuanKa").GetComponent<Image>();
        _TexGuanKa = _ImaGuanKa.transform.Find("TexGuanKa").GetComponent<Text>();
        _ImaGuanKaXingXingParent = _GuanKaParent.transform.Find("ImaGuanKaXingXingParent");

        // The template star becomes the first of five stars, so _XingXingList holds one star per
        // round.
        _ImaXingXing.gameObject.SetActive(true);
        _XingXingList.Add(_ImaXingXing);
        for (int i = 0; i <4; i++)
        {
            Image _XingXing = Instantiate(_ImaXingXing, _XingXingParent.transform);
            _XingXingList.Add(_XingXing);
        }

        _SelectiveClearanceController = transform.Find("SelectiveClearanceController");
        _TexGuanKaType = _SelectiveClearanceController.Find("TexGuanKaType").GetComponent<Text>();
        _GuankaGroup = _SelectiveClearanceController.Find("GuankaGroup").GetComponent<ToggleGroup>();
        _ToggleGuanKa1 = _GuankaGroup.transform.Find("ToggleGuanKa1").GetComponent<Toggle>();
        _ToggleGuanKa2 = _GuankaGroup.transform.Find("ToggleGuanKa2").GetComponent<Toggle>();
        _ToggleGuanKa3 = _GuankaGroup.transform.Find("ToggleGuanKa3").GetComponent<Toggle>();
        _ToggleGuanKa4 = _GuankaGroup.transform.Find("ToggleGuanKa4").GetComponent<Toggle>();
        _ToggleGuanKa5 = _GuankaGroup.transform.Find("ToggleGuanKa5").GetComponent<Toggle>();
        _ButStartRush = _SelectiveClearanceController.Find("ButStartRush").GetComponent<Button>();
        // Starts the first level whose toggle is on; if none is on, nothing happens.
        AddButtonClickListener(_ButStartRush, () =>
        {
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
        });
        // Turning a toggle on starts that level at once; turning it off is ignored.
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



        //底部所有组合点
        int[] _TestBelowPointNumberList = { 3, 3, 2, 1, 1 };//组合1
        // Both combinations sum to ten, the dot pool size, so every dot gets placed.
        _BelowPointNumberList.Add(_TestBelowPointNumberList);
        _TestBelowPointNumberList = new[] { 3, 2, 2, 2, 1 };//组合2
        _BelowPointNumberList.Add(_TestBelowPointNumberList);

        //手指预设体
        for (int i = 0; i < 10; i++)
        {
            // Ten dots are pooled under the lower parent, each followed by two hidden hands,
            // giving twenty hands in matching order.
            Image _PullPrefab = Instantiate(_ImaPullPrefab,_BelowPointParent.transform);
            _ImaPullPrefabList.Add(_PullPrefab);
            _PullPrefab.gameObject.SetActive(true);
            for (int a = 0; a < 2; a++)
            {
                Image _HandPrefab = Instantiate(_ImaHandPrefab,_HandParent.transform);
                _HandPrefab.gameObject.SetActive(false);
                _ImaHandPrefabList.Add(_HandPrefab);
            }
        }
    }

    /// <summary>
    /// 进入游戏
    /// </summary>
    /// <param name="checkpointType"></param>
    private void EnterInitiCheckpoint(int checkpointType)
    {
        // Per-level state is cleared first because the groups are rebuilt below, and a leftover id
        // would make AllGroupList.Add throw on a duplicate key.
        AllGroupList.Clear();
        AbovePointObjectList.Clear();
        AboveGroupId.Clear();
        CurrentArriveCount = 0;
        _CheckpointType = checkpointType;
        Debug.LogError("进入的关卡" + checkpointType);
        // Levels 1 and 4 read targets upward (1..5 or 6..10), 2 and 5 read them downward from the
        // last entry, and 3 and 6 draw them at random without repeats.
        if (checkpointType == 1)
        {
            CheckpointStartNum = 1;
            CheckpointEndNum = 5;
            _AddOrReduce = 1;
            GuanKaNumList = GetDesignatedScopeNun(CheckpointStartNum, CheckpointEndNum);
            _NowResultIndex = 0;
            isSequence = true;
        }
        else if (checkpointType == 2)
        {
            CheckpointStartNum = 1;
            CheckpointEndNum = 5;
            _AddOrReduce = 2;
            GuanKaNumList = GetDesignatedScopeNun(CheckpointStartNum, CheckpointEndNum);
            // Starting at the last index makes the targets run 5, 4, 3, 2, 1 (or 10 down to 6 for
            // level 5).
            _NowResultIndex = GuanKaNumList.Count - 1;
            isSequence = true;
        }
        else if (checkpointType == 3)
        {
            // _AddOrReduce and _NowResultIndex are left as they were because EnterNext1 ignores
            // them when isSequence is false.
            CheckpointStartNum = 1;
            CheckpointEndNum = 5;
            GuanKaNumList = GetDesignatedScopeNun(CheckpointStartNum, CheckpointEndNum);
            isSequence = false;
        }
        else if (checkpointType == 4)
        {
            CheckpointStartNum = 6;
            CheckpointEndNum = 10;
            _AddOrReduce = 1;
            GuanKaNumList = GetDesignatedScopeNun(CheckpointStartNum, CheckpointEndNum);
            _NowResultIndex = 0;
            isSequence = true;
        }
        else if (checkpointType == 5)
        {
            CheckpointStartNum = 6;
            CheckpointEndNum = 10;
            _AddOrReduce = 2;
            GuanKaNumList = GetDesignatedScopeNun(CheckpointStartNum, CheckpointEndNum);
            _NowResultIndex = GuanKaNumList.Count - 1;
            isSequence = true;
        }
        else if (checkpointType == 6)
        {
            // Five rounds draw five of the ten values 1..10.
            CheckpointStartNum = 1;
            CheckpointEndNum = 10;
            GuanKaNumList = GetDesignatedScopeNun(CheckpointStartNum, CheckpointEndNum);
            isSequence = false;
        }

        // The background loop is started only when none is recorded, so entering another level
        // keeps the one already playing.
        if (_BGSourceId == 0)
        {
            _BGSourceId = SoundController.GetSoundManagement.PlaySound(SoundType.BgSound, true);
        }
        SetGameControlShowOrHide(true);
        _SelectiveClearanceController.gameObject.SetActive(false);
        // The stars are reset and the groups built before EnterNext raises the round counter from
        // 0 to 1 and picks the first target.
        InitiGameCommunal();
        InitiBelowPoint();
        EnterNext();
    }

    /// <summary>
    /// 初始化底部的点
    /// </summary>
    private void InitiBelowPoint()
    {
        // Colours still free in this level; each group removes the one it draws, so five groups
        // get five distinct colours.
        List<int> _ColorValueType = new List<int>() {1, 2, 3, 4, 5 };
        // Dots are taken from index 9 downward, and the counter keeps falling across groups.
        nowPullPrefabListIndex = _ImaPullPrefabList.Count - 1;
        int[] _BelowPointNumberValue = _BelowPointNumberList[Random.Range(0, _BelowPointNumberList.Count)];//获取每个单点的数量
        List<Vector3> _PullPoisitPoss = null;//牵引位置点的位置
        List<Image> _CurrentGroup = null;//当前的组
        for (int i = 0; i < _BelowPointNumberValue.Length; i++)
        {
            // Anchor i is taken as the i-th child of the lower parent, so the anchors must come
            // before the pooled dots in child order.
            Transform _SinglePoint = _BelowPointParent.transform.GetChild(i);//获取到一个单点
            // Puts this group's dots on a ring through the anchor, spaced 70 plus ten times the
            // screen ratio term; on 2400×1080 that is about 70 − 4.4 = 65.6.
            _PullPoisitPoss = ReachPointAllPos(_SinglePoint.transform.localPosition, _BelowPointNumberValue[i], 70 + screenProportion * 10);
            // Keeps the group's first and highest pool index so the neighbour links can wrap
            // around.
            int _HeadPrefabIndex = nowPullPrefabListIndex;
            _CurrentGroup = new List<Image>();
            int _CurrentGroupId = i + 1;
            AllGroupList.Add(_CurrentGroupId, _CurrentGroup);
            int _ColorValueIndex = Random.Range(0, _ColorValueType.Count);
            int _RalColorValueType= _ColorValueType[_ColorValueIndex];
            _ColorValueType.Remove(_RalColorValueType);
            Color _CurrentColor = GetColor((ColorValueType)_RalColorValueType);
            // Walks positions from the last one back, pairing position a-1 with the current pool
            // index, which drops by one on each pass.
            for (int a = _PullPoisitPoss.Count; a > 0; a--)
            {
                Image _ImaPullPrefab = _ImaPullPrefabList[nowPullPrefabListIndex];
                _ImaPullPrefab.color = _CurrentColor;
                _ImaPullPrefab.transform.SetParent(_BelowPointParent);
                _ImaPullPrefab.gameObject.SetActive(true);
                _ImaPullPrefab.transform.localPosition = _PullPoisitPoss[a - 1];
                _CurrentGroup.Add(_ImaPullPrefab);
                int _ChangePoisitIndex = 0;//换位置
                int _RalHeadPrefabIndex = 0;
                int _RalHandPrefabIndex_1 = 0;
                int _RalHandPrefabIndex_2 = 0;
                //---------
                _ChangePoisitIndex = (_HeadPrefabIndex) + (a) - (_PullPoisitPoss.Count - 1);
                if (_ChangePoisitIndex == _HeadPrefabIndex + _PullPoisitPoss.Count - (_PullPoisitPoss.Count - 1))//当循环到最后一个预设体位置
                {
                    _ChangePoisitIndex = _HeadPrefabIndex - (_PullPoisitPoss.Count - 1);
                }
                // Links each dot to the next lower index and wraps the lowest to the highest: 9 to
                // 8, 8 to 7, 7 to 9. A single dot at index 9 gets 9 for both links.
                _RalHeadPrefabIndex = (_HeadPrefabIndex) + (a) - _PullPoisitPoss.Count - 1;
                if (_RalHeadPrefabIndex == (_HeadPrefabIndex) - (_PullPoisitPoss.Count))
                {
                    _RalHeadPrefabIndex = _HeadPrefabIndex;
                }
                // Dot k takes hands 2k and 2k+1, the pair Awake created right after it.
                _RalHandPrefabIndex_2 = nowPullPrefabListIndex * 2 + 1;
                _RalHandPrefabIndex_1 = ((nowPullPrefabListIndex * 2) + 1) - 1;
                CalculationPullPrefabControl _CalculationPullPrefabControl = _ImaPullPrefab.GetComponent<CalculationPullPrefabControl>();
                // The controller receives its group id, two hands, colour, both neighbours and
                // SetAbovePointObject, whose (groupId, isAdd) signature adds or removes a whole
                // group.
                _CalculationPullPrefabControl.Initi(_CurrentGroupId, _ImaHandPrefabList[_RalHandPrefabIndex_1], _ImaHandPrefabList[_RalHandPrefabIndex_2], _CurrentColor, _BelowPointParent, _ImaPullPrefab.transform.position, _ImaPullPrefabList[_ChangePoisitIndex].transform, _ImaPullPrefabList[_RalHeadPrefabIndex].transform,SetAbovePointObject);
                _CalculationPullPrefabControl.SetTargetPoint(_ImaPullPrefabList[_ChangePoisitIndex].transform, _ImaPullPrefabList[_RalHeadPrefabIndex].transform, _ImaPullPrefab.transform.position,false);
                nowPullPrefabListIndex--;
            }
        }
        // No group is in the upper ring yet, so the counters read 0 and 10.
        _TexAboveNumber.text = AbovePointObjectList.Count.ToString();
        _TexBelowNumber.text = (_ImaPullPrefabList.Count - AbovePointObjectList.Count).ToString();
    }
    private int nowPullPrefabListIndex;
    private Coroutine _WaitEnterNextCoroutine;

    private void EnterNext()
    {

        // After the fifth round the counter reaches 6 and the level ends, so the sequence index is
        // never read past either end of the list.
        CurrentArriveCount++;
        
        if (CurrentArriveCount <= 5)
        {
            EnterNext1();
        }
        else
        {
            // Returns to level selection and zeroes the counter so the next level starts at round
            // 1.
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
            Debug.LogError("开始位置=========" + _PullPrefabStartPoint.transform.localPosition);
            IsOneIniti = false;
        }

        // Sequence levels read the current index and then step it; after five rounds the index
        // ends at 5 or -1, but it is never read there.
        if (isSequence)
        {
            _NowResult = GuanKaNumList[_NowResultIndex];
            if (_AddOrReduce == 1)
            {
                _NowResultIndex++;
            }
            else if (_AddOrReduce == 2)
            {
                _NowResultIndex--;
            }
        }
        else
        {
            // The drawn value is removed so it cannot come back; level 3 uses each of 1..5 exactly
            // once.
            _NowResult = GuanKaNumList[Random.Range(0, GuanKaNumList.Count)];
            GuanKaNumList.Remove(_NowResult);
        }

        // Progress text; round 3 shows 3/5.
        _TexGuanKa.text = CurrentArriveCount+ "/5";

        Debug.LogError("得出结果是===========" + _NowResult);
        _TexNowResult.text = _NowResult.ToString();
        MonoSingleton<TestGirl>.Instance.OnPlayAnimation("指黑板");
        MonoSingleton<TtsDemo>.Instance.OnClickSynthesisButton("请组合成" +  _NowResult.ToString());//播放
    }
    /// <summary>
    /// 根据指定的范围以此得到从小到大的内容
    /// </summary>
    /// <param name="start"></param>
    /// <param name="end"></param>
    /// <returns></returns>
    private List<int> GetDesignatedScopeNun(int start,int end)
    {
        // Both ends are inclusive: (1,5) gives 1, 2, 3, 4, 5, and a start greater than end gives
        // an empty list.
        List<int> ResResult = new List<int>();
        for (int s = start; s <= end; s++)
        {
            ResResult.Add(s);
        }
        return ResResult;
    }

    /// <summary>
    /// 设置可达点到达范围的显示和隐藏->测试用
    /// </summary>
    /// <param name="IsOpen"></param>
    private void SetOpenOrHideAbovePointTesting(bool IsOpen)
    {
        _ImaAbovePointRange.gameObject.SetActive(IsOpen);
      
    }


    /// <summary>
    /// 初始化调用．到选关的时候,开始游戏
    /// </summary>
    public void ShowSelectiveClearance()
    {
        Initi();
    }
    public void ExitGame()
    {
        // Resetting the id to zero lets the next level start the background loop again.
        SoundController.GetSoundManagement.StopPlay(_BGSourceId);
        _BGSourceId = 0;
        // The coroutines are stopped and the handle cleared because SetAbovePointObject starts
        // WaitEnterNext only while the handle is null.
        StopAllCoroutines();
        _WaitEnterNextCoroutine = null;
       transform.DOKill();
    }

    /// <summary>
    /// 初始化
    /// </summary>
    private void Initi()
    {
        _SelectiveClearanceController.gameObject.SetActive(true);
        // Selects level 1 without firing its listener, which would otherwise start level 1 at
        // once.
        _ToggleGuanKa1.SetIsOnWithoutNotify(true);
        SetGameControlShowOrHide(false);
        // The templates stay hidden; only their clones are shown.
        _ImaPullPrefab.gameObject.SetActive(false);
        _ImaHandPrefab.gameObject.SetActive(false);
    }

    /// <summary>
    /// 游戏公共
    /// </summary>
    private void InitiGameCommunal()
    {
        // Moves every star back from its slot to the row, dimmed, at x = _XingXingStartX + 22·i.
        for (int i = 0; i < _XingXingList.Count; i++)
        {
            _XingXingList[i].sprite = _SpriteAnXingXing;
            _XingXingList[i].transform.SetParent(_XingXingParent);
            _XingXingList[i].transform.localPosition = new Vector3((_XingXingStartX + i * 22),_XingXingStartY);
        }
       
        _TexGuanKa.text = "1/5";
    }

    /// <summary>
    /// 设置游戏主页面的隐藏和关闭
    /// </summary>
    /// <param name="IsShow"></param>
    private void SetGameControlShowOrHide(bool IsShow)
    {
        _GameBg.gameObject.SetActive(IsShow);
        _GameCommunal.gameObject.SetActive(IsShow);
        _GameControl.gameObject.SetActive(IsShow);
    }
    /// <summary>
    /// 设置可达点的内容
    /// </summary>
    private void SetAbovePointObject(int groupId,bool isAdd)
    {
        // An unknown id leaves the lists unchanged, but the ring is still rebuilt and the target
        // still checked.
        if (AllGroupList.ContainsKey(groupId))
        {
            List<Image> group = AllGroupList[groupId];
            if (isAdd)
            {
                // Adds the whole group, so the list order follows the order in which groups
                // arrive.
                AbovePointObjectList.AddRange(group);
                AboveGroupId.Add(groupId);
            }
            else
            {
                // Each removed dot's controller gets RefreshNowInfo, and the ring is rebuilt from
                // the dots that remain.
                for (int i = group.Count - 1; i >= 0; i--)
                {
                    AbovePointObjectList.Remove(group[i]);
                    group[i].GetComponent<CalculationPullPrefabControl>().RefreshNowInfo();
                }
                AboveGroupId.Remove(groupId);
            }
        }
        _TexAboveNumber.text = AbovePointObjectList.Count.ToString();
        _TexBelowNumber.text = (_ImaPullPrefabList.Count - AbovePointObjectList.Count).ToString();
        // All dots in the upper ring share one ring through the start point. The spacing is 100 +
        // 80×screenProportion: 100 on 16:9 and about 64.4 on 2400×1080.
        List<Vector3> _PullPoisitPoss = ReachPointAllPos(_PullPrefabStartPoint.transform.localPosition, AbovePointObjectList.Count, 100 + screenProportion * 80);//得出产生的位置
        for (int i = _PullPoisitPoss.Count; i > 0; i--)
        {
            int _HeadPrefabIndex = 0;//头部预设体的位置
            int _BottomPrefabIndex = 0;//尾部预设体位置
            Image _ImaPullPrefab = AbovePointObjectList[i - 1];
            if (_ImaPullPrefab.gameObject.activeInHierarchy == false)
            {
                _ImaPullPrefab.gameObject.SetActive(true);
            }
            // Head is the next list entry, wrapping the last to 0; bottom is the previous one,
            // wrapping 0 to the last. With three dots, dot 2 gets head 0 and bottom 1, and dot 0
            // gets head 1 and bottom 2.
            _HeadPrefabIndex = i;
            if (_HeadPrefabIndex == AbovePointObjectList.Count)
            {
                _HeadPrefabIndex = 0;
            }
            _BottomPrefabIndex = i - 2;
            if (_BottomPrefabIndex == -1)
            {
                _BottomPrefabIndex = AbovePointObjectList.Count - 1;
            }
            // SetParent keeps the world position, so _Poisition records where the dot currently
            // sits in the upper parent's space.
            _ImaPullPrefab.transform.SetParent(_AbovePointParent.transform);
            Vector3 _Poisition = _ImaPullPrefab.transform.localPosition;
            _Poisition.z = -100;
            // The dot goes to its ring slot only long enough to read that slot's world position
            // for SetTargetPoint; it is then put back at its saved spot with z forced to -100.
            _ImaPullPrefab.transform.localPosition = _PullPoisitPoss[i-1];
            _ImaPullPrefab.gameObject.SetActive(true);
            _ImaPullPrefab.GetComponent<CalculationPullPrefabControl>().SetTargetPoint(AbovePointObjectList[_HeadPrefabIndex].transform, AbovePointObjectList[_BottomPrefabIndex].transform, _ImaPullPrefab.transform.position,true);
            _ImaPullPrefab.transform.localPosition = _Poisition;

        }
        // Starting only when no wait is pending keeps repeated callbacks on a matched count from
        // lighting several stars.
        if (AbovePointObjectList.Count == _NowResult && _WaitEnterNextCoroutine == null)
        {
            _WaitEnterNextCoroutine = StartCoroutine(WaitEnterNext(3));
        }
     
    }
    /// <summary>
    /// 等待下一个阶段的时间
    /// </summary>
    /// <param name="WaitTime"></param>
    /// <returns></returns>
    private IEnumerator<WaitForSeconds> WaitEnterNext(float WaitTime)
    {
        // CurrentArriveCount is 1 to 5 here, so stars 0 to 4 light in round order.
        Image _CurrtenteStar = _XingXingList[CurrentArriveCount - 1];
        _CurrtenteStar.sprite = _SpriteLiangXingXing;
        // The star moves into its slot and tweens to the slot centre, finishing half a second
        // before the wait ends.
        _CurrtenteStar.transform.SetParent(_ImaGuanKaXingXingParent.transform.GetChild(CurrentArriveCount-1));
        _CurrtenteStar.transform.DOLocalMove(Vector3.zero, WaitTime - 0.5f);
       
        MonoSingleton<TtsDemo>.Instance.OnClickSynthesisButton("好棒，答对了");//播放
        MonoSingleton<TestGirl>.Instance.OnPlayAnimation("得意");
        SoundController.GetSoundManagement.PlaySound(SoundType.StarAdditionSound);
        yield return new WaitForSeconds(WaitTime);
        // The handle is cleared before EnterNext so a match in the next round can start a new
        // wait.
        _WaitEnterNextCoroutine = null;
        EnterNext();
    }

    /// <summary>
    /// 根据开始点位，点位数量，和间隔距离得到作为中心的圆其他点的坐标
    /// </summary>
    /// <param name="StartPointPos">开始点位的坐标</param>
    /// <param name="PointCount">需要的点数</param>
    /// <param name="intervalDistance">两个相邻之间的距离</param>
    /// <returns></returns>
    private List<Vector3> ReachPointAllPos(Vector3 StartPointPos, int PointCount, float intervalDistance)
    {
        List<Vector3> _AllPoisiotPos = new List<Vector3>();
        for (int i = PointCount; i > 0; i--)
        {
            // Point i works out to StartPointPos + R·(sin(360i/n), 1 − cos(360i/n)), where R =
            // (d/2)/sin(180/n) is the radius that puts neighbouring points d apart. The circle
            // passes through the start point, which is the first entry (i = n).
            float _Angle = ((180f - (360f / (PointCount) * i)) / 2);
            // For n = 2 and d = 70, R = 35, which gives the start point and a point 70 above it; n
            // = 0 returns an empty list.
            float A = (intervalDistance / 2) / (Mathf.Sin(360f / (2 * PointCount) *  (Mathf.PI / 180))) * (Mathf.Cos(_Angle *  (Mathf.PI / 180))) * 2;//需要得出的距离
            
            float x = (StartPointPos.x) + (Mathf.Cos((90 - _Angle) *  (Mathf.PI / 180)) * A);//夹角X
            float y = (StartPointPos.y) + ((A) * (Mathf.Sin((90 - _Angle) *  (Mathf.PI / 180))));//Y
            // Every point gets z = -100, whatever the start point's z is.
            _AllPoisiotPos.Add(new Vector3(x, y, -100));
        }
        return _AllPoisiotPos;
    }

    /// <summary>
    /// 根据枚举得到正确的颜色
    /// </summary>
    /// <param name="colorValueType"></param>
    /// <returns></returns>
    private Color GetColor(ColorValueType colorValueType)
    {
        // A value outside the enum falls through to default(Color), with every channel zero.
        Color _CurrentColor = default(Color);
        switch (colorValueType)
        {
            case ColorValueType.Yellow:
                ColorUtility.TryParseHtmlString("#fff132", out _CurrentColor);
                break;
            case ColorValueType.Orange:
                ColorUtility.TryParseHtmlString("#f8cc67", out _CurrentColor);
                break;
            case ColorValueType.Cyan:
                ColorUtility.TryParseHtmlString("#25e2bd", out _CurrentColor);
                break;
            case ColorValueType.Green:
                ColorUtility.TryParseHtmlString("#4af752", out _CurrentColor);
                break;
            case ColorValueType.OrangeColor:
                ColorUtility.TryParseHtmlString("#f7764a", out _CurrentColor);
                break;
            default:
                break;
        }

        return _CurrentColor;
    }
}
