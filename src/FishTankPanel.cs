/*
 * Runs a counting mini-game: random fish spawn in a large tank, and the player drags them into two
 * small tanks until each holds the number on its label. FishTankPanel picks a level from six
 * toggles, builds each question from level-specific random ranges, spawns the fish and tracks five
 * rounds with stars. FishTankPanelDrag sits on an object that also carries MoveFish. It moves that
 * object with the pointer, reparents it to the tank it lands on, and starts
 * FishTankPanel.EnterNextObject once both small tanks match. That coroutine lights a star and
 * clears the fish. It then asks the next question, or after the fifth returns to level selection
 * and stops the game. The shared isComplete flag keeps a full set of tanks from starting the
 * coroutine twice.
 */
using DG.Tweening;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityEngine.U2D;

/// <summary>
/// Handles level selection, question generation and round progress for the fish tank game; it holds
/// the fish list and star list that EnterNextObject and InitiGameCommunal reuse each round.
/// </summary>
public class FishTankPanel : BaseItem
{
    private Transform _GameCommunal;
    private Transform _XingXingParent;
    private Image _ImaXingXing;
    private Transform _ImaCuoWuPoint;
    private Transform _GuanKaParent;
    private Image _ImaGuanKa;
    private Text _TexGuanKa;
    private Transform _ImaGuanKaXingXingParent;
    public Sprite _SpriteAnXingXing;  //暗淡的星星
    public Sprite _SpriteLiangXingXing; //亮的星星
    /// <summary>
    /// Holds five star images after Awake, the scene's original plus four clones; star n lights on
    /// the nth solved question of a level.
    /// </summary>
    List<Image> _XingXingList = new List<Image>();
    /// <summary>
    /// Local x of the first star in the row; InitiGameCommunal spaces the others from here.
    /// </summary>
    public float _XingXingStartX = -303.5f;
    /// <summary>
    /// Read once in Awake from the template star, so every star goes back to the same row height on
    /// reset.
    /// </summary>
    private float _XingXingStartY;

    private Transform _SelectiveClearanceController;
    private Text _TexGuanKaType;
    private ToggleGroup _GuankaGroup;
    private Toggle _ToggleGuanKa1;
    private Toggle _ToggleGuanKa2;
    private Toggle _ToggleGuanKa3;
    private Toggle _ToggleGuanKa4;
    private Toggle _ToggleGuanKa5;
    private Toggle _ToggleGuanKa6;
    private Button _ButStartRush;

    [SerializeField] private Transform obj_BG;
    [SerializeField] private Transform obj_Game;
    [SerializeField] private Transform obj_MaskPanel;
    public GameObject obj_ActivityPanel;
    public GameObject obj_Fish;
    /// <summary>
    /// Index 0 and 1 are the two small target tanks and index 2 the large tank; FishTankPanelDrag
    /// reparents dropped fish into these.
    /// </summary>
    public GameObject[] obj_FishTanks;
    /// <summary>
    /// Labels over the two small tanks that hold the required counts as text; FishTankPanelDrag
    /// parses them and hides each one while its tank is full.
    /// </summary>
    public GameObject[] obj_FishTankTxts;
    /// <summary>
    /// Element 0 shows the total and elements 1 and 2 show the two parts.
    /// </summary>
    public Text[] txt_AnswerNums;

    /// <summary>
    /// Every fish spawned for the current question, kept so EnterNextObject can destroy them even
    /// after they were reparented into other tanks.
    /// </summary>
    private List<GameObject> list_Fishs;
    /// <summary>
    /// True while the reward coroutine runs; FishTankPanelDrag checks it so a later drop during the
    /// animation does not start another one.
    /// </summary>
    public bool isComplete = false;
    /// <summary>
    /// The level, 1 to 6, last entered; EnterNextObject uses it to build the next question at the
    /// same level.
    /// </summary>
    private int temp_RecordLevel = 0;
    /// <summary>
    /// Counts the solved questions in the current level, from 0 to 5; the fifth ends the level.
    /// </summary>
    private int completeCount = 0;
    public bool isRight;
    private int _CheckpointType = 0;
    /// <summary>
    /// Sound id of the looping background music, where 0 means none is recorded; it keeps re-entry
    /// from starting a second loop.
    /// </summary>
    private int _BGSourceId = 0;

    /// <summary>
    /// Element 0 is the spawn and swim area in the large tank; elements 1 and 2 are the swim areas
    /// of the two small tanks. Only their rect sizes are read.
    /// </summary>
    public RectTransform[] makeRange;

    /// <summary>
    /// Looks up the selection and game UI by child name; if a name is missing, Find returns null
    /// and the chained GetComponent throws.
    /// </summary>
    private void Awake()
    {
        _SelectiveClearanceController = transform.Find("SelectiveClearanceController");

        _TexGuanKaType = (_SelectiveClearanceController.Find("TexGuanKaType")).GetComponent<Text>();
        _GuankaGroup = _SelectiveClearanceController.Find("GuankaGroup").GetComponent<ToggleGroup>();
        _ToggleGuanKa1 = _GuankaGroup.transform.Find("ToggleGuanKa1").GetComponent<Toggle>();
        _ToggleGuanKa2 = _GuankaGroup.transform.Find("ToggleGuanKa2").GetComponent<Toggle>();
        _ToggleGuanKa3 = _GuankaGroup.transform.Find("ToggleGuanKa3").GetComponent<Toggle>();
        _ToggleGuanKa4 = _GuankaGroup.transform.Find("ToggleGuanKa4").GetComponent<Toggle>();
        _ToggleGuanKa5 = _GuankaGroup.transform.Find("ToggleGuanKa5").GetComponent<Toggle>();
        _ToggleGuanKa6 = _GuankaGroup.transform.Find("ToggleGuanKa6").GetComponent<Toggle>();
        _ButStartRush = (_SelectiveClearanceController.Find("ButStartRush")).GetComponent<Button>();

        _GameCommunal = transform.Find("GameCommunal");
        _XingXingParent = _GameCommunal.transform.Find("XingXingParent");
        _ImaXingXing = (_XingXingParent.transform.Find("ImaXingXing")).GetComponent<Image>();
        // Captured before any star moves, so later resets use the template's original height.
        _XingXingStartY = _ImaXingXing.transform.localPosition.y;
        _ImaCuoWuPoint = _GameCommunal.transform.Find("ImaCuoWuPoint");
        _GuanKaParent = _GameCommunal.transform.Find("GuanKaParent");
        _ImaGuanKa = (_GuanKaParent.transform.Find("ImaGuanKa")).GetComponent<Image>();
        _TexGuanKa = (_ImaGuanKa.transform.Find("TexGuanKa")).GetComponent<Text>();
        _ImaGuanKaXingXingParent = _GuanKaParent.transform.Find("ImaGuanKaXingXingParent");

        _ImaXingXing.gameObject.SetActive(true);
        _XingXingList.Add(_ImaXingXing);
        // Four clones plus the template give the five stars that match the five rounds of a level.
        for (int i = 0; i < 4; i++)
        {
            Image img = Instantiate(_ImaXingXing, _XingXingParent.transform);
            _XingXingList.Add(img);
        }
        // The start button enters the level of the first toggle that is on, checked from 1 to 6;
        // with none on it does nothing.
        AddButtonClickListener(_ButStartRush, delegate ()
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
             else if (_ToggleGuanKa6.isOn)
             {
                 EnterInitiCheckpoint(6);
             }
         });

        // Turning a toggle on enters its level at once, without the start button; turning it off
        // is ignored.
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

        list_Fishs = new List<GameObject>();

        // Shows the level selection screen and hides the game until a level is entered.
        CloseStartGame();
    }
    /// <summary>
    /// Rewards one solved question and advances, started by FishTankPanelDrag with WaitTime 4. With
    /// 4, the star flies to its slot over 3.5 s and the activity panel rises over 1 s, staying up
    /// until 3 s. The panel then drops back over 0.8 s, and 0.7 s later the fish are cleared.
    /// </summary>
    public IEnumerator EnterNextObject(float WaitTime)
    {
        Debug.Log("___________进入协程________________");

        // Raised first, so drops made during the waits cannot start this coroutine again.
        isComplete = true;
        completeCount++;
        MonoSingleton<TtsDemo>.Instance.OnClickSynthesisButton("好棒，答对了", 0);
        MonoSingleton<TestGirl>.Instance.OnPlayAnimation("得意");

        SoundController.GetSoundManagement.PlaySound(SoundType.StarAdditionSound, false, 1);

        // completeCount is 1 to 5 here, picking stars 0 to 4 in turn; each star moves under the
        // slot child with the same index.
        Image temp_completeImage = _XingXingList[completeCount - 1];

        temp_completeImage.sprite = _SpriteLiangXingXing;
        temp_completeImage.transform.SetParent(_ImaGuanKaXingXingParent.transform.GetChild(completeCount - 1));
        // Slides the star from its row position to the slot's centre; with WaitTime 4 this takes
        // 3.5 s.
        temp_completeImage.transform.DOLocalMove(Vector3.zero, WaitTime - 0.5f);




        _TexGuanKa.text = completeCount.ToString() + "/5";
        obj_ActivityPanel.transform.DOLocalMove(new Vector3(0, 175, 0), 1f);
        yield return new WaitForSeconds(WaitTime - 1f);
        obj_ActivityPanel.transform.DOLocalMove(new Vector3(0, 0, 0), 0.8f);
        yield return new WaitForSeconds(0.7f);
        // Destroys every fish of the solved question wherever it was dragged, since the list keeps
        // them across reparenting.
        for (int i = 0; i < list_Fishs.Count; i++)
        {
            Destroy(list_Fishs[i]);
        }
        list_Fishs.Clear();
        // Lowered only after the old fish are gone, so the next question can be completed.
        isComplete = false;
        // Re-shows both tank labels that FishTankPanelDrag hid when each tank filled.
        obj_FishTankTxts[0].SetActive(true);
        obj_FishTankTxts[1].SetActive(true);
        // Below five, the same level continues with a new question; on the fifth, the count resets
        // and the panel returns to selection.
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
            obj_ActivityPanel.transform.DOLocalMove(new Vector3(0, 0, 0), 1f);
            StopCoroutine(EnterNextObject(0));
        }
        else
        {
            Debug.Log("你很棒哦，恭喜你过关了");
            completeCount = 0;
            // Set directly because the 0.8 s tween back is still running after the 0.7 s wait.
            // Then selection is shown, and music, coroutines and tweens stop.
            obj_ActivityPanel.transform.localPosition = new Vector3(0, 0, 0);
            CloseStartGame();
            ExitGame();
            
        }
    }

    /// <summary>
    /// Starts level 1 to 6: resets round progress, builds the first question, switches to the game
    /// view, ensures background music and resets the stars. A value outside 1 to 6 builds no
    /// question and leaves the selection screen up, but the music and star reset still run.
    /// </summary>
    public void EnterInitiCheckpoint(int checkpointType)
    {
        completeCount = 0;
        isComplete = false;
        _CheckpointType = checkpointType;
        Debug.Log("进入的关卡" + checkpointType);
        if (1 == checkpointType)
        {
            temp_RecordLevel = 1;
            NextSubject_1();
            OpenStartGame();
        }
        else if (2 == checkpointType)
        {
            temp_RecordLevel = 2;
            NextSubject_2();
            OpenStartGame();
        }
        else if (3 == checkpointType)
        {
            temp_RecordLevel = 3;
            NextSubject_3();
            OpenStartGame();
        }
        else if (4 == checkpointType)
        {
            temp_RecordLevel = 4;
            NextSubject_4();
            OpenStartGame();
        }
        else if (5 == checkpointType)
        {
            temp_RecordLevel = 5;
            NextSubject_5();
            OpenStartGame();
        }
        else if (6 == checkpointType)
        {
            temp_RecordLevel = 6;
            NextSubject_6();
            OpenStartGame();
        }

        // Music starts only when no loop is recorded; ExitGame sets the id back to 0 so the next
        // level starts it again. A failing PlaySound is swallowed and leaves the id at 0, so the
        // next entry tries again.
        if (_BGSourceId == 0)
        {
            try
            {
                _BGSourceId = SoundController.GetSoundManagement.PlaySound(SoundType.BgSound, true, 1);
            }
            catch (Exception)
            {
            }
        }

        InitiGameCommunal();
    }
    /// <summary>
    /// Builds a level 1 question. Integer Random.Range excludes the maximum, so each small tank
    /// needs 1 to 3 fish and the total is 2 to 6. For example, ran1 2 and ran2 3 set the labels to
    /// 2 and 3 and the answer line to 5, 2, 3. They also spawn five fish of one sprite in the large
    /// tank.
    /// </summary>
    void NextSubject_1()
    {
        int ran1 = UnityEngine.Random.Range(1, 4);
        int ran2 = UnityEngine.Random.Range(1, 4);
        obj_FishTankTxts[0].GetComponent<Text>().text = ran1.ToString();
        obj_FishTankTxts[1].GetComponent<Text>().text = ran2.ToString();
        // One sprite number, 1 to 4, shared by every fish in this question.
        int ran3 = UnityEngine.Random.Range(1, 5);
        int countImageNum = ran1 + ran2;
        txt_AnswerNums[0].text = countImageNum.ToString();
        txt_AnswerNums[1].text = ran1.ToString();
        txt_AnswerNums[2].text = ran2.ToString();
        for (int i = 0; i < countImageNum; i++)
        {
            CreateFish(ran3);
        }
    }

    /// <summary>
    /// Level 2: each part is 3 to 7 and the total 6 to 14; the other steps match level 1.
    /// </summary>
    void NextSubject_2()
    {
        int ran1 = UnityEngine.Random.Range(3, 8);
        int ran2 = UnityEngine.Random.Range(3, 8);
        obj_FishTankTxts[0].GetComponent<Text>().text = ran1.ToString();
        obj_FishTankTxts[1].GetComponent<Text>().text = ran2.ToString();
        int ran3 = UnityEngine.Random.Range(1, 5);
        int countImageNum = ran1 + ran2;
        txt_AnswerNums[0].text = countImageNum.ToString();
        txt_AnswerNums[1].text = ran1.ToString();
        txt_AnswerNums[2].text = ran2.ToString();
        for (int i = 0; i < countImageNum; i++)
        {
            CreateFish(ran3);
        }
    }

    /// <summary>
    /// Level 3: each part is 5 to 11 and the total 10 to 22.
    /// </summary>
    void NextSubject_3()
    {
        int ran1 = UnityEngine.Random.Range(5, 12);
        int ran2 = UnityEngine.Random.Range(5, 12);
        obj_FishTankTxts[0].GetComponent<Text>().text = ran1.ToString();
        obj_FishTankTxts[1].GetComponent<Text>().text = ran2.ToString();
        int ran3 = UnityEngine.Random.Range(1, 5);
        int countImageNum = ran1 + ran2;
        txt_AnswerNums[0].text = countImageNum.ToString();
        txt_AnswerNums[1].text = ran1.ToString();
        txt_AnswerNums[2].text = ran2.ToString();
        for (int i = 0; i < countImageNum; i++)
        {
            CreateFish(ran3);
        }
    }

    /// <summary>
    /// Level 4: each part is 1 to 9 and the total 2 to 18.
    /// </summary>
    void NextSubject_4()
    {
        int ran1 = UnityEngine.Random.Range(1, 10);
        int ran2 = UnityEngine.Random.Range(1, 10);
        obj_FishTankTxts[0].GetComponent<Text>().text = ran1.ToString();
        obj_FishTankTxts[1].GetComponent<Text>().text = ran2.ToString();
        int ran3 = UnityEngine.Random.Range(1, 5);
        int countImageNum = ran1 + ran2;
        txt_AnswerNums[0].text = countImageNum.ToString();
        txt_AnswerNums[1].text = ran1.ToString();
        txt_AnswerNums[2].text = ran2.ToString();
        for (int i = 0; i < countImageNum; i++)
        {
            CreateFish(ran3);
        }
    }

    /// <summary>
    /// Level 5: each part is 7 to 11 and the total 14 to 22.
    /// </summary>
    void NextSubject_5()
    {
        int ran1 = UnityEngine.Random.Range(7, 12);
        int ran2 = UnityEngine.Random.Range(7, 12);
        obj_FishTankTxts[0].GetComponent<Text>().text = ran1.ToString();
        obj_FishTankTxts[1].GetComponent<Text>().text = ran2.ToString();
        int ran3 = UnityEngine.Random.Range(1, 5);
        int countImageNum = ran1 + ran2;
        txt_AnswerNums[0].text = countImageNum.ToString();
        txt_AnswerNums[1].text = ran1.ToString();
        txt_AnswerNums[2].text = ran2.ToString();
        for (int i = 0; i < countImageNum; i++)
        {
            CreateFish(ran3);
        }
    }

    /// <summary>
    /// Level 6: each part is 10 to 15 and the total 20 to 30.
    /// </summary>
    void NextSubject_6()
    {
        int ran1 = UnityEngine.Random.Range(10, 16);
        int ran2 = UnityEngine.Random.Range(10, 16);
        obj_FishTankTxts[0].GetComponent<Text>().text = ran1.ToString();
        obj_FishTankTxts[1].GetComponent<Text>().text = ran2.ToString();
        int ran3 = UnityEngine.Random.Range(1, 5);
        int countImageNum = ran1 + ran2;
        txt_AnswerNums[0].text = countImageNum.ToString();
        txt_AnswerNums[1].text = ran1.ToString();
        txt_AnswerNums[2].text = ran2.ToString();
        for (int i = 0; i < countImageNum; i++)
        {
            CreateFish(ran3);
        }
    }

    /// <summary>
    /// Spawns one fish inside the large tank's area and records it in list_Fishs; ran2 is the
    /// sprite number, 1 to 4, chosen by the caller.
    /// </summary>
    void CreateFish(int ran2)
    {
        Rect rect = makeRange[0].rect;
        // The position is a random fraction of the area's width and height, used as
        // anchoredPosition; for a 600-wide area, a roll of 0.25 gives x 150.
        float ran1_x = rect.width * UnityEngine.Random.Range(0f, 1f);
        float ran1_y = rect.height * UnityEngine.Random.Range(0f, 1f);
        GameObject temp_Fish = GameObject.Instantiate(obj_Fish, makeRange[0]);
        RectTransform temp_Fish_rect = temp_Fish.GetComponent<RectTransform>();
        temp_Fish_rect.anchoredPosition = new Vector2(ran1_x, ran1_y);
        MoveFish temp_Fish_MoveFish = temp_Fish.GetComponent<MoveFish>();
        // MoveFish swims between x 0 and this width.
        temp_Fish_MoveFish.range = rect.width;
        // Range(0, 2) returns 0 or 1, so the starting direction is a coin flip.
        temp_Fish_MoveFish.left = UnityEngine.Random.Range(0, 2) == 1;
        // Activated only after range and left are set.
        temp_Fish.SetActive(true);

        // The target is the fish's first child Image, the same child MoveFish mirrors; the path is
        // built from the sprite number.
        ChangeImageSprite(string.Format("Assets/GameData/UGUI/MiniGame/AllDynamics/FishTank_fish{0}.png", ran2), temp_Fish.transform.GetChild(0).GetComponent<Image>(), true);

        list_Fishs.Add(temp_Fish);
    }

    /// <summary>
    /// 退出游戏时调用
    /// </summary>
    public void ExitGame()
    {
        // Stops the background loop and clears its id so a later EnterInitiCheckpoint starts music
        // again. It then stops coroutines run by this component and kills tweens targeting this
        // transform without completing them.
        SoundController.GetSoundManagement.StopPlay(_BGSourceId);
        _BGSourceId = 0;
        StopAllCoroutines();
        transform.DOKill(false);
    }

    /// <summary>
    /// Makes the five stars dim and moves them back under the row parent, undoing what
    /// EnterNextObject did in the previous level.
    /// </summary>
    private void InitiGameCommunal()
    {

        for (int i = 0; i < _XingXingList.Count; i++)
        {
            _XingXingList[i].sprite = _SpriteAnXingXing;
            _XingXingList[i].transform.SetParent(_XingXingParent);
            // Puts each star at the row's y and lays the row out from _XingXingStartX in 22-unit steps.
            _XingXingList[i].transform.localPosition = new Vector3(_XingXingStartX + (i * 22f), _XingXingStartY, 0);
        }

        _TexGuanKa.text = "0/5";
    }

    /// <summary>
    /// Switches from level selection to the game view and shows the mask panel.
    /// </summary>
    private void OpenStartGame()
    {
        _SelectiveClearanceController.gameObject.SetActive(false);
        _GameCommunal.gameObject.SetActive(true);
        obj_MaskPanel.gameObject.SetActive(true);
    }
    private void CloseStartGame()
    {
        _GameCommunal.gameObject.SetActive(false);
        obj_MaskPanel.gameObject.SetActive(false);
        _SelectiveClearanceController.gameObject.SetActive(true);
    }


}

/// <summary>
/// Handles dragging one fish: it follows the pointer and lands in the tank whose 2D collider is
/// under it. After each drop it checks whether both small tanks hold their required counts.
/// </summary>
public class FishTankPanelDrag : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler
{
    /// <summary>
    /// Found by the object name UICamera in Awake and used to turn screen positions into world
    /// positions.
    /// </summary>
    private Camera UICamera;
    private Vector3 mousePosition;
    Vector3 lastPos;
    RaycastHit2D hit;
    /// <summary>
    /// Records whether each small tank holds exactly its label's count; both are recomputed on
    /// every drop.
    /// </summary>
    bool isFillFishTank1 = false;
    bool isFillFishTank2 = false;
    public FishTankPanel fishTankPanel;

    void Awake()
    {
        UICamera = GameObject.Find("UICamera").GetComponent<Camera>();
    }

    public void OnBeginDrag(PointerEventData eventData)
    {
        // A zero-direction 2D raycast tests only the point at the fish's position; the collider
        // found there is brought to the front of its siblings.
        hit = Physics2D.Raycast(transform.position, Vector2.zero);
        if (hit.collider != null)
        {
            hit.transform.SetAsLastSibling();
        }

        transform.SetAsLastSibling();

        // Saved so a drop over no collider snaps back here.
        lastPos = transform.localPosition;
        // Stops swimming so MoveFish does not fight the pointer; OnEndDrag turns it back on.
        transform.GetComponent<MoveFish>().enabled = false;
    }

    public void OnDrag(PointerEventData eventData)
    {
        // Reads Input.mousePosition rather than eventData and converts it through UICamera; z is
        // zeroed to keep the fish on the UI plane.
        mousePosition = UICamera.ScreenToWorldPoint(Input.mousePosition);
        mousePosition.z = 0;
        transform.position = mousePosition;
    }

    public void OnEndDrag(PointerEventData eventData)
    {
        hit = Physics2D.Raycast(transform.position, Vector2.zero);

        if (hit.collider != null)
        {
            // Tanks are matched by object name. Each match reparents the fish, keeping its world
            // position, and sets its swim width from the matching makeRange; any other name leaves
            // it where it was dropped.
            if (hit.transform.name == "obj_FishTank")
            {
                transform.SetParent(fishTankPanel.obj_FishTanks[2].transform);
                Rect rect = fishTankPanel.makeRange[0].rect;
                transform.GetComponent<MoveFish>().range = rect.width;
            }
            else if (hit.transform.name == "obj_SmallFishTank1")
            {
                transform.SetParent(fishTankPanel.obj_FishTanks[0].transform);
                Rect rect = fishTankPanel.makeRange[1].rect;
                transform.GetComponent<MoveFish>().range = rect.width;
            }
            else if (hit.transform.name == "obj_SmallFishTank2")
            {
                transform.SetParent(fishTankPanel.obj_FishTanks[1].transform);
                Rect rect = fishTankPanel.makeRange[2].rect;
                transform.GetComponent<MoveFish>().range = rect.width;
            }
        }
        else
        {
            // With no collider, the fish returns to the local position saved at drag start, under
            // its current parent.
            transform.localPosition = lastPos;
        }

        // Compares childCount, which counts every child of tank 0, with the label set by
        // NextSubject, and hides the label on a match. For example, with label 3, dropping a third
        // fish in hides it and dragging one out shows it again.
        if (fishTankPanel.obj_FishTanks[0].transform.childCount == int.Parse(fishTankPanel.obj_FishTankTxts[0].GetComponent<Text>().text))
        {
            fishTankPanel.obj_FishTankTxts[0].SetActive(false);
            isFillFishTank1 = true;
        }
        else
        {
            fishTankPanel.obj_FishTankTxts[0].SetActive(true);
            isFillFishTank1 = false;
        }
        if (fishTankPanel.obj_FishTanks[1].transform.childCount == int.Parse(fishTankPanel.obj_FishTankTxts[1].GetComponent<Text>().text))
        {
            fishTankPanel.obj_FishTankTxts[1].SetActive(false);
            isFillFishTank2 = true;
        }
        else
        {
            fishTankPanel.obj_FishTankTxts[1].SetActive(true);
            isFillFishTank2 = false;
        }
        // Both tanks full starts the reward coroutine on this component; isComplete stops a later
        // drop from starting a second one while it runs.
        if (isFillFishTank1 && isFillFishTank2 && !fishTankPanel.isComplete)
        {
            StartCoroutine(fishTankPanel.EnterNextObject(4));
        }

        transform.GetComponent<MoveFish>().enabled = true;
    }
}
