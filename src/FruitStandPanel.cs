/*
 * Runs an addition mini game: the player picks one of four levels, sees a sum such as "12+15" laid
 * out as boxes of fruit, and solves it by moving fruit between boxes and dragging answer digits
 * into two result slots. Awake caches the scene objects, builds five progress stars and wires the
 * level toggles, the start button and the digit tiles. EnterInitiCheckpoint sets the level's
 * number ranges, and EnterNext with EnterNext1 then sets up each of five rounds. Fruit and digit
 * tiles call back into EndFruitsTesting, AnswerBoxOperation and TestingPointIsCorrect, which share
 * the per-round dictionaries keyed by box name and the _IsComplete flag. A correct answer runs
 * WaitEnterNext, which lights a star and calls EnterNext again until the sixth call returns to the
 * level selector.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class FruitStandPanel : BaseItem
{
    /// <summary>
    /// Frames of the box lid animation; sealing plays them first to last and opening plays them
    /// last to first, 0.1 s apiece.
    /// </summary>
    public List<Sprite> _BoxAnimation = new List<Sprite>();
    /// <summary>
    /// Fruit sprite lists keyed 0 to 5 in the order Awake adds them; one key is drawn at random
    /// each round and the same index picks the sticker from FruitsTypeSticker, so that list needs
    /// an entry for each key.
    /// </summary>
    public Dictionary<int, List<Sprite>> _DicFruitsType = new Dictionary<int, List<Sprite>>();
    public Sprite _BoxOpen;
    public Sprite _BoxShut;
    public Sprite _DiBox;

    public List<Sprite> FruitsTypeSticker;
    /// <summary>
    /// Sticker of the current round's fruit type, shown on every shut box.
    /// </summary>
    private Sprite nowTypeSticker;

    public Sprite[] Apples;
    public Sprite[] Mangos;
    public Sprite[] Pears;
    public Sprite[] Pineapples;
    public Sprite[] Pitayas;
    public Sprite[] Strawberrys;

    /// <summary>
    /// Sprites of the fruit type drawn for the current round; GetFruitsObject picks each fruit's
    /// sprite from this list.
    /// </summary>
    private List<Sprite> NowSpriteList;
    /// <summary>
    /// How much narrower than 16:9 the screen is; stickers and new fruits are scaled by 1 + 0.2
    /// times this value.
    /// </summary>
    private float _ScreenProportion;
    private Transform _GameBg;
    private Transform _GameControl;
    private Transform _TwoBoxes;
    private Transform _FourBoxes;

    /// <summary>
    /// Per round: box name to whether the box is open; a box's click handler opens it only while
    /// this is false.
    /// </summary>
    private Dictionary<string, bool> _BoxOpenOrCloseDic = new Dictionary<string, bool>();
    /// <summary>
    /// Per round: box name to the number of fruits the box holds; a drop that brings a box to 10
    /// seals it.
    /// </summary>
    private Dictionary<string, int> _BoxFruitsCountDic = new Dictionary<string, int>();
    /// <summary>
    /// Pool of fruit images reused across rounds; an inactive entry is free to hand out.
    /// </summary>
    private List<Image> _FruitsPrefabList = new List<Image>();
    private Transform _FruitsPrefabParent;
    private Image _FruitsPrefab;
    private Transform _ResultNumberParent;
    private Transform _ResultPoint;
    private Transform _Formula;
    private Image _ImaFormula;
    private Text _TexFormula;

    private Transform _GameCommunal;
    private Transform _XingXingParent;
    private Image _ImaXingXing;
    private Transform _ImaCuoWuPoint;
    private Transform _GuanKaParent;
    private Image _ImaGuanKa;
    private Text _TexGuanKa;
    private Transform _ImaGuanKaXingXingParent;
    /// <summary>
    /// The template star plus four clones, one for each round of a level.
    /// </summary>
    private List<Image> _XingXingList = new List<Image>();
    public float _XingXingStartX = -303.5f;
    private float _XingXingStartY;
    public Sprite _SpriteLiangXingXing;
    public Sprite _SpriteAnXingXing;
    private Transform _SelectiveClearanceController;
    private Text _TexGuanKaType;
    private ToggleGroup _GuankaGroup;
    private Toggle _ToggleGuanKa1;
    private Toggle _ToggleGuanKa2;
    private Toggle _ToggleGuanKa3;
    private Toggle _ToggleGuanKa4;
    private Button _ButStartRush;

    /// <summary>
    /// 1 lays out two boxes, one per addend; 2 lays out four boxes, a full ten and a remainder per
    /// addend.
    /// </summary>
    private int _OneSideBoxCount;
    /// <summary>
    /// _Minimum and _Maximum bound each addend; _ResultRange0 and _ResultRange1 bound the sum, both
    /// ends inclusive.
    /// </summary>
    private int _Minimum;
    private int _Maximum;
    private int _ResultRange0;
    private int _ResultRange1;
    /// <summary>
    /// Sum of the current round; its decimal digits are the expected answers for the two result
    /// slots.
    /// </summary>
    private int _NowResult;
    /// <summary>
    /// Sums already drawn in the current level, so the five rounds do not repeat one; cleared on
    /// entering a level.
    /// </summary>
    private List<int> _UsedResult = new List<int>();
    /// <summary>
    /// True from a correct answer until the next round is set up; meanwhile it blocks box clicks
    /// and further digit checks.
    /// </summary>
    private bool _IsComplete;
    private bool IsOne = true;
    /// <summary>
    /// 1-based round number within the level, 0 outside a level; the star lit after a correct
    /// answer is at this index minus one.
    /// </summary>
    private int CurrentArriveCount = 0;
    private int _CheckpointType;
    private int _BGSourceId;

    private void Awake()
    {
        // Example: 1920x1080 gives 16/9 - 16/9 = 0, so scale 1; 1024x768 gives 1.778 - 1.333 ≈
        // 0.444, so scale ≈ 1.089; a screen wider than 16:9 gives a negative value and shrinks the
        // images.
        _ScreenProportion = 16f / 9 - 1f * Screen.width / Screen.height;
        _GameBg = transform.Find("GameBg");
        _GameControl = transform.Find("GameControl");
        _TwoBoxes = _GameControl.Find("TwoBoxes");
        _FourBoxes = _GameControl.Find("FourBoxes");
        _FruitsPrefabParent = _GameControl.Find("FruitsPrefabParent");
        _FruitsPrefab = _FruitsPrefabParent.Find("FruitsPrefab").GetComponent<Image>();
        _ResultNumberParent = _GameControl.Find("ResultNumberParent");
        _ResultPoint = _GameControl.Find("ResultPoint");
        _Formula = _GameControl.Find("Formula");
        _ImaFormula = _Formula.Find("ImaFormula").GetComponent<Image>();
        _TexFormula = _ImaFormula.transform.Find("TexFormula").GetComponent<Text>();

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
        _XingXingStartY = _ImaXingXing.transform.localPosition.y;
        _ImaCuoWuPoint = _GameCommunal.transform.Find("ImaCuoWuPoint");
        _GuanKaParent = _GameCommunal.transform.Find("GuanKaParent");
        _ImaGuanKa = _GuanKaParent.transform.Find("ImaGuanKa").GetComponent<Image>();
        _TexGuanKa = _ImaGuanKa.transform.Find("TexGuanKa").GetComponent<Text>();
        _ImaGuanKaXingXingParent = _GuanKaParent.transform.Find("ImaGuanKaXingXingParent");

        // The template star itself serves as the first of the five stars, so it is enabled and
        // added before its four clones.
        _ImaXingXing.gameObject.SetActive(true);
        _XingXingList.Add(_ImaXingXing);
        for (int i = 0; i < 4; i++)
        {
            Image _pointCloneObj = Instantiate(_ImaXingXing, _XingXingParent.transform);
            _XingXingList.Add(_pointCloneObj);
        }


        // Starts whichever level toggle is on; if none is on, nothing happens.
        AddButtonClickListener(_ButStartRush, delegate ()
        {
            if (_ToggleGuanKa1.isOn)
            {
                EnterInitiCheckpoint(1);
            } else if (_ToggleGuanKa2.isOn)
            {
                EnterInitiCheckpoint(2);
            } else if (_ToggleGuanKa3.isOn)
            {
                EnterInitiCheckpoint(3);
            } else if (_ToggleGuanKa4.isOn)
            {
                EnterInitiCheckpoint(4);
            }
        });

        // Each toggle starts its level as soon as it turns on; Initi uses SetIsOnWithoutNotify so
        // that preselecting level 1 does not start it.
        AddToggleClickListener(_ToggleGuanKa1, delegate (bool P)
        {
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


        List<FruitStandNumberDragAndDrop> _List = null;

        // Each child of _ResultNumberParent holds one digit tile as its first child; the tile's
        // index becomes its number and its parent's name becomes its key in AnswerGoList, so those
        // names must be unique or Add throws. Each key starts with a list holding only that tile.
        for (int i = 0; i < _ResultNumberParent.childCount; i++)
        {
            FruitStandNumberDragAndDrop _FruitStandNumberDragAndDrop = _ResultNumberParent.GetChild(i).GetChild(0).GetComponent<FruitStandNumberDragAndDrop>();
            _FruitStandNumberDragAndDrop.InitiInfo(i, AnswerBoxOperation, TestingPointIsCorrect);
            _List = new List<FruitStandNumberDragAndDrop>();
            _List.Add(_FruitStandNumberDragAndDrop);
            AnswerGoList.Add(_FruitStandNumberDragAndDrop.transform.parent.name, _List);
        }

        // The key order here must match the order of FruitsTypeSticker.
        _DicFruitsType.Add(0, new List<Sprite>(Apples));
        _DicFruitsType.Add(1, new List<Sprite>(Mangos));
        _DicFruitsType.Add(2, new List<Sprite>(Pears));
        _DicFruitsType.Add(3, new List<Sprite>(Pineapples));
        _DicFruitsType.Add(4, new List<Sprite>(Pitayas));
        _DicFruitsType.Add(5, new List<Sprite>(Strawberrys));
    }

    /// <summary>
    /// Needs CurrentArriveCount of at least 1, which EnterNext sets before each round. With
    /// WaitTime 3, the star flies into its slot over 2.5 s and the next round starts after 3 s.
    /// </summary>
    private IEnumerator WaitEnterNext(float WaitTime)
    {
        Image _xingXing = _XingXingList[CurrentArriveCount - 1];
        _xingXing.sprite = _SpriteLiangXingXing;
        // The star moves under the matching slot of the level star row, so that parent needs at
        // least five children.
        _xingXing.transform.SetParent(_ImaGuanKaXingXingParent.transform.GetChild(CurrentArriveCount - 1));
        _xingXing.transform.DOLocalMove(Vector3.zero, WaitTime - 0.5f);
        // Spoken praise, a character animation and the star sound give feedback while the star
        // moves.
        MonoSingleton<TtsDemo>.Instance.OnClickSynthesisButton("好棒，答对了");
        MonoSingleton<TestGirl>.Instance.OnPlayAnimation("得意");
        SoundController.GetSoundManagement.PlaySound(SoundType.StarAdditionSound);
        yield return new WaitForSeconds(WaitTime);
        EnterNext();
    }

    /// <summary>
    /// A checkpointType other than 1 to 4 keeps the ranges from the previous level.
    /// </summary>
    private void EnterInitiCheckpoint(int checkpointType)
    {
        CurrentArriveCount = 0;
        this._CheckpointType = checkpointType;
        Debug.LogError("进入的关卡" + checkpointType);
        // Each level's sum range is reachable from its addend range (0..10 gives sums 0..20, and
        // 10..20 gives 20..40), so FindSummationProcessNum always finds at least one pair.
        if (checkpointType == 1)
        {
            _Minimum = 0;
            _Maximum = 10;
            _ResultRange0 = 0;
            _ResultRange1 = 10;
            _OneSideBoxCount = 1;
        } else if (checkpointType == 2)
        {
            _Minimum = 0;
            _Maximum = 10;
            _ResultRange0 = 10;
            _ResultRange1 = 20;
            _OneSideBoxCount = 1;
        } else if (checkpointType == 3)
        {
            _Minimum = 10;
            _Maximum = 20;
            _ResultRange0 = 20;
            _ResultRange1 = 30;
            _OneSideBoxCount = 2;
        } else if (checkpointType == 4)
        {
            _Minimum = 10;
            _Maximum = 20;
            _ResultRange0 = 30;
            _ResultRange1 = 40;
            _OneSideBoxCount = 2;
        }

        if (IsOne)
        {
            IsOne = false;
        }

        // The looping background sound starts only when no id is recorded; ExitGame stops it and
        // resets the id to 0.
        if (_BGSourceId == 0)
        {
            _BGSourceId = SoundController.GetSoundManagement.PlaySound(SoundType.BgSound, true);
        }

        // Clearing the used sums before EnterNext lets a replayed level draw any sum again.
        _UsedResult.Clear();
        SetGameControlShowOrHide(true);
        _SelectiveClearanceController.gameObject.SetActive(false);
        InitiGameCommunal();
        // CurrentArriveCount was reset to 0 above, so this call starts round 1.
        EnterNext();
    }

    /// <summary>
    /// Entry point that shows the level selector with the game hidden.
    /// </summary>
    public void ShowSelectiveClearance()
    {
        Initi();
    }

    /// <summary>
    /// Stops the background sound, every coroutine on this component (box animations and the wait
    /// before the next round) and the DOTween tweens whose target is this panel's transform.
    /// </summary>
    public void ExitGame()
    {
        SoundController.GetSoundManagement.StopPlay(_BGSourceId);
        _BGSourceId = 0;
        StopAllCoroutines();
        transform.DOKill();
    }

    private void Initi()
    {
        _SelectiveClearanceController.gameObject.SetActive(true);
        // Preselects level 1 without firing its toggle listener, so the level starts only when the
        // player confirms or picks a toggle.
        _ToggleGuanKa1.SetIsOnWithoutNotify(true);
        SetGameControlShowOrHide(false);
    }


    /// <summary>
    /// The game background, the star and round display and the play area are shown or hidden
    /// together; callers switch the level selector separately.
    /// </summary>
    private void SetGameControlShowOrHide(bool IsShow)
    {
        _GameBg.gameObject.SetActive(IsShow);
        _GameCommunal.gameObject.SetActive(IsShow);
        _GameControl.gameObject.SetActive(IsShow);
    }

    private void InitiGameCommunal()
    {
        // Every star goes back to dark and back to its start row, so a replayed level begins with
        // none lit.
        for (int i = 0; i < _XingXingList.Count; i++)
        {
            _XingXingList[i].sprite = _SpriteAnXingXing;
            _XingXingList[i].transform.SetParent(_XingXingParent);
            // Stars sit 22 units apart; with the default start they are at -303.5, -281.5, -259.5,
            // -237.5 and -215.5.
            _XingXingList[i].transform.localPosition = new Vector3(_XingXingStartX + i * 22, _XingXingStartY);
        }

        _TexGuanKa.text = "1/5";
    }

    /// <summary>
    /// Called once on entering a level and once after each correct answer; calls 1 to 5 set up
    /// rounds and the sixth ends the level.
    /// </summary>
    private void EnterNext()
    {
        CurrentArriveCount += 1;
        if (CurrentArriveCount <= 5)
        {
            _TexGuanKa.text = CurrentArriveCount + "/5";
            EnterNext1();
        }
        else
        {
            // Level finished: the victory sound plays, the game hides, the selector returns and
            // the round counter resets.
            SoundController.GetSoundManagement.PlaySound(SoundType.VictorySound);
            SetGameControlShowOrHide(false);
            _SelectiveClearanceController.gameObject.SetActive(true);
            CurrentArriveCount = 0;
            Debug.LogError("完成当前关卡全部");
        }
    }

    /// <summary>
    /// Sets up one round: resets the digit tiles, draws the fruit type and the sum, picks an addend
    /// pair, and lays out boxes and fruits with the per-round dictionaries refilled from scratch.
    /// </summary>
    private void EnterNext1()
    {
        _IsComplete = false;
        // Each digit tile list keeps only its first tile shown; copies made by AnswerBoxOperation
        // are hidden and stay for reuse.
        foreach (var AnswerKey in AnswerGoList.Keys)
        {
            for (int i = 0; i < AnswerGoList[AnswerKey].Count; i++)
            {
                AnswerGoList[AnswerKey][i].RefreshNowInfo();
                if (i == 0)
                {
                    AnswerGoList[AnswerKey][i].gameObject.SetActive(true);
                }
                else
                {
                    AnswerGoList[AnswerKey][i].gameObject.SetActive(false);
                }
            }
        }


        // Cleared because the box setup below uses Add, which would throw on box names kept from
        // the last round.
        _BoxOpenOrCloseDic.Clear();
        _BoxFruitsCountDic.Clear();
        int RandomType = UnityEngine.Random.Range(0, _DicFruitsType.Count);
        NowSpriteList = _DicFruitsType[RandomType];

        nowTypeSticker = FruitsTypeSticker[RandomType];

        // Every pooled fruit returns to the hidden pool parent, so GetFruitsObject can hand it out
        // again and no point keeps a fruit from the last round.
        for (int i = 0; i < _FruitsPrefabList.Count; i++)
        {
            _FruitsPrefabList[i].gameObject.SetActive(false);
            _FruitsPrefabList[i].transform.SetParent(_FruitsPrefabParent);
        }

        // Level 1 always asks for 10 and does not record it as used.
        if (_CheckpointType == 1)
        {
            _NowResult = 10;
        }
        else
        {
            // Random.Range with ints excludes its upper bound, hence the +1: level 2 draws 10 to
            // 20 inclusive.
            _NowResult = UnityEngine.Random.Range(_ResultRange0, _ResultRange1 + 1);
            // List.Find returns the matching value, or 0 when none matches, so a nonzero return
            // means this sum was already drawn in the level and another is drawn.
            while (_UsedResult.Find((s) => { return s == _NowResult; }) != 0)
            {
                _NowResult = UnityEngine.Random.Range(_ResultRange0, _ResultRange1 + 1);
            }

            _UsedResult.Add(_NowResult);
        }

        Debug.LogError("结果=================" + _NowResult);
        // A random ordered pair is picked; level 1 has 11 pairs for 10, from 0+10 to 10+0, while a
        // level 2 sum of 20 has only 10+10.
        List<SummationProcessNum> sprocessNumList = FindSummationProcessNum(_NowResult);
        SummationProcessNum sprocessNum = sprocessNumList[UnityEngine.Random.Range(0, sprocessNumList.Count)];
        _TexFormula.text = string.Format("{0}+{1}", sprocessNum.Num0, sprocessNum.Num1);
        // Two-box layout: the left box holds Num0 fruits and the right box holds Num1.
        if (_OneSideBoxCount == 1)
        {
            _TwoBoxes.gameObject.SetActive(true);
            _FourBoxes.gameObject.SetActive(false);
            Image imageBox1 = _TwoBoxes.GetChild(0).GetComponent<Image>();
            Button buttonBox1 = _TwoBoxes.GetChild(0).GetComponent<Button>();
            Transform imageBox1FruitsPointParent = imageBox1.transform.Find("FruitsPointParent");
            Image imaSealingBoxType = imageBox1.transform.Find("ImaSealingBoxType").GetComponent<Image>();
            imaSealingBoxType.sprite = nowTypeSticker;
            imaSealingBoxType.SetNativeSize();
            // The sticker uses the same screen scale as the fruits.
            imaSealingBoxType.transform.localScale = new Vector3(1 + _ScreenProportion * 0.2f, 1 + _ScreenProportion * 0.2f, 1 + _ScreenProportion * 0.2f);
            Image ImaAnimation = imageBox1.transform.Find("ImaAnimation").GetComponent<Image>();
            ImaAnimation.gameObject.SetActive(false);
            bool IsOpen = false;
            string BoxName = imageBox1.name;
            // Listeners are cleared first so handlers from earlier rounds do not stack; the
            // handler reads the box's open flag by name at click time.
            buttonBox1.onClick.RemoveAllListeners();
            buttonBox1.onClick.AddListener(() =>
            {
                if (!_BoxOpenOrCloseDic[BoxName] && !_IsComplete)
                {
                    StartCoroutine(SolutionBoxAnimation(imageBox1, imageBox1FruitsPointParent, imaSealingBoxType, ImaAnimation));
                    Debug.LogError("第一个打开模式！！！！！！！！！！！！！！！！！");
                }
            });
            // One fruit goes on each point, so FruitsPointParent needs at least as many children
            // as the addend, up to 10.
            for (int i = 0; i < sprocessNum.Num0; i++)
            {
                GetFruitsObject(null, imageBox1FruitsPointParent.GetChild(i)).GetComponent<FruitStandFruitsDragAndDrop>()
                    .InitiInfo(imageBox1FruitsPointParent.parent.name, EndFruitsTesting);
            }

            // A box with fewer than 10 fruits starts open, and a box of exactly 10 starts shut
            // with its sticker; e.g. 10+3 shows a shut left box and an open right box with 3
            // fruits.
            if (sprocessNum.Num0 < 10)
            {
                IsOpen = true;
                imageBox1.sprite = _BoxOpen;
                imageBox1FruitsPointParent.gameObject.SetActive(true);
                imaSealingBoxType.gameObject.SetActive(false);
            }
            else
            {
                IsOpen = false;
                imageBox1.sprite = _BoxShut;
                imageBox1FruitsPointParent.gameObject.SetActive(false);
                imaSealingBoxType.gameObject.SetActive(true);
            }

            // The position is saved and written back around SetNativeSize, so resizing to the new
            // sprite leaves the box where it was placed.
            Vector2 _currentPos = imageBox1.transform.localPosition;
            imageBox1.SetNativeSize();
            imageBox1.transform.localPosition = _currentPos;

            // The click handler and EndFruitsTesting read these entries later; this name must
            // differ from the other box's.
            _BoxOpenOrCloseDic.Add(BoxName, IsOpen);
            _BoxFruitsCountDic.Add(BoxName, sprocessNum.Num0);
            // The right box gets the same setup, with Num1.
            Image imageBox2 = _TwoBoxes.GetChild(1).GetComponent<Image>();
            Button buttonBox2 = _TwoBoxes.GetChild(1).GetComponent<Button>();
            Transform imageBox2FruitsPointParent = imageBox2.transform.Find("FruitsPointParent");
            Image imaSealingBoxType1 = imageBox2.transform.Find("ImaSealingBoxType").GetComponent<Image>();
            imaSealingBoxType1.sprite = nowTypeSticker;
            imaSealingBoxType1.SetNativeSize();
            imaSealingBoxType1.transform.localScale = new Vector3(1 + _ScreenProportion * 0.2f, 1 + _ScreenProportion * 0.2f, 1 + _ScreenProportion * 0.2f);
            Image ImaAnimation1 = imageBox2.transform.Find("ImaAnimation").GetComponent<Image>();
            ImaAnimation1.gameObject.SetActive(false);
            string BoxName1 = imageBox2.name;
            bool IsOpen1 = false;
            buttonBox2.onClick.RemoveAllListeners();
            buttonBox2.onClick.AddListener(() =>
            {
                if (!_BoxOpenOrCloseDic[BoxName1] && !_IsComplete)
                {
                    StartCoroutine(SolutionBoxAnimation(imageBox2, imageBox2FruitsPointParent, imaSealingBoxType1,
                        ImaAnimation1));
                    Debug.LogError("第二个打开模式！！！！！！！！！！！！！！！！！");
                }
            });
            for (int i = 0; i < sprocessNum.Num1; i++)
            {
                GetFruitsObject(null, imageBox2FruitsPointParent.GetChild(i)).GetComponent<FruitStandFruitsDragAndDrop>()
                    .InitiInfo(imageBox2FruitsPointParent.parent.name, EndFruitsTesting);
            }

            if (sprocessNum.Num1 < 10)
            {
                IsOpen1 = true;
                imageBox2.sprite = _BoxOpen;
                imageBox2FruitsPointParent.gameObject.SetActive(true);
                imaSealingBoxType1.gameObject.SetActive(false);
            }
            else
            {
                IsOpen1 = false;
                imageBox2.sprite = _BoxShut;
                imageBox2FruitsPointParent.gameObject.SetActive(false);
                imaSealingBoxType1.gameObject.SetActive(true);
            }

            Vector2 _currentPos1 = imageBox2.transform.localPosition;
            imageBox2.SetNativeSize();
            imageBox2.transform.localPosition = _currentPos1;


            _BoxOpenOrCloseDic.Add(BoxName1, IsOpen1);
            _BoxFruitsCountDic.Add(BoxName1, sprocessNum.Num1);
        }
        else if (_OneSideBoxCount == 2)
        {
            // Four-box layout: each addend is 10 plus a remainder, shown as a full shut box
            // followed by a box holding the remainder.
            _TwoBoxes.gameObject.SetActive(false);
            _FourBoxes.gameObject.SetActive(true);
            // With addends of 10..20 these remainders are 0..10; e.g. 12+15 gives 2 and 5.
            int _0Num = sprocessNum.Num0 - 10;
            int _1Num = sprocessNum.Num1 - 10;
            Debug.LogError("数0===========" + _0Num);
            Debug.LogError("数1===========" + _1Num);
            int _IndexCount = 0;
            // Boxes are laid out by child index: even children (0, 2) are full shut boxes, and odd
            // children take the remainders, the first _0Num and the second _1Num, counted by
            // _IndexCount. For 12+15 this gives 10 shut, 2 open, 10 shut and 5 open.
            for (int i = 0; i < _FourBoxes.childCount; i++)
            {
                Image imageBox = _FourBoxes.GetChild(i).GetComponent<Image>();
                Button button = _FourBoxes.GetChild(i).GetComponent<Button>();
                string BoxName = imageBox.name;
                bool IsOpen = false;
                Image ImaAnimation = imageBox.transform.Find("ImaAnimation").GetComponent<Image>();
                Transform ImageBoxFruitsPointParent = imageBox.transform.Find("FruitsPointParent");
                Image imaSealingBoxType = imageBox.transform.Find("ImaSealingBoxType").GetComponent<Image>();
                imaSealingBoxType.sprite = nowTypeSticker;
                imaSealingBoxType.SetNativeSize();
                imaSealingBoxType.transform.localScale = new Vector3(1 + _ScreenProportion * 0.2f, 1 + _ScreenProportion * 0.2f, 1 + _ScreenProportion * 0.2f);
                ImaAnimation.gameObject.SetActive(false);
                button.onClick.RemoveAllListeners();
                button.onClick.AddListener(() =>
                {
                    if (!_BoxOpenOrCloseDic[BoxName] && !_IsComplete)
                    {
                        Debug.LogError("打开模式！！！！！！！！！！！！！！！！！");
                        StartCoroutine(SolutionBoxAnimation(imageBox, ImageBoxFruitsPointParent, imaSealingBoxType, ImaAnimation));
                    }
                });
                if (i % 2 == 0)
                {
                    IsOpen = false;
                    imageBox.sprite = _BoxShut;
                    ImageBoxFruitsPointParent.gameObject.SetActive(false);
                    imaSealingBoxType.gameObject.SetActive(true);
                    // A full box gets a fruit on every point, and its count is recorded as 10.
                    for (int j = 0; j < ImageBoxFruitsPointParent.childCount; j++)
                    {
                        GetFruitsObject(null, ImageBoxFruitsPointParent.GetChild(j)).GetComponent<FruitStandFruitsDragAndDrop>()
                            .InitiInfo(ImageBoxFruitsPointParent.parent.name, EndFruitsTesting);
                    }

                    _BoxFruitsCountDic.Add(BoxName, 10);
                }
                else
                {
                    IsOpen = true;
                    imageBox.sprite = _BoxOpen;
                    ImageBoxFruitsPointParent.gameObject.SetActive(true);
                    imaSealingBoxType.gameObject.SetActive(false);
                    int IndexNum = 0;
                    if (_IndexCount == 0)
                    {
                        IndexNum = _0Num;
                        // A remainder of 10, from an addend of 20, is shown shut like a full box;
                        // e.g. 20+15 gives 10 shut, 10 shut, 10 shut and 5 open.
                        if (_0Num == 10)
                        {
                            IsOpen = false;
                            imageBox.sprite = _BoxShut;
                            ImageBoxFruitsPointParent.gameObject.SetActive(false);
                            imaSealingBoxType.gameObject.SetActive(true);
                        }

                        _BoxFruitsCountDic.Add(BoxName, _0Num);
                    }
                    else if (_IndexCount == 1)
                    {
                        IndexNum = _1Num;
                        if (_1Num == 10)
                        {
                            IsOpen = false;
                            imageBox.sprite = _BoxShut;
                            ImageBoxFruitsPointParent.gameObject.SetActive(false);
                            imaSealingBoxType.gameObject.SetActive(true);
                        }

                        _BoxFruitsCountDic.Add(BoxName, _1Num);
                    }

                    for (int j = 0; j < IndexNum; j++)
                    {
                        GetFruitsObject(null, ImageBoxFruitsPointParent.GetChild(j)).GetComponent<FruitStandFruitsDragAndDrop>()
                            .InitiInfo(ImageBoxFruitsPointParent.parent.name, EndFruitsTesting);
                    }

                    _IndexCount += 1;
                }

                Vector2 _currentPos = imageBox.transform.localPosition;
                imageBox.SetNativeSize();
                imageBox.transform.localPosition = _currentPos;
                // The open flag is added for every box, whether full or holding a remainder.
                _BoxOpenOrCloseDic.Add(BoxName, IsOpen);
            }
        }
    }

    /// <summary>
    /// Lists by brute force every ordered pair (i, j) with both in [_Minimum, _Maximum] and i + j
    /// == Result; for level 3 and a sum of 27 that gives 8 pairs, 10+17 through 17+10.
    /// </summary>
    private List<SummationProcessNum> FindSummationProcessNum(int Result)
    {
        List<SummationProcessNum> _ProcessNumList = new List<SummationProcessNum>();
        SummationProcessNum _SummationProcessNum = null;
        for (int i = _Minimum; i <= _Maximum; i++)
        {
            for (int j = _Minimum; j <= _Maximum; j++)
            {
                if (i + j == Result)
                {
                    _SummationProcessNum = new SummationProcessNum();
                    _SummationProcessNum.Num0 = i;
                    _SummationProcessNum.Num1 = j;
                    _ProcessNumList.Add(_SummationProcessNum);
                }
            }
        }

        return _ProcessNumList;
    }

    /// <summary>
    /// Takes the first inactive fruit from the pool, or instantiates a new one, gives it a random
    /// sprite of the round's fruit type, and places it at the centre of the given point with the
    /// screen scale.
    /// </summary>
    private Image GetFruitsObject(Sprite fruitsSprite, Transform fruitsSetParent)
    {
        Image _BoxFruitsCloneObj = null;
        for (int i = 0; i < _FruitsPrefabList.Count; i++)
        {
            if (!_FruitsPrefabList[i].gameObject.activeSelf)
            {
                _BoxFruitsCloneObj = _FruitsPrefabList[i];
                break;
            }
        }

        // A clone is created without a parent and joins the pool; SetParent below moves it onto
        // the point.
        if (_BoxFruitsCloneObj == null)
        {
            _BoxFruitsCloneObj = Instantiate(_FruitsPrefab);
            _FruitsPrefabList.Add(_BoxFruitsCloneObj);
        }

        // Each fruit draws its sprite independently, so a box may mix the sprites of one fruit
        // type.
        Sprite fruitsCloneSprite = NowSpriteList[UnityEngine.Random.Range(0, NowSpriteList.Count)];
        _BoxFruitsCloneObj.sprite = fruitsCloneSprite;
        _BoxFruitsCloneObj.SetNativeSize();
        _BoxFruitsCloneObj.gameObject.SetActive(true);
        _BoxFruitsCloneObj.transform.SetParent(fruitsSetParent);
        _BoxFruitsCloneObj.transform.localPosition = Vector3.zero;
        _BoxFruitsCloneObj.transform.localScale = new Vector3(1 + _ScreenProportion * 0.2f, 1 + _ScreenProportion * 0.2f, 1 + _ScreenProportion * 0.2f);
        Debug.LogError("大小================" + (1 + _ScreenProportion * 0.2f));

        return _BoxFruitsCloneObj;
    }

    /// <summary>
    /// Closes a box that has just reached 10: plays the lid frames first to last, then hides the
    /// fruits, shows the sticker and marks the box shut so that a click can open it again.
    /// </summary>
    private IEnumerator SealingBoxAnimation(Image boxBG, Transform fruitsPointParent, Image imaSealingBoxType,
        Image playBoxAnimationIma)
    {
        playBoxAnimationIma.gameObject.SetActive(true);
        imaSealingBoxType.gameObject.SetActive(false);
        boxBG.sprite = _BoxShut;
        // The box takes the shut sprite's native size while the bottom sprite shows under the lid
        // animation.
        boxBG.SetNativeSize();
        boxBG.sprite = _DiBox;
        for (int i = 0; i < _BoxAnimation.Count; i++)
        {
            playBoxAnimationIma.sprite = _BoxAnimation[i];
            Vector2 _currentPos = playBoxAnimationIma.transform.localPosition;
            playBoxAnimationIma.SetNativeSize();
            playBoxAnimationIma.transform.localPosition = _currentPos;
            yield return new WaitForSeconds(0.1f);
        }

        imaSealingBoxType.gameObject.SetActive(true);
        fruitsPointParent.gameObject.SetActive(false);
        playBoxAnimationIma.gameObject.SetActive(false);
        boxBG.sprite = _BoxShut;
        boxBG.SetNativeSize();
        // The flag resets only after the animation, so clicks on this box are ignored while its
        // lid closes.
        _BoxOpenOrCloseDic[boxBG.name] = false;
    }

    /// <summary>
    /// Opens a shut box on click; the fruits show at once and the lid frames play last to first.
    /// </summary>
    private IEnumerator SolutionBoxAnimation(Image boxBG, Transform fruitsPointParent, Image imaSealingBoxType,
        Image playBoxAnimationIma)
    {
        // Marking the box open before the first frame means further clicks during the animation
        // start no second run.
        _BoxOpenOrCloseDic[boxBG.name] = true;
        playBoxAnimationIma.gameObject.SetActive(true);
        imaSealingBoxType.gameObject.SetActive(false);
        fruitsPointParent.gameObject.SetActive(true);
        boxBG.sprite = _DiBox;
        for (int i = _BoxAnimation.Count - 1; i >= 0; i--)
        {
            playBoxAnimationIma.sprite = _BoxAnimation[i];
            Vector2 _currentPos = playBoxAnimationIma.transform.localPosition;
            playBoxAnimationIma.SetNativeSize();
            playBoxAnimationIma.transform.localPosition = _currentPos;
            yield return new WaitForSeconds(0.1f);
        }

        playBoxAnimationIma.gameObject.SetActive(false);
        boxBG.sprite = _BoxOpen;
        boxBG.SetNativeSize();
    }

    /// <summary>
    /// Drop callback passed to each fruit's InitiInfo together with its box name. Puts the fruit on
    /// the first empty point of the target box, adds one to the target's count and takes one from
    /// the source's; both keys must be box names in _BoxFruitsCountDic.
    /// </summary>
    private bool EndFruitsTesting(string targetBoxKey, string nowBoxKey, Transform fruitsPointParent, Image nowFruits)
    {
        bool IsTrue = false;
        Debug.LogError("现在Key的名字===========" + nowBoxKey);
        Debug.LogError("Key的名字===========" + targetBoxKey);

        for (int i = 0; i < fruitsPointParent.childCount; i++)
        {
            if (fruitsPointParent.GetChild(i).childCount == 0)
            {
                nowFruits.transform.SetParent(fruitsPointParent.GetChild(i));
                nowFruits.transform.localPosition = Vector3.zero;
                // A dropped fruit gets unit scale, not the screen scale GetFruitsObject applies.
                nowFruits.transform.localScale = Vector3.one;
                IsTrue = true;
                break;
            }
        }

        // When every point is taken, the fruit is not moved, both counts stay as they were and
        // false is returned.
        if (IsTrue)
        {
            _BoxFruitsCountDic[targetBoxKey] += 1;
            Debug.LogError("目标盒子个数===========" + _BoxFruitsCountDic[targetBoxKey]);
            // Reaching 10 seals the box; e.g. an open box of 9 that receives one more fruit closes
            // with the lid animation.
            if (_BoxFruitsCountDic[targetBoxKey] == 10)
            {
                Image boxBG = fruitsPointParent.transform.parent.GetComponent<Image>();
                Image imaSealingBoxType = boxBG.transform.Find("ImaSealingBoxType").GetComponent<Image>();
                Image playBoxAnimationIma = boxBG.transform.Find("ImaAnimation").GetComponent<Image>();
                StartCoroutine(SealingBoxAnimation(boxBG, fruitsPointParent, imaSealingBoxType, playBoxAnimationIma));
            }

            // The source loses one only after a successful placement, so a failed drop leaves its
            // count alone.
            _BoxFruitsCountDic[nowBoxKey] -= 1;
            Debug.LogError("现在盒子个数===========" + _BoxFruitsCountDic[nowBoxKey]);
        }

        return IsTrue;
    }

    /// <summary>
    /// Digit tiles for each result-number parent name; the first entry is the tile from Awake, and
    /// later entries are copies made by AnswerBoxOperation.
    /// </summary>
    private Dictionary<string, List<FruitStandNumberDragAndDrop>> AnswerGoList =
        new Dictionary<string, List<FruitStandNumberDragAndDrop>>();

    /// <summary>
    /// Restocks the digit tile passed in: reuses a hidden tile under the same parent or clones the
    /// given one, then gives it the same number and callbacks. The parent's name must be a key
    /// added in Awake, since the list is read from there.
    /// </summary>
    private void AnswerBoxOperation(FruitStandNumberDragAndDrop _fruitStandNumberDragAndDrop)
    {
        Debug.LogError("执行了！！！！！！！！！！！");
        string _boxName = _fruitStandNumberDragAndDrop.transform.parent.name;
        FruitStandNumberDragAndDrop _anFruitStandNumberDragAndDrop = null;
        List<FruitStandNumberDragAndDrop> _List = null;
        if (AnswerGoList.ContainsKey(_boxName))
        {
            _List = AnswerGoList[_boxName];
        }

        for (int i = 0; i < _List.Count; i++)
        {
            if (!_List[i].gameObject.activeSelf)
            {
                _anFruitStandNumberDragAndDrop = _List[i];
                break;
            }
        }

        // The clone is made under the same parent and added to the list for later reuse.
        if (_anFruitStandNumberDragAndDrop == null)
        {
            _anFruitStandNumberDragAndDrop = Instantiate(_fruitStandNumberDragAndDrop, _fruitStandNumberDragAndDrop.transform.parent);
            _List.Add(_anFruitStandNumberDragAndDrop);
        }

        Debug.LogError("初始化出来的名字==============" + _anFruitStandNumberDragAndDrop.transform.parent.GetSiblingIndex());
        _anFruitStandNumberDragAndDrop.transform.SetParent(_fruitStandNumberDragAndDrop.transform.parent);
        _anFruitStandNumberDragAndDrop.gameObject.SetActive(true);
        _anFruitStandNumberDragAndDrop.InitiInfo(_fruitStandNumberDragAndDrop._Number,
            _fruitStandNumberDragAndDrop._AnswerBoxOperation, _fruitStandNumberDragAndDrop._TestingPointIsCorrect);
        _anFruitStandNumberDragAndDrop.RefreshNowInfo();
    }

    /// <summary>
    /// Called by a digit tile dropped on result slot pointIndex; returns true when the digit
    /// matches that digit of the sum, e.g. for 27 slot 0 expects 2 and slot 1 expects 7. Every sum
    /// drawn lies between 10 and 40 and so has two digits, keeping slots 0 and 1 in range.
    /// </summary>
    private bool TestingPointIsCorrect(int nowNum, int pointIndex)
    {
        bool IsTrues = false;
        char[] SR = _NowResult.ToString().ToCharArray();
        // A digit counts only while the sum is unsolved and once per slot.
        if (!_IsComplete && nowNum == int.Parse(SR[pointIndex].ToString()) && !_FilledPointList.Contains(pointIndex))
        {
            _FilledPointList.Add(pointIndex);
            IsTrues = true;
        }

        // The sum counts as solved once both digit slots are filled. _IsComplete then blocks box
        // clicks until EnterNext1 clears it.
        if (_FilledPointList.Count >= 2)
        {
            _FilledPointList.Clear();
            _IsComplete = true;
            StartCoroutine(WaitEnterNext(3));
        }

        Debug.LogError("执行了比较是否成立===============" + IsTrues);
        return IsTrues;
    }

    /// <summary>
    /// Result slot indices filled correctly in the current round; cleared when the second one
    /// completes the sum.
    /// </summary>
    private List<int> _FilledPointList = new List<int>();
}
