/*
 * Runs a number-card game in rounds: the player picks one of four levels, then plays five
 * questions, each dealing three numbered cards to the draggable pieces. Single-slot levels ask for
 * the target card itself; double-slot levels ask for two cards whose sum is the target. Pieces
 * call CalculationIsComplete to judge each hover or drop and call EnterNext after a correct
 * answer. EnterNext waits three seconds and deals the next question, or after the fifth returns to
 * level selection with a victory sound. The round count and remaining targets are reset per level
 * by EnterInitiCheckpoint; the target and slot records are renewed per question.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using DG.Tweening;

public class DuoMiNuoGamePanel : BaseItem
{

    /// <summary>
    /// Card faces are indexed by card number minus one; every dealt card is between 1 and 12, so
    /// card 1 uses index 0 and card 12 index 11.
    /// </summary>
    public Sprite[] SpriteList;//一共12张


    #region 获取UI组件

    #region 游戏控制器

    private Transform _GameBg;
    private Transform _GameControl;

    private Transform _DanGe;
    private Transform _LiangGe;
    private Transform _BrandParent;
    private Image _ImaFindNum;
    private Text _TextFindNum;
    #endregion

    #region 关卡选择器

    private Transform _SelectiveClearanceController;

    private Text _TexGuanKaType;

    private ToggleGroup _GuankaGroup;
    private Toggle _ToggleGuanKa1;
    private Toggle _ToggleGuanKa2;
    private Toggle _ToggleGuanKa3;
    private Toggle _ToggleGuanKa4;

    private Button _ButStartRush;
    #endregion

    #region 通用UI组件
    private Transform _GameCommunal;
    private Transform _XingXingParent;
    private Image _ImaXingXing;
    private Transform _ImaCuoWuPoint;

    private Transform _GuanKaParent;
    private Image _ImaGuanKa;
    private Text _TexGuanKa;
    private Transform _ImaGuanKaXingXingParent;
    public Sprite _SpriteLiangXingXing;
    public Sprite _SpriteAnXingXing;
    private int _BGSourceId;
    #endregion
    #endregion
    private void Awake()
    {
        _GameBg = this.transform.Find("GameBg");
        _GameControl = this.transform.Find("GameControl");
        _DanGe = _GameControl.Find("DanGe");
        _LiangGe = _GameControl.Find("LiangGe");
        _BrandParent = _GameControl.Find("BrandParent");
        _ImaFindNum = _GameControl.Find("ImaFindNum").GetComponent<Image>();
        _TextFindNum = _ImaFindNum.transform.Find("TextFindNum").GetComponent<Text>();
        _GameCommunal = this.transform.Find("GameCommunal");
        _XingXingParent = _GameCommunal.transform.Find("XingXingParent");
        _ImaXingXing = _XingXingParent.transform.Find("ImaXingXing").GetComponent<Image>();
        // Read before any clones exist; InitiGameCommunal lays every star on this y.
        _XingXingStartY = _ImaXingXing.transform.localPosition.y;
        _ImaCuoWuPoint = _GameCommunal.transform.Find("ImaCuoWuPoint");

        _GuanKaParent = _GameCommunal.transform.Find("GuanKaParent");
        _ImaGuanKa = _GuanKaParent.transform.Find("ImaGuanKa").GetComponent<Image>();
        _TexGuanKa = _ImaGuanKa.transform.Find("TexGuanKa").GetComponent<Text>();
        _ImaGuanKaXingXingParent = _GuanKaParent.transform.Find("ImaGuanKaXingXingParent");
        _ImaXingXing.gameObject.SetActive(true);
        _XingXingList.Add(_ImaXingXing);
        // Four clones plus the original make five stars, one per question of a level.
        for (int i = 0; i < 4; i++)
        {
            Image newImaXingXing = Instantiate(_ImaXingXing, _XingXingParent.transform);
            _XingXingList.Add(newImaXingXing);
        }

        _SelectiveClearanceController = this.transform.Find("SelectiveClearanceController");
        _TexGuanKaType = _SelectiveClearanceController.Find("TexGuanKaType").GetComponent<Text>();
        _GuankaGroup = _SelectiveClearanceController.Find("GuankaGroup").GetComponent<ToggleGroup>();
        _ToggleGuanKa1 = _GuankaGroup.transform.Find("ToggleGuanKa1").GetComponent<Toggle>();
        _ToggleGuanKa2 = _GuankaGroup.transform.Find("ToggleGuanKa2").GetComponent<Toggle>();
        _ToggleGuanKa3 = _GuankaGroup.transform.Find("ToggleGuanKa3").GetComponent<Toggle>();
        _ToggleGuanKa4 = _GuankaGroup.transform.Find("ToggleGuanKa4").GetComponent<Toggle>();
        _ButStartRush = _SelectiveClearanceController.Find("ButStartRush").GetComponent<Button>();

        // Starts the level whose toggle is on; toggles 1 to 4 map to levels 1 to 4.
        AddButtonClickListener(_ButStartRush,delegate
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
        });
        // Turning a toggle on also starts its level at once, without the start button.
        AddToggleClickListener(_ToggleGuanKa1,delegate(bool P)  { if (P)EnterInitiCheckpoint(1); });
        AddToggleClickListener(_ToggleGuanKa2, delegate (bool P) { if (P) EnterInitiCheckpoint(2); });
        AddToggleClickListener(_ToggleGuanKa3, delegate (bool P) {if (P) EnterInitiCheckpoint(3); });
        AddToggleClickListener(_ToggleGuanKa4, delegate (bool P) { if (P) EnterInitiCheckpoint(4); });


        DuoMiNuoGameDragAndDrop duoMiNuoGameDragAndDrop=null;
        for (int i = 0; i < _BrandParent.transform.childCount; i++)
        {
           // Child i must hold a piece named ImaPoint plus i; list position i is the piece that
           // gets the i-th shuffled card in EnterNext1.
           duoMiNuoGameDragAndDrop= _BrandParent.transform.GetChild(i).transform.Find("ImaPoint" + i).GetComponent<DuoMiNuoGameDragAndDrop>();
            DragAndDropList.Add(duoMiNuoGameDragAndDrop);
        }

        ShowSelectiveClearance();
    }
    public void ShowSelectiveClearance()
    {
        Initi();
    }
    public void ExitGame()
    {
        // Stops the background loop by its stored id and zeroes the id, so the next level start
        // plays it again.
        SoundController.GetSoundManagement.StopPlay(_BGSourceId);
        _BGSourceId = 0;

        // Cancels any pending next-question or victory coroutine so it cannot fire after exit.
        StopAllCoroutines();

        // Kills DOTween tweens whose target is this panel's own transform.
        transform.DOKill();
    }

    private void Initi()
    {
        _SelectiveClearanceController.gameObject.SetActive(true);
        // Set without notification, since the toggle listener would otherwise start level 1 right
        // away.
        _ToggleGuanKa1.SetIsOnWithoutNotify(true);
        SetGameControlShowOrHide(false);
    }
    /// <summary>
    /// 设置是否显示游戏关
    /// </summary>
    private void SetGameControlShowOrHide(bool IsShow)
    {
        _GameBg.gameObject.SetActive(IsShow);
        _GameCommunal.gameObject.SetActive(IsShow);
        _GameControl.gameObject.SetActive(IsShow);
    }
    #region 基础算法
    private List<DuoMiNuoGameDragAndDrop> DragAndDropList = new List<DuoMiNuoGameDragAndDrop>();
    /// <summary>
    /// Maps each double slot name to the card dropped in it for the current question; cleared at
    /// each new question.
    /// </summary>
    Dictionary<string, LiangGePointInfo> _PointNum = new Dictionary<string, LiangGePointInfo>();
    private List<Image> _XingXingList = new List<Image>();
    /// <summary>
    /// Stars sit 22 units apart from here: star 2 starts at x -303.5 + 44 = -259.5.
    /// </summary>
    public float _XingXingStartX = -303.5f;
    private float _XingXingStartY;
    #endregion

    #region 关卡算法
    private int CheckpointStartNum;
    
    private int CheckpointEndNum;
    /// <summary>
    /// Question number within the level, 1 to 5 while playing; reaching 6 ends the level.
    /// </summary>
    private int CurrentArriveCount;//当前已经打卡的数量
    /// <summary>
    /// Targets not yet asked in this level; each question removes its target, so the five questions
    /// get five different targets.
    /// </summary>
    private List<int> GuanKaNumList;//剩余关卡
    #region  通用关卡
    private int _NowResult;//当前的目标结果
    private SubjectType _NowSubjectType;
    /// <summary>
    /// 题型枚举
    /// </summary>
    private enum SubjectType
    {
        /// <summary>
        /// 单格
        /// </summary>
        Dan,
        /// <summary>
        /// 双格
        /// </summary>
        Shuang
    }
    /// <summary>
    /// 进入
    /// </summary>
    /// <param name="checkpointType"></param>
    private void EnterInitiCheckpoint(int checkpointType)
    {
        Debug.LogError("进入关卡"+checkpointType);
        CurrentArriveCount = 0;
        // Levels 1 and 2 ask for a single card from 1–6 and 7–12; levels 3 and 4 ask for sums 2–13
        // and 13–24. Every such sum has at least one pair in 1..12, since 1+1 is 2 and 12+12 is
        // 24.
        if (checkpointType == 1)
        {
            CheckpointStartNum = 1; 
            CheckpointEndNum = 6;
            GuanKaNumList = GetDesignatedScopeNun(CheckpointStartNum, CheckpointEndNum);
            _NowSubjectType = SubjectType.Dan;
        }
        else if (checkpointType == 2)
        {
            CheckpointStartNum = 7;
            CheckpointEndNum = 12;
            GuanKaNumList = GetDesignatedScopeNun(CheckpointStartNum, CheckpointEndNum);
            _NowSubjectType = SubjectType.Dan;
        }
        else if (checkpointType == 3)
        {
            CheckpointStartNum = 2;
            CheckpointEndNum = 13;
            GuanKaNumList = GetDesignatedScopeNun(CheckpointStartNum, CheckpointEndNum);
            _NowSubjectType = SubjectType.Shuang;
        }
        else if (checkpointType == 4)
        {
            CheckpointStartNum = 13;
            CheckpointEndNum = 24;
            GuanKaNumList = GetDesignatedScopeNun(CheckpointStartNum, CheckpointEndNum);
            _NowSubjectType = SubjectType.Shuang;
        }

        // An id of 0 means no background loop is playing, so repeated level starts do not start a
        // second one.
        if(_BGSourceId == 0)
        {
            _BGSourceId = SoundController.GetSoundManagement.PlaySound(SoundType.BgSound, true, 1f);
        }
       
        SetGameControlShowOrHide(true);
        _SelectiveClearanceController.gameObject.SetActive(false);
        // Stars are reset before EnterNext deals the first question.
        InitiGameCommunal();
        EnterNext();
    }
    /// <summary>
    /// 初始化通用部分
    /// </summary>
    private void InitiGameCommunal()
    {
        for (int i = 0; i < _XingXingList.Count; i++)
        {
            _XingXingList[i].sprite = _SpriteAnXingXing;
            _XingXingList[i].transform.SetParent(_XingXingParent);
            _XingXingList[i].transform.localPosition = new Vector3(_XingXingStartX + (i * 22), _XingXingStartY, 0);
        }
        _TexGuanKa.text = "1/5";
    }
    /// <summary>
    /// 进入下一关
    /// </summary>
    private void EnterNext()
    {
        // First called from EnterInitiCheckpoint with CurrentArriveCount 0, so the first question
        // is dealt without delay; later calls come from a piece after a correct answer.
        float WaitTime = 0;
        if (CurrentArriveCount != 0)
        {
            for (int i = 0; i < DragAndDropList.Count; i++)
            {
                // Pieces stop taking input during the three-second wait, which covers the
                // 2.5-second star flight; SetJuInfo turns them back on.
                DragAndDropList[i].SetRaycastTargetShowOrHide(false);
            }
            WaitTime = 3;
        }
        // Counted before dealing: after the fifth correct answer the count becomes 6 and the level
        // ends instead.
        CurrentArriveCount++;
        if (CurrentArriveCount <= 5)
        {
            StartCoroutine(EnterNext1(WaitTime));
        }
        else
        {
            StartCoroutine(AppointTimeCall(WaitTime));
        }
    }

    IEnumerator AppointTimeCall(float WaitTime)
    {
        yield return new WaitForSeconds(WaitTime);
        SoundController.GetSoundManagement.PlaySound(SoundType.VictorySound, false, 1f);
        SetGameControlShowOrHide(false);
        _SelectiveClearanceController.gameObject.SetActive(true);
        Debug.LogError("完成当前关卡全部");
    }
    IEnumerator EnterNext1(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        _TexGuanKa.text = CurrentArriveCount+"/5";
        _PointNum.Clear();
        _NowResult = GuanKaNumList[Random.Range(0, GuanKaNumList.Count)];//获取结果
        GuanKaNumList.Remove(_NowResult);
        int[] list = new int[3];//结果
        int[] newList = new int[3];
        if (_NowSubjectType == SubjectType.Dan)
        {
            // Two decoys come from the same range, each different from the target and from each
            // other; level 1 with target 4 draws them from 1, 2, 3, 5 and 6.
            int Result1 = DesignatedScopeShieldAndGetRandomNun(CheckpointStartNum, CheckpointEndNum, new List<int>() { _NowResult });
            int Result2 = DesignatedScopeShieldAndGetRandomNun(CheckpointStartNum, CheckpointEndNum, new List<int>() { _NowResult, Result1 });
            list[0] = _NowResult;
            list[1] = Result1;
            list[2] = Result2;
        }
        else if (_NowSubjectType == SubjectType.Shuang)
        {
            List<SummationProcessNum> ResultList = FindSummationProcessNum(_NowResult);
            // Target 5 has pairs (1,4) and (2,3); one is chosen at random, and a decoy from 1..12
            // other than both numbers and 5 fills the third card.
            SummationProcessNum RandomNum = ResultList[Random.Range(0, ResultList.Count)];//获取到一对加法后单一响应
            list[0] = RandomNum.Num0;
            list[1] = RandomNum.Num1;
            list[2] = DesignatedScopeShieldAndGetRandomNun(1, 12, new List<int>() { RandomNum.Num0, RandomNum.Num1, _NowResult });
        }
        int CurrentCount = 0;
        // Shuffles the three cards into newList, where 0 marks an empty place, which works because
        // card numbers start at 1. Draws 2, 2, 0, 1 put list[0] at 2, list[1] at 0 and list[2] at
        // 1.
        while (newList[0] == 0 || newList[1] == 0 || newList[2] == 0)
        {
            int Num = Random.Range(0, 3);
            if (newList[Num] == 0)
            {
                CurrentCount++;
                if (CurrentCount == 1)
                {
                    newList[Num] = list[0];
                }
                else if (CurrentCount == 2)
                {
                    newList[Num] = list[1];
                }
                else if (CurrentCount == 3)
                {
                    newList[Num] = list[2];
                }
            }
        }

        for (int i = 0; i < DragAndDropList.Count; i++)
        {
            // Each piece gets its card face, number, the judging callback and EnterNext as its
            // completion action.
            DragAndDropList[i].SetJuInfo(SpriteList[(newList[i]-1)], newList[i], CalculationIsComplete, EnterNext);
        }

        SetDanShuangShow(_NowSubjectType);
    }
    /// <summary>
    /// 设置单格或者双格题的显示隐藏（标题，题面）
    /// </summary>
    /// <param name="subjectType"></param>
    private void SetDanShuangShow(SubjectType subjectType)
    {
        //单格
        if (subjectType == SubjectType.Dan)
        {
            // Showing just the matching slot group keeps the other group's slots from receiving a
            // card.
            _DanGe.gameObject.SetActive(true);
            _LiangGe.gameObject.SetActive(false);
            _TextFindNum.text = "查找" + _NowResult;
            TtsDemo.Instance.OnClickSynthesisButton("查找" + _NowResult, 0);
        }
        //双格
        else if (subjectType == SubjectType.Shuang)
        {
            _DanGe.gameObject.SetActive(false);
            _LiangGe.gameObject.SetActive(true);
            _TextFindNum.text = "开始组成" + _NowResult;
            TtsDemo.Instance.OnClickSynthesisButton("开始组成" + _NowResult, 0);
        }
        TestGirl.Instance.OnPlayAnimation("指黑板");
    }
    #region 计算
    /// <summary>
    /// Judges a card for a slot. With isTesting true it is a hover check during drag that records
    /// nothing and gives no miss feedback; false means a drop. On success it lights the current
    /// question's star and plays praise, and the piece calls EnterNext only afterwards, so
    /// CurrentArriveCount still names this question here.
    /// </summary>
    bool CalculationIsComplete(string pointName, int currentNum, DuoMiNuoGameDragAndDrop dragAndDrop,bool isTesting)
    {
        bool IsComplete = false;
        if (_NowSubjectType == SubjectType.Dan)
        {
            // Only the hover test can succeed in single mode; a drop reaching here counts as wrong
            // without comparing numbers.
            if (isTesting)
            {
                if (_NowResult == currentNum)
                {
                    IsComplete = true;
                }
            }
            else
            {
                TtsDemo.Instance.OnClickSynthesisButton("很遗憾，你答错了", 0);
                TestGirl.Instance.OnPlayAnimation("伤心");
                SoundController.GetSoundManagement.PlaySound(SoundType.WrongSound, false, 1f);
            }
        }
        else if (_NowSubjectType == SubjectType.Shuang)
        {
            // The partner slot's name; a card is judged by adding the card recorded there.
            string NewPointName = "";
            if (pointName == "LiangGePoint1")
            {
                NewPointName = "LiangGePoint2";

            }
            else if (pointName == "LiangGePoint2")
            {
                NewPointName = "LiangGePoint1";

            }
            LiangGePointInfo liangGePointInfo = new LiangGePointInfo();
            if (!isTesting)
            {
                liangGePointInfo.currentNum = currentNum;
                liangGePointInfo.dragAndDrop = dragAndDrop;

                // A drop is recorded under its own slot before the partner is checked.
                _PointNum.Add(pointName, liangGePointInfo);
            }
            if (_PointNum.ContainsKey(NewPointName))
            {
                liangGePointInfo = _PointNum[NewPointName];
                // Target 9 with 4 recorded in LiangGePoint1 and card 5 over LiangGePoint2 gives 4
                // + 5 = 9, a success.
                if (liangGePointInfo.currentNum + currentNum == _NowResult)
                {
                    IsComplete = true;
                }
                else
                {
                    if (!isTesting)
                    {
                        // On a wrong dropped sum the partner card is forgotten and sent back to
                        // its start, while the new card stays recorded in its slot.
                        _PointNum.Remove(NewPointName);
                        liangGePointInfo.dragAndDrop.InitiCurrent();
                        TtsDemo.Instance.OnClickSynthesisButton("很遗憾，你答错了", 0);
                        TestGirl.Instance.OnPlayAnimation("伤心");
                        SoundController.GetSoundManagement.PlaySound(SoundType.WrongSound, false, 1f);
                    }
                }
            }
        }
        if (IsComplete)
        {
            // The star index is question number minus one; the star moves under the matching
            // placeholder of the level display and glides there over 2.5 seconds.
            Image xingXing = _XingXingList[CurrentArriveCount - 1];
            xingXing.sprite = _SpriteLiangXingXing;
            xingXing.transform.SetParent(_ImaGuanKaXingXingParent.transform.GetChild(CurrentArriveCount - 1));
            xingXing.transform.DOLocalMove(Vector3.zero, 2.5f);
            TtsDemo.Instance.OnClickSynthesisButton("好棒，答对了", 0);
            TestGirl.Instance.OnPlayAnimation("得意");
            SoundController.GetSoundManagement.PlaySound(SoundType.StarAdditionSound, false, 1f);
        }
        return IsComplete;
    }
    #endregion
    #region  计算规则
    #region 获取一定范围内剔除不需要的数字
    /// <summary>
    /// 在数组中指定范围内随机获取一个数字剔除其中不需要的数字
    /// </summary>
    /// <param name="start"></param>
    /// <param name="end"></param>
    /// <param name="ShieldList"></param>
    /// <returns></returns>
    private int DesignatedScopeShieldAndGetRandomNun(int start, int end, List<int> ShieldList)
    {
        List<int> numList = GetDesignatedScopeNun(start, end);
        for (int i = 0; i < ShieldList.Count; i++)
        {
            // List.Find returns 0 when nothing matches, and every range here starts at 1, so 0
            // means the value is absent; shield values outside the range, such as a target of 13
            // against 1..12, are ignored.
            int num = numList.Find((s) => { return s == ShieldList[i]; });
            if (num != 0)
            {
                numList.Remove(num);
            }
        }

        return numList[Random.Range(0, numList.Count)];
    }
    #endregion
    /// <summary>
    /// 获取指定范围的数组
    /// </summary>
    /// <param name="start"></param>
    /// <param name="end"></param>
    /// <returns></returns>
    private List<int> GetDesignatedScopeNun(int start, int end)
    {
        List<int> NumList = new List<int>();
        // Both ends are inclusive: (1, 6) gives 1 through 6, and a start above the end gives an
        // empty list.
        for (int i = start; i <= end; i++)
        {
            NumList.Add(i);
        }
        return NumList;
    }
    /// <summary>
    /// 查找指定范围加法中相加为指定结果的数字
    /// </summary>
    List<SummationProcessNum> FindSummationProcessNum(int Result)
    {
        List<SummationProcessNum> SummationProcessList = new List<SummationProcessNum>();
        SummationProcessNum SummationProcessNumInfo = null;
        for (int i = 1; i <= 12; i++)
        {
            // j starts at i so each unordered pair appears once: result 5 yields (1,4) and (2,3),
            // not also (4,1) and (3,2).
            for (int j = i; j <= 12; j++)
            {
                if (i + j == Result)
                {
                    SummationProcessNumInfo = new SummationProcessNum();
                    SummationProcessNumInfo.Num0 = i;
                    SummationProcessNumInfo.Num1 = j;
                    SummationProcessList.Add(SummationProcessNumInfo);
                }
            }
        }
        return SummationProcessList;
    }
    #endregion
    #endregion
    #endregion
}
