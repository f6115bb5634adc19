/*
 * Runs a drag-and-drop equation mini-game with six levels, picked with toggles. Each level poses
 * small addition or subtraction questions, and the player drags five items onto five target slots
 * to answer one. EnterInitiCheckpoint picks one of two layouts, wires drag handlers on the five
 * draggable items and calls the matching NextSubject method. That method writes a fresh equation
 * into the Top texts and draws its pictures. The drop handlers compare each item with those texts
 * and count correct drops in PutInCount; the fifth starts EnterNextObject, which awards a star,
 * puts the items back and either asks the next question or returns to the picker. The round state
 * (PutInCount, list_Answer, the temp_Pos fields, completeCount, temp_RecordLevel) is shared by
 * every drop handler and the coroutine.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// AddButtonClickListener, AddToggleClickListener and ChangeImageSprite are not defined in this
/// class and are called as inherited members.
/// </summary>
public class WritingEqualityPanel : BaseItem
{
    #region 组件变量

    /// <summary>
    /// Root of the star row and the round counter; OpenStartGame shows it and CloseStartGame hides
    /// it, so it is visible only while a level is played.
    /// </summary>
    private Transform _GameCommunal;
    private Transform _XingXingParent;
    private Image _ImaXingXing;
    /// <summary>
    /// Dim star sprite; InitiGameCommunal puts it on all five stars when a level starts.
    /// </summary>
    public Sprite _SpriteAnXingXing;
    /// <summary>
    /// Lit star sprite, set on one star each time EnterNextObject rewards a solved round.
    /// </summary>
    public Sprite _SpriteLiangXingXing;
    /// <summary>
    /// Local X of the first star; each further star sits 22 units to the right, so with this
    /// default the fifth is at -303.5 + 4 * 22 = -215.5.
    /// </summary>
    public float _XingXingStartX = -303.5f;
    /// <summary>
    /// Read from the template star in Awake, so every star in the row keeps the template's height.
    /// </summary>
    private float _XingXingStartY;
    private Transform _ImaCuoWuPoint;
    private Transform _GuanKaParent;
    private Image _ImaGuanKa;
    private Text _TexGuanKa;
    /// <summary>
    /// Holds one child slot per star; the n-th earned star is moved under child n-1, so it needs at
    /// least five children.
    /// </summary>
    private Transform _ImaGuanKaXingXingParent;

    /// <summary>
    /// Level picker root holding the six level toggles and the start button.
    /// </summary>
    private Transform _SelectiveClearanceController;
    private Text _TexGuanKaType;
    private ToggleGroup _GuankaGroup;
    private Toggle _ToggleGuanKa1;
    private Toggle _ToggleGuanKa2;
    private Toggle _ToggleGuanKa3;
    private Toggle _ToggleGuanKa4;
    private Toggle _ToggleGuanKa5;
    private Toggle _ToggleGuanKa6;
    /// <summary>
    /// Start button; it re-enters the level of the first toggle found on.
    /// </summary>
    private Button _ButStartRush;

    private Transform obj_BG;
    private Transform obj_GamePanel;

    /// <summary>
    /// The five texts of the equation to build, in order Number1, Symbol1, Number2, Symbol2,
    /// Number3. The NextSubject methods write the numbers and Symbol1; Symbol2 is never written
    /// here, so its text comes from the scene.
    /// </summary>
    private Transform img_Number1;
    private Transform img_Number2;
    private Transform img_Number3;
    private Transform img_Symbol1;
    private Transform img_Symbol2;
    /// <summary>
    /// Drop slots for the Top texts; the end-drag raycast checks their object names, and a correct
    /// item snaps to their positions.
    /// </summary>
    private Transform img_TargetNumber1;
    private Transform img_TargetNumber2;
    private Transform img_TargetNumber3;
    private Transform img_TargetSymbol1;
    private Transform img_TargetSymbol2;

    //默认记录选中的关卡
    private int temp_RecordLevel;

    //拖拽物体和拖拽目标 替换前的坐标
    private Vector2 temp_Pos1;
    private Vector2 temp_Pos2;
    private Vector2 temp_Pos3;
    private Vector2 temp_Pos4;
    private Vector2 temp_Pos5;

    /// <summary>
    /// Top and Bottom form the fruit-picture layout for levels 1 to 3, Top2 and Bottom2 the
    /// icon-count and card layout for levels 4 to 6; PanelType1 and PanelType2 each show one pair
    /// and hide the other.
    /// </summary>
    private Transform obj_Top;
    private Transform obj_Top2;
    private Transform obj_Bottom;
    private Transform obj_Bottom2;

    #endregion

    #region 生命周期

    /// <summary>
    /// Five star images: the template from the scene plus four clones made in Awake, one per round
    /// of a level.
    /// </summary>
    private List<Image> _XingXingList = new List<Image>();

    /// <summary>
    /// Caches the scene objects by path, builds the star row and wires the level picker, then ends
    /// by showing the picker with the game hidden. A path that does not exist leaves a null, which
    /// fails on first use, so these hierarchy names are fixed requirements.
    /// </summary>
    void Awake()
    {
        obj_BG = transform.Find("BG");
        obj_GamePanel = transform.Find("GamePanel");
        // Camera the drag handlers use to turn pointer positions into world positions; it is found
        // by the object name UICamera.
        UICamera = GameObject.Find("UICamera").GetComponent<Camera>();

        img_Number1 = obj_GamePanel.transform.Find("Top/Number1");
        img_Number2 = obj_GamePanel.transform.Find("Top/Number2");
        img_Number3 = obj_GamePanel.transform.Find("Top/Number3");
        img_Symbol1 = obj_GamePanel.transform.Find("Top/Symbol1");
        img_Symbol2 = obj_GamePanel.transform.Find("Top/Symbol2");

        img_TargetNumber1 = obj_GamePanel.transform.Find("Middle/img_Target1");
        img_TargetNumber2 = obj_GamePanel.transform.Find("Middle/img_Target2");
        img_TargetNumber3 = obj_GamePanel.transform.Find("Middle/img_Target3");
        img_TargetSymbol1 = obj_GamePanel.transform.Find("Middle/Symbol1");
        img_TargetSymbol2 = obj_GamePanel.transform.Find("Middle/Symbol2");

        obj_Top = obj_GamePanel.transform.Find("Top");
        obj_Top2 = obj_GamePanel.transform.Find("Top2");
        obj_Bottom = obj_GamePanel.transform.Find("Bottom");
        obj_Bottom2 = obj_GamePanel.transform.Find("Bottom2");

        // Everything of the level picker is looked up under this root, so the toggles and button
        // must be its descendants at these paths.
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

        // Star row, round counter and star slots all live under this root.
        _GameCommunal = transform.Find("GameCommunal");
        _XingXingParent = _GameCommunal.transform.Find("XingXingParent");
        _ImaXingXing = _XingXingParent.transform.Find("ImaXingXing").GetComponent<Image>();
        _XingXingStartY = _ImaXingXing.transform.localPosition.y;
        _ImaCuoWuPoint = _GameCommunal.transform.Find("ImaCuoWuPoint");
        _GuanKaParent = _GameCommunal.transform.Find("GuanKaParent");
        _ImaGuanKa = _GuanKaParent.transform.Find("ImaGuanKa").GetComponent<Image>();
        _TexGuanKa = _ImaGuanKa.transform.Find("TexGuanKa").GetComponent<Text>();
        _ImaGuanKaXingXingParent = _GuanKaParent.transform.Find("ImaGuanKaXingXingParent");
        // The template is activated and becomes the first star, so the clones made next copy an
        // active object.
        _ImaXingXing.gameObject.SetActive(true);
        _XingXingList.Add(_ImaXingXing);
        // Four clones plus the template give five stars, matching the five rounds completeCount
        // counts to.
        for (int i = 0; i < 4; i++)
        {
            Image tempImage = Instantiate(_ImaXingXing, _XingXingParent.transform);
            _XingXingList.Add(tempImage);
        }

        // Checks the toggles from 1 to 6 and enters the first one that is on; with none on, the
        // click does nothing.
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
            else if (_ToggleGuanKa6.isOn)
            {
                EnterInitiCheckpoint(6);
            }
        });

        // Turning a toggle on enters its level at once. In a ToggleGroup the toggle being left
        // fires with false, and the P check ignores that, so each switch enters only one level.
        AddToggleClickListener(_ToggleGuanKa1, (bool P) =>
        {
            if (P)
            {
                EnterInitiCheckpoint(1);
            }
        });
        AddToggleClickListener(_ToggleGuanKa2, (bool P) =>
        {
            if (P) EnterInitiCheckpoint(2);
        });
        AddToggleClickListener(_ToggleGuanKa3, (bool P) =>
        {
            if (P) EnterInitiCheckpoint(3);
        });
        AddToggleClickListener(_ToggleGuanKa4, (bool P) =>
        {
            if (P) EnterInitiCheckpoint(4);
        });
        AddToggleClickListener(_ToggleGuanKa5, (bool P) =>
        {
            if (P) EnterInitiCheckpoint(5);
        });
        AddToggleClickListener(_ToggleGuanKa6, (bool P) =>
        {
            if (P) EnterInitiCheckpoint(6);
        });

        // Drop handlers add each correctly placed item here, and EnterNextObject reads and empties
        // it.
        list_Answer = new List<Transform>();

        // Starts with the picker visible and the game hidden.
        CloseStartGame();
    }

    //鼠标坐标
    private Vector3 mousePosition;

    private Camera UICamera;

    //判断是不是重复拖拽
    private bool isDuplication = false;

    //记录答对的次数
    private int completeCount;

    /// <summary>
    /// Set by a drop handler when the fifth correct drop lands; EnterNextObject acts only while it
    /// is true and clears it first, so one completion awards one star.
    /// </summary>
    private bool isComplete;

    /// <summary>
    /// 射线检测结果
    /// </summary>
    private RaycastHit2D hit;

    //拖拽过正确
    private int PutInCount;

    //表示放对
    private List<Transform> list_Answer;

    /// <summary>
    /// Rewards a solved round and sets up the next. The drop handlers call it with WaitTime 3, so
    /// the star flies for 2.5 s and the next question appears after 3 s. During the wait the placed
    /// items stay locked, because their drag components were disabled on drop.
    /// </summary>
    public System.Collections.IEnumerator EnterNextObject(float WaitTime)
    {
        Debug.Log("___________进入协程________________");
        if (isComplete)
        {
            isComplete = false;

            // completeCount counts solved rounds in this level, and the n-th solve uses star n-1
            // and slot n-1; for example, the third solve lights _XingXingList[2] and moves it
            // under child 2.
            completeCount++;
            MonoSingleton<TtsDemo>.Instance.OnClickSynthesisButton("好棒，答对了", 0);
            MonoSingleton<TestGirl>.Instance.OnPlayAnimation("得意");
            SoundController.GetSoundManagement.PlaySound(SoundType.StarAdditionSound, false);
            Image tempXingXing = _XingXingList[completeCount - 1];
            tempXingXing.sprite = _SpriteLiangXingXing;
            tempXingXing.transform.SetParent(_ImaGuanKaXingXingParent.transform.GetChild(completeCount - 1));
            // The tween ends half a second before the wait does, so the star has settled before
            // the items are reset.
            tempXingXing.transform.DOLocalMove(Vector3.zero, WaitTime - 0.5f);
            // Shows solved rounds out of five, e.g. 3/5 after the third solve.
            _TexGuanKa.text = completeCount.ToString() + "/5";
            yield return new WaitForSeconds(WaitTime);

            // Turns dragging back on for the items locked by the drop handlers this round.
            for (int i = 0; i < list_Answer.Count; i++)
            {
                list_Answer[i].GetComponent<UGUIApiEvent>().enabled = true;
            }

            // Puts the placed items back at their saved pre-drop positions, using indexes 0 to 4.
            // list_Answer gets one entry per correct drop, and fewer than five entries would throw
            // here.
            list_Answer[0].position = temp_Pos1;
            list_Answer[1].position = temp_Pos2;
            list_Answer[2].position = temp_Pos3;
            list_Answer[3].position = temp_Pos4;
            list_Answer[4].position = temp_Pos5;
            list_Answer.Clear();
            // With fewer than five rounds solved, the generator of the recorded level poses a new
            // question. At five, the count is reset, the picker is shown again, and the music,
            // coroutines and tweens are stopped.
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

                StopCoroutine(EnterNextObject(0));
            } //进入下一关
            else
            {
                Debug.Log("你很棒哦，恭喜你过关了");
                list_Answer.Clear();
                completeCount = 0;
                CloseStartGame();
                ExitGame();
            }
        }
    }

    #endregion

    #region 选关第一种模式

    //第一种+
    public void NextSubject_1()
    {
        img_Symbol1.GetComponent<Text>().text = "+";
        // Random.Range with int bounds excludes the upper bound, so the first addend is 1 or 2.
        // The second is drawn from 1 up to 9 minus the first, which keeps the sum at most 9; with
        // 2 it is 1 to 7 and the sum 3 to 9.
        int temp_SplitNumber1 = UnityEngine.Random.Range(1, 3);
        int temp_SplitNumber2 = UnityEngine.Random.Range(1, (10 - temp_SplitNumber1));
        int temp_SplitNumber3 = temp_SplitNumber1 + temp_SplitNumber2;
        img_Number1.GetComponent<Text>().text = temp_SplitNumber1.ToString();
        img_Number2.GetComponent<Text>().text = temp_SplitNumber2.ToString();
        img_Number3.GetComponent<Text>().text = temp_SplitNumber3.ToString();
        // TopFruitCount reads these texts back, so they must be written before it runs.
        TopFruitCount();
    }

    //第二种+
    public void NextSubject_2()
    {
        img_Symbol1.GetComponent<Text>().text = "+";
        // First addend 3 to 5; the second is 1 up to 9 minus it. For example, 5 allows 1 to 4 and
        // a sum of 6 to 9.
        int temp_SplitNumber1 = UnityEngine.Random.Range(3, 6);
        int temp_SplitNumber2 = UnityEngine.Random.Range(1, (10 - temp_SplitNumber1));
        int temp_SplitNumber3 = temp_SplitNumber1 + temp_SplitNumber2;
        img_Number1.GetComponent<Text>().text = temp_SplitNumber1.ToString();
        img_Number2.GetComponent<Text>().text = temp_SplitNumber2.ToString();
        img_Number3.GetComponent<Text>().text = temp_SplitNumber3.ToString();
        TopFruitCount();
    }

    //第三种+
    public void NextSubject_3()
    {
        img_Symbol1.GetComponent<Text>().text = "+";
        // First addend 3 to 8; at 8 the second can only be 1, giving 9.
        int temp_SplitNumber1 = UnityEngine.Random.Range(3, 9);
        int temp_SplitNumber2 = UnityEngine.Random.Range(1, (10 - temp_SplitNumber1));
        int temp_SplitNumber3 = temp_SplitNumber1 + temp_SplitNumber2;
        img_Number1.GetComponent<Text>().text = temp_SplitNumber1.ToString();
        img_Number2.GetComponent<Text>().text = temp_SplitNumber2.ToString();
        img_Number3.GetComponent<Text>().text = temp_SplitNumber3.ToString();
        TopFruitCount();
    }

    //第一种+-
    public void NextSubject_4()
    {
        // Range(1, 3) yields only 1 or 2, choosing addition or subtraction with equal odds.
        int temp_Symbol = UnityEngine.Random.Range(1, 3);
        switch (temp_Symbol)
        {
            case 1:
                img_Symbol1.GetComponent<Text>().text = "+";
                // Addition: the first addend is 1 to 6 and the sum stays at most 9.
                int temp_SplitNumber1 = UnityEngine.Random.Range(1, 7);
                int temp_SplitNumber2 = UnityEngine.Random.Range(1, (10 - temp_SplitNumber1));
                int temp_SplitNumber3 = temp_SplitNumber1 + temp_SplitNumber2;
                img_Number1.GetComponent<Text>().text = temp_SplitNumber1.ToString();
                img_Number2.GetComponent<Text>().text = temp_SplitNumber2.ToString();
                img_Number3.GetComponent<Text>().text = temp_SplitNumber3.ToString();
                break;
            case 2:
                img_Symbol1.GetComponent<Text>().text = "-";
                // Subtraction: the minuend is 2 to 5 and the subtrahend 1 up to one less than it,
                // so the difference is at least 1, e.g. 5 - 4 = 1.
                int temp_Subtract1 = UnityEngine.Random.Range(2, 6);
                int temp_Subtract2 = UnityEngine.Random.Range(1, temp_Subtract1);
                int temp_SubtractResult = temp_Subtract1 - temp_Subtract2;
                img_Number1.GetComponent<Text>().text = temp_Subtract1.ToString();
                img_Number2.GetComponent<Text>().text = temp_Subtract2.ToString();
                img_Number3.GetComponent<Text>().text = temp_SubtractResult.ToString();
                break;
            default:
                break;
        }

        // Top2FruitCount draws the icon rows and labels the cards from these texts.
        Top2FruitCount();
    }

    //第二种+-
    public void NextSubject_5()
    {
        int temp_Symbol = UnityEngine.Random.Range(1, 3);
        switch (temp_Symbol)
        {
            case 1:
                img_Symbol1.GetComponent<Text>().text = "+";
                // Addition: the first addend is 4 to 7; 7 leaves a second addend of only 1 or 2.
                int temp_SplitNumber1 = UnityEngine.Random.Range(4, 8);
                int temp_SplitNumber2 = UnityEngine.Random.Range(1, (10 - temp_SplitNumber1));
                int temp_SplitNumber3 = temp_SplitNumber1 + temp_SplitNumber2;
                img_Number1.GetComponent<Text>().text = temp_SplitNumber1.ToString();
                img_Number2.GetComponent<Text>().text = temp_SplitNumber2.ToString();
                img_Number3.GetComponent<Text>().text = temp_SplitNumber3.ToString();
                break;
            case 2:
                img_Symbol1.GetComponent<Text>().text = "-";
                // Subtraction: the minuend is 3 to 7 and the difference at least 1.
                int temp_Subtract1 = UnityEngine.Random.Range(3, 8);
                int temp_Subtract2 = UnityEngine.Random.Range(1, temp_Subtract1);
                int temp_SubtractResult = temp_Subtract1 - temp_Subtract2;
                img_Number1.GetComponent<Text>().text = temp_Subtract1.ToString();
                img_Number2.GetComponent<Text>().text = temp_Subtract2.ToString();
                img_Number3.GetComponent<Text>().text = temp_SubtractResult.ToString();
                break;
            default:
                break;
        }

        Top2FruitCount();
    }

    //第三种+-
    public void NextSubject_6()
    {
        int temp_Symbol = UnityEngine.Random.Range(1, 3);
        switch (temp_Symbol)
        {
            case 1:
                img_Symbol1.GetComponent<Text>().text = "+";
                // Addition: the first addend is 3 to 5 and the sum stays at most 9.
                int temp_SplitNumber1 = UnityEngine.Random.Range(3, 6);
                int temp_SplitNumber2 = UnityEngine.Random.Range(1, (10 - temp_SplitNumber1));
                int temp_SplitNumber3 = temp_SplitNumber1 + temp_SplitNumber2;
                img_Number1.GetComponent<Text>().text = temp_SplitNumber1.ToString();
                img_Number2.GetComponent<Text>().text = temp_SplitNumber2.ToString();
                img_Number3.GetComponent<Text>().text = temp_SplitNumber3.ToString();
                break;
            case 2:
                img_Symbol1.GetComponent<Text>().text = "-";
                // Subtraction: the minuend is 5 to 8, so the smallest result is 1, as in 8 - 7.
                int temp_Subtract1 = UnityEngine.Random.Range(5, 9);
                int temp_Subtract2 = UnityEngine.Random.Range(1, temp_Subtract1);
                int temp_SubtractResult = temp_Subtract1 - temp_Subtract2;
                img_Number1.GetComponent<Text>().text = temp_Subtract1.ToString();
                img_Number2.GetComponent<Text>().text = temp_Subtract2.ToString();
                img_Number3.GetComponent<Text>().text = temp_SubtractResult.ToString();
                break;
            default:
                break;
        }

        Top2FruitCount();
    }

    #endregion

    #region 计算虚拟水果显示

    /// <summary>
    /// Draws the fruit pictures for levels 1 to 3 and tags them with their values. One fruit kind
    /// is picked at random per question and its numbered image loaded for each number: img3 shows
    /// Number1, img5 Number2, img1 Number3. The drop handlers in Images_Fruit compare sprite.name
    /// with the Top texts, so renaming the loaded sprites to the number text is what makes these
    /// three images correct answers. img2 and img4 are not touched here.
    /// </summary>
    private void TopFruitCount()
    {
        // 1 to 5, matching the five path templates below.
        int temp_FruitType = UnityEngine.Random.Range(1, 6);
        string AppendPath = "";
        switch (temp_FruitType)
        {
            case 1:
                AppendPath = "Assets/GameData/UGUI/MiniGame/AllDynamics/WritingEquality_Orange_{0}.png";
                break;
            case 2:
                AppendPath = "Assets/GameData/UGUI/MiniGame/AllDynamics/WritingEquality_Apple_{0}.png";
                break;
            case 3:
                AppendPath = "Assets/GameData/UGUI/MiniGame/AllDynamics/WritingEquality_Mango_{0}.png";
                break;
            case 4:
                AppendPath = "Assets/GameData/UGUI/MiniGame/AllDynamics/WritingEquality_Pitaya_{0}.png";
                break;
            case 5:
                AppendPath = "Assets/GameData/UGUI/MiniGame/AllDynamics/WritingEquality_Strawberry_{0}.png";
                break;
        }

        // The {0} in the template becomes the number, so a Number1 of 4 loads the _4 image of the
        // chosen fruit.
        ChangeImageSprite(string.Format(AppendPath, int.Parse(img_Number1.GetComponent<Text>().text)),
            obj_Bottom.Find("img3").GetComponent<Image>());

        ChangeImageSprite(string.Format(AppendPath, int.Parse(img_Number2.GetComponent<Text>().text)),
            obj_Bottom.Find("img5").GetComponent<Image>());

        ChangeImageSprite(string.Format(AppendPath, int.Parse(img_Number3.GetComponent<Text>().text)),
            obj_Bottom.Find("img1").GetComponent<Image>());

        // The sprites are renamed after loading because the drop check compares names, not image
        // content.
        obj_Bottom.Find("img3").GetComponent<Image>().sprite.name = img_Number1.GetComponent<Text>().text;
        obj_Bottom.Find("img5").GetComponent<Image>().sprite.name = img_Number2.GetComponent<Text>().text;
        obj_Bottom.Find("img1").GetComponent<Image>().sprite.name = img_Number3.GetComponent<Text>().text;
    }


    /// <summary>
    /// Shows the quantities for levels 4 to 6 as rows of icons and writes the card labels. Fruit1
    /// gets Number1 icons and Fruit2 gets Number2 icons, each row with its own random icon kind.
    /// Both numbers can reach 8 in these levels, so each row needs at least eight children or
    /// GetChild throws.
    /// </summary>
    private void Top2FruitCount()
    {
        // Icon kind 1 to 8, used as the number in the image path.
        int TopIconType = UnityEngine.Random.Range(1, 9);
        // Every icon is first reset to opaque white and hidden, so counts and tints from the
        // previous question do not linger.
        for (int i = 0; i < obj_Top2.Find("Fruit1").childCount; i++)
        {
            obj_Top2.Find("Fruit1").GetChild(i).transform.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            obj_Top2.Find("Fruit1").GetChild(i).gameObject.SetActive(false);
        }


        for (int i = 0; i < int.Parse(img_Number1.GetComponent<Text>().text); i++)
        {
            ChangeImageSprite(string.Format("Assets/GameData/UGUI/MiniGame/AllDynamics/WritingEquality_{0}.png", TopIconType),
                obj_Top2.Find("Fruit1").GetChild(i).transform.GetComponent<Image>(),true);

            obj_Top2.Find("Fruit1").GetChild(i).gameObject.SetActive(true);
        }

        // The second row draws its own kind, which may match the first.
        int TopOneType = UnityEngine.Random.Range(1, 9);
        for (int i = 0; i < obj_Top2.Find("Fruit2").childCount; i++)
        {
            obj_Top2.Find("Fruit2").GetChild(i).transform.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            obj_Top2.Find("Fruit2").GetChild(i).gameObject.SetActive(false);
        }

        for (int i = 0; i < int.Parse(img_Number2.GetComponent<Text>().text); i++)
        {
            if (img_Symbol1.GetComponent<Text>().text == "+")
            {
                ChangeImageSprite(string.Format("Assets/GameData/UGUI/MiniGame/AllDynamics/WritingEquality_{0}.png", TopOneType),
                    obj_Top2.Find("Fruit2").GetChild(i).transform.GetComponent<Image>(),true);
                obj_Top2.Find("Fruit2").GetChild(i).gameObject.SetActive(true);
            }

            // For subtraction the subtracted icons are tinted black at alpha 100 of 255, so they
            // look taken away; e.g. 7 - 3 shows seven plain icons and three dark ones.
            if (img_Symbol1.GetComponent<Text>().text == "-")
            {
                ChangeImageSprite(string.Format("Assets/GameData/UGUI/MiniGame/AllDynamics/WritingEquality_{0}.png", TopOneType),
                    obj_Top2.Find("Fruit2").GetChild(i).transform.GetComponent<Image>(),true);
                obj_Top2.Find("Fruit2").GetChild(i).gameObject.SetActive(true);
                obj_Top2.Find("Fruit2").GetChild(i).transform.GetComponent<Image>().color =
                    new Color32(0, 0, 0, 100);
            }
        }

        // Card labels are written from the equation, so a correct card exists for each slot. They
        // are found by name, as a drag moves its card to the last sibling. txt4 is not written here
        // and keeps its text from the scene.
        obj_Bottom2.Find("txt1").GetChild(0).GetComponent<Text>().text = img_Number1.GetComponent<Text>().text;

        obj_Bottom2.Find("txt2").GetChild(0).GetComponent<Text>().text = img_Symbol1.GetComponent<Text>().text;

        obj_Bottom2.Find("txt3").GetChild(0).GetComponent<Text>().text = img_Number2.GetComponent<Text>().text;

        obj_Bottom2.Find("txt5").GetChild(0).GetComponent<Text>().text = img_Number3.GetComponent<Text>().text;
    }

    #endregion

    #region 初始进入关卡

    private int _CheckpointType;
    private int _BGSourceId;

    /// <summary>
    /// Starts or restarts a level from 1 to 6. Levels 1 to 3 use the fruit layout and Images_Fruit,
    /// levels 4 to 6 the card layout and Images_Number, and each then poses its first question. Any
    /// other value skips every branch but still resets the count, the music check and the stars.
    /// </summary>
    public void EnterInitiCheckpoint(int checkpointType)
    {
        // A start or restart always begins at zero solved rounds.
        completeCount = 0;
        _CheckpointType = checkpointType;
        Debug.Log("进入的关卡" + checkpointType);
        if (checkpointType == 1)
        {
            PanelType1();
            // temp_RecordLevel is what EnterNextObject uses to choose the next question's
            // generator.
            temp_RecordLevel = 1;
            OpenStartGame();
            // The handlers are assigned with =, so entering a level again replaces the earlier
            // ones instead of adding more.
            for (int i = 1; i < 6; i++)
            {
                Images_Fruit(i);
            }

            NextSubject_1();
        }
        else if (checkpointType == 2)
        {
            PanelType1();
            temp_RecordLevel = 2;
            OpenStartGame();
            for (int i = 1; i < 6; i++)
            {
                Images_Fruit(i);
            }

            NextSubject_2();
        }
        else if (checkpointType == 3)
        {
            PanelType1();
            temp_RecordLevel = 3;
            OpenStartGame();
            for (int i = 1; i < 6; i++)
            {
                Images_Fruit(i);
            }

            NextSubject_3();
        }
        else if (checkpointType == 4)
        {
            PanelType2();
            temp_RecordLevel = 4;
            OpenStartGame();
            for (int i = 1; i < 6; i++)
            {
                Images_Number(i);
            }

            NextSubject_4();
        }
        else if (checkpointType == 5)
        {
            PanelType2();
            temp_RecordLevel = 5;
            OpenStartGame();
            for (int i = 1; i < 6; i++)
            {
                Images_Number(i);
            }

            NextSubject_5();
        }
        else if (checkpointType == 6)
        {
            PanelType2();
            temp_RecordLevel = 6;
            OpenStartGame();
            for (int i = 1; i < 6; i++)
            {
                Images_Number(i);
            }

            NextSubject_6();
        }

        // An id of 0 means no background loop is playing, so it is started only then; ExitGame
        // sets it back to 0. If starting it throws, the error is ignored and the id stays 0, so
        // the next entry tries again.
        if (_BGSourceId == 0)
        {
            try
            {
                _BGSourceId = SoundController.GetSoundManagement.PlaySound(SoundType.BgSound, true);
            }
            catch (Exception)
            {
            }
        }

        // The stars are reset after the layout is shown, for every level value.
        InitiGameCommunal();
    }

    #endregion

    #region 切换面板方法

    /// <summary>
    /// Shows Top and Bottom for the fruit levels and hides the card layout.
    /// </summary>
    public void PanelType1()
    {
        obj_Top.gameObject.SetActive(true);
        obj_Bottom.gameObject.SetActive(true);
        obj_Top2.gameObject.SetActive(false);
        obj_Bottom2.gameObject.SetActive(false);
    }

    /// <summary>
    /// Shows Top2 and Bottom2 for the card levels and hides the fruit layout.
    /// </summary>
    public void PanelType2()
    {
        obj_Top.gameObject.SetActive(false);
        obj_Bottom.gameObject.SetActive(false);
        obj_Top2.gameObject.SetActive(true);
        obj_Bottom2.gameObject.SetActive(true);
    }

    #endregion

    #region 图片拖拉方法

    /// <summary>
    /// 设置拖拽物体 
    /// </summary>
    private void Images_Fruit(int Index)
    {
        // temp_LastPos is captured by all three lambdas of this item, so each item keeps its own
        // return point from begin to end of a drag.
        Vector2 temp_LastPos;
        // Index 1 to 5 selects Bottom/img1 to img5.
        Transform temp_Images = obj_GamePanel.transform.Find(string.Format("Bottom/img{0}", Index));
        temp_LastPos = new Vector2();
        temp_Images.GetComponent<UGUIApiEvent>().IBeginDragHandler_Action = (obj) =>
        {
            // The start position is kept so a wrong drop springs back, and the item becomes the
            // last sibling so it draws above the others while dragged.
            temp_LastPos = temp_Images.position;
            temp_Images.SetAsLastSibling();
        };

        temp_Images.GetComponent<UGUIApiEvent>().IDragHandler_Action = (obj) =>
        {
            // The pointer is converted through the UI camera and z is forced to 0, so the item
            // follows it on the canvas plane.
            mousePosition = UICamera.ScreenToWorldPoint(Input.mousePosition);
            mousePosition.z = 0;
            temp_Images.position = mousePosition;
        };

        temp_Images.GetComponent<UGUIApiEvent>().IEndDragHandler_Action = (obj) =>
        {
            // A 2D raycast with zero direction acts as a point test: it returns the collider under
            // the item's position, if any.
            hit = (Physics2D.Raycast(temp_Images.position, Vector2.zero));
            if (hit.collider != null)
            {
                // A drop is accepted only when the slot under the item is img_Target1 and the
                // sprite name equals Number1's text, as set by TopFruitCount. On success the
                // origin is saved for the round reset, the return point becomes the slot, and the
                // item is locked and counted. The next four checks do the same for the other
                // slots, and one hit name can match only one of them.
                if (hit.transform.name == "img_Target1" &&
                    img_Number1.GetComponent<Text>().text == temp_Images.GetComponent<Image>().sprite.name)
                {
                    temp_Pos1 = temp_LastPos;
                    temp_LastPos = img_TargetNumber1.position;
                    list_Answer.Add(temp_Images);
                    temp_Images.GetComponent<UGUIApiEvent>().enabled = false;
                    PutInCount++;
                }

                if (hit.transform.name == "Symbol1" &&
                    img_Symbol1.GetComponent<Text>().text == temp_Images.GetComponent<Image>().sprite.name)
                {
                    temp_Pos2 = temp_LastPos;
                    temp_LastPos = img_TargetSymbol1.position;
                    list_Answer.Add(temp_Images);
                    temp_Images.GetComponent<UGUIApiEvent>().enabled = false;
                    PutInCount++;
                }

                if (hit.transform.name == "img_Target2" &&
                    img_Number2.GetComponent<Text>().text == temp_Images.GetComponent<Image>().sprite.name)
                {
                    temp_Pos3 = temp_LastPos;
                    temp_LastPos = img_TargetNumber2.position;
                    list_Answer.Add(temp_Images);
                    temp_Images.GetComponent<UGUIApiEvent>().enabled = false;
                    PutInCount++;
                }

                if (hit.transform.name == "Symbol2" &&
                    img_Symbol2.GetComponent<Text>().text == temp_Images.GetComponent<Image>().sprite.name)
                {
                    temp_Pos4 = temp_LastPos;
                    temp_LastPos = img_TargetSymbol2.position;
                    list_Answer.Add(temp_Images);
                    temp_Images.GetComponent<UGUIApiEvent>().enabled = false;
                    PutInCount++;
                }

                if (hit.transform.name == "img_Target3" &&
                    img_Number3.GetComponent<Text>().text == temp_Images.GetComponent<Image>().sprite.name)
                {
                    temp_Pos5 = temp_LastPos;
                    temp_LastPos = img_TargetNumber3.position;
                    list_Answer.Add(temp_Images);
                    temp_Images.GetComponent<UGUIApiEvent>().enabled = false;
                    PutInCount++;
                }
            }

            // Moves the item to its slot on success, or back to where the drag began otherwise,
            // including drops on empty space.
            temp_Images.position = temp_LastPos;
            // The fifth correct drop starts the reward coroutine, and PutInCount is zeroed right
            // after. isComplete must be set first, because StartCoroutine runs the coroutine up to
            // its first yield before returning.
            if (PutInCount == 5)
            {
                isComplete = true;
                StartCoroutine(EnterNextObject(3));
                PutInCount = 0;
            }
        };
    }

    /// <summary>
    /// Same drag-and-drop flow as Images_Fruit, for Bottom2/txt1 to txt5. The difference is that a
    /// card's answer is the text of its first child, not its sprite name, and Top2FruitCount writes
    /// those texts from the equation.
    /// </summary>
    private void Images_Number(int Index)
    {
        Vector2 temp_LastPos;
        Transform temp_Images = obj_GamePanel.transform.Find(string.Format("Bottom2/txt{0}", Index));
        temp_LastPos = new Vector2();
        temp_Images.GetComponent<UGUIApiEvent>().IBeginDragHandler_Action = (obj) =>
        {
            temp_LastPos = temp_Images.position;
            temp_Images.SetAsLastSibling();
        };

        temp_Images.GetComponent<UGUIApiEvent>().IDragHandler_Action = (obj) =>
        {
            mousePosition = UICamera.ScreenToWorldPoint(Input.mousePosition);
            mousePosition.z = 0;
            temp_Images.position = mousePosition;
        };

        temp_Images.GetComponent<UGUIApiEvent>().IEndDragHandler_Action = (obj) =>
        {
            hit = (Physics2D.Raycast(temp_Images.position, Vector2.zero));
            if (hit.collider != null)
            {
                // Compares the card label with Number1, and the following checks compare it with
                // the other Top texts; otherwise the flow matches the fruit handler.
                if (hit.transform.name == "img_Target1" &&
                    img_Number1.GetComponent<Text>().text == temp_Images.GetChild(0).GetComponent<Text>().text)
                {
                    temp_Pos1 = temp_LastPos;
                    temp_LastPos = img_TargetNumber1.position;
                    list_Answer.Add(temp_Images);
                    temp_Images.GetComponent<UGUIApiEvent>().enabled = false;
                    PutInCount++;
                }

                if (hit.transform.name == "Symbol1" &&
                    img_Symbol1.GetComponent<Text>().text == temp_Images.GetChild(0).GetComponent<Text>().text)
                {
                    temp_Pos2 = temp_LastPos;
                    temp_LastPos = img_TargetSymbol1.position;
                    list_Answer.Add(temp_Images);
                    temp_Images.GetComponent<UGUIApiEvent>().enabled = false;
                    PutInCount++;
                }

                if (hit.transform.name == "img_Target2" &&
                    img_Number2.GetComponent<Text>().text == temp_Images.GetChild(0).GetComponent<Text>().text)
                {
                    temp_Pos3 = temp_LastPos;
                    temp_LastPos = img_TargetNumber2.position;
                    list_Answer.Add(temp_Images);
                    temp_Images.GetComponent<UGUIApiEvent>().enabled = false;
                    PutInCount++;
                }

                if (hit.transform.name == "Symbol2" &&
                    img_Symbol2.GetComponent<Text>().text == temp_Images.GetChild(0).GetComponent<Text>().text)
                {
                    temp_Pos4 = temp_LastPos;
                    temp_LastPos = img_TargetSymbol2.position;
                    list_Answer.Add(temp_Images);
                    temp_Images.GetComponent<UGUIApiEvent>().enabled = false;
                    PutInCount++;
                }

                if (hit.transform.name == "img_Target3" &&
                    img_Number3.GetComponent<Text>().text == temp_Images.GetChild(0).GetComponent<Text>().text)
                {
                    temp_Pos5 = temp_LastPos;
                    temp_LastPos = img_TargetNumber3.position;
                    list_Answer.Add(temp_Images);
                    temp_Images.GetComponent<UGUIApiEvent>().enabled = false;
                    PutInCount++;
                }
            }

            // Snaps the card into its slot or back to its start, as in the fruit handler.
            temp_Images.position = temp_LastPos;
            // The fifth correct card completes the round, with the flag set before the coroutine
            // starts.
            if (PutInCount == 5)
            {
                isComplete = true;
                StartCoroutine(EnterNextObject(3));
                PutInCount = 0;
            }
        };
    }

    #endregion

    #region 操作

    /// <summary>
    /// Stops the background sound by the id saved in EnterInitiCheckpoint and clears that id, so
    /// the next entry starts it again. It also stops this panel's coroutines and kills the DOTween
    /// tweens that target this transform.
    /// </summary>
    public void ExitGame()
    {
        SoundController.GetSoundManagement.StopPlay(_BGSourceId);
        _BGSourceId = 0;
        StopAllCoroutines();
        transform.DOKill();
    }

    /// <summary>
    /// Returns each star to the dim sprite under the row parent and lays them out from
    /// _XingXingStartX in 22-unit steps at the template's height. For example, with the default X
    /// the third star (index 2) sits at -303.5 + 44 = -259.5. The counter text then goes back to
    /// 0/5.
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
    /// Hides the level picker and shows the game, background and star row.
    /// </summary>
    private void OpenStartGame()
    {
        _SelectiveClearanceController.gameObject.SetActive(false);
        _GameCommunal.gameObject.SetActive(true);
        obj_GamePanel.gameObject.SetActive(true);
        obj_BG.gameObject.SetActive(true);
    }

    /// <summary>
    /// Reverse of OpenStartGame: the game is hidden and the level picker shown.
    /// </summary>
    private void CloseStartGame()
    {
        _GameCommunal.gameObject.SetActive(false);
        obj_GamePanel.gameObject.SetActive(false);
        obj_BG.gameObject.SetActive(false);
        _SelectiveClearanceController.gameObject.SetActive(true);
    }

    #endregion
}
