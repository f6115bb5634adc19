/*
 * Runs a drag-and-drop shopping quiz. The player picks one of six levels. Each round lays out item
 * images in one or two rows, a prompt names one or two targets, and dragging the right items into
 * the cart earns a star. Awake wires the level toggles and start button to EnterInitiCheckpoint,
 * which maps the level through list_InitEnterGame to pattern, type and row values. InitEnterGame
 * then builds the items (Row), sizes them (Type) and picks the targets (Question), in that order.
 * Per-item drag callbacks compare each dropped item's name with the stored targets and, once every
 * target is in, start EnterNextObject. That coroutine awards a star, clears the round, and either
 * builds the next question or, after five, fills the shopping bag and returns to level selection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using CqCore;
using DG.Tweening;
using UGUI;
using UnityCore;
using UnityEngine;
using UnityEngine.UI;
using RandomUtil = CqCore.RandomUtil;
using Random = UnityEngine.Random;

/// <summary>
/// Awake finds every scene part by its child path under this panel, so renaming or moving one of
/// those children breaks the lookups there.
/// </summary>
public class GroceryStorePanel : BaseItem
{
    #region 物体定义
    private Transform _GameCommunal;//主要动画父物体模块
    private Transform _XingXingParent;//星星父物体
    private Image _ImaXingXing;//五角星
    /// <summary>
    /// Holds the five star images: the scene star plus four clones made in Awake. Index n - 1 is
    /// the star awarded for the nth finished question.
    /// </summary>
    private List<Image> _XingXingList = new List<Image>();
    /// <summary>
    /// InitiGameCommunal places star i at _XingXingStartX + i * 22, so with the default the fifth
    /// star (i = 4) sits at x = -215.5.
    /// </summary>
    public float _XingXingStartX = -303.5f;
    /// <summary>
    /// Copied from the scene star's local y in Awake, so stars that are reset stay on that row.
    /// </summary>
    private float _XingXingStartY;
    private Transform _ImaCuoWuPoint;//错误点
    private Transform _GuanKaParent;//关卡父物体
    private Image _ImaGuanKa;//关卡背景
    private Text _TexGuanKa;//关卡进度显示
    /// <summary>
    /// Its children 0 to 4 are the slots a won star flies into. EnterNextObject indexes them by
    /// completeCount - 1, so five children are needed.
    /// </summary>
    private Transform _ImaGuanKaXingXingParent;//星星父物体
//安星星精灵图
    public Sprite _SpriteAnXingXing;
//亮星星精灵图
    public Sprite _SpriteLiangXingXing;

    private Transform _SelectiveClearanceController;//主界面父物体
    private Text _TexGuanKaType;//关卡类型
    
    /// <summary>
    /// The six toggles stand for levels 1 to 6 in the listeners set up in Awake.
    /// </summary>
    private ToggleGroup _GuankaGroup;//关卡分类父物体
    private Toggle _ToggleGuanKa1;//关卡分类单元1
    private Toggle _ToggleGuanKa2;//关卡分类单元2
    private Toggle _ToggleGuanKa3;//关卡分类单元3
    private Toggle _ToggleGuanKa4;//关卡分类单元4
    private Toggle _ToggleGuanKa5;//关卡分类单元5
    private Toggle _ToggleGuanKa6;//关卡分类单元6

    private Button _ButStartRush;//开始闯关按钮
    #endregion
    
    #region 组件定义
    [SerializeField] private Transform obj_BG;//背景UI父物体
    [SerializeField] private Transform obj_Game;//游戏UI父物体
    [SerializeField] private GameObject obj_Item;//小兔子生成物体
    /// <summary>
    /// Needs at least two entries: layer 0 holds the single row or one of the two rows, and layer 1
    /// holds the other. Child 0 of layer 0 is the anchor that every item's local x is offset from.
    /// </summary>
    [SerializeField] private GameObject[] Temp_Layer;//分层
    [SerializeField] private GameObject QuestionPanel;//问题面板
    /// <summary>
    /// Moved to the last sibling after each drop, so it draws above the item just placed in the
    /// cart.
    /// </summary>
    public GameObject Lid;//购物袋盖子
    #endregion
    
    /// <summary>
    /// Its Image gets a random sprite from animals each time a level starts. Its CqTweenVector3
    /// plays on every drop into the cart.
    /// </summary>
    public GameObject Animal;//情境动画的猫咪
    [Serializable]
    public class Animals
    {
        public string name;
        public Sprite spr;
    } 
    /// <summary>
    /// Must not be empty, since EnterInitiCheckpoint reads animals[0] after shuffling.
    /// </summary>
    public List<Animals> animals;//情境动画猫咪表


    /// <summary>
    /// Turns the mouse position into world space while an item is dragged.
    /// </summary>
    private Camera UICamera;
    [HideInInspector]
    public bool isComplete;
 
    /// <summary>
    /// Finds the scene parts, makes the five stars, wires the level controls and fills the fixed
    /// tables. It ends on the level selection screen.
    /// </summary>
    private void Awake()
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
        
        _ImaXingXing.gameObject.SetActive(true);
        _XingXingList.Add(_ImaXingXing);
        // Four clones plus the original give five stars, one per question in a level.
        for (int i = 0; i < 4; i++)
        {
            Image xingxing = Instantiate(_ImaXingXing,_XingXingParent.transform);
            _XingXingList.Add(xingxing);
        }
        
        // Enters the level of the first toggle that is on, checked from 1 to 6. If none is on,
        // nothing happens.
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
        
        // Each toggle also enters its level as soon as it turns on; turning off (b false) is
        // ignored.
        AddToggleClickListener(_ToggleGuanKa1, b=>
        {
            if(b) EnterInitiCheckpoint(1);
        });
        AddToggleClickListener(_ToggleGuanKa2, b=>
        {
            if(b) EnterInitiCheckpoint(2);
        });
        AddToggleClickListener(_ToggleGuanKa3, b=>
        {
            if(b) EnterInitiCheckpoint(3);
        });
        AddToggleClickListener(_ToggleGuanKa4, b=>
        {
            if(b) EnterInitiCheckpoint(4);
        });
        AddToggleClickListener(_ToggleGuanKa5, b=>
        {
            if(b) EnterInitiCheckpoint(5);
        });
        AddToggleClickListener(_ToggleGuanKa6, b=>
        {
            if(b) EnterInitiCheckpoint(6);
        });
        
        
        
        
        
        // GameObject.Find only sees active objects, so an object named UICamera must be active
        // when this panel wakes.
        UICamera = GameObject.Find("UICamera").GetComponent<Camera>();
        
        list_CreateItems = new List<GameObject>();
        list_CreateItemSprites = new List<ChooseItem>();
        temp_SaveTargetPatternList = new List<GameObject>();

        list_SaveShopCarObj = new List<GameObject>();
        
        // Level codes for levels 1 to 6. NextSubject_n reads entry n - 1, and InitEnterGame turns
        // the code into pattern, type and row. For example, level 5 gets code 12, which means
        // pattern 0, type 1, two rows.
        list_InitEnterGame = new List<int>();
        list_InitEnterGame.Add(1);
        list_InitEnterGame.Add(2);
        list_InitEnterGame.Add(101);
        list_InitEnterGame.Add(102);
        list_InitEnterGame.Add(12);
        list_InitEnterGame.Add(122);
        
        // The two layer indices. CreateDoubleRowAnswer shuffles them to choose at random which
        // layer gets the target row in the type 1 layout.
        temp_LayerList = new List<int>();
        temp_LayerList.Add(0);
        temp_LayerList.Add(1);

        CloseStartGame();
    }



    /// <summary>
    /// Level 1 to 6 chosen in EnterInitiCheckpoint. EnterNextObject uses it to build the next
    /// question of the same level; a value outside 1 to 6 builds nothing.
    /// </summary>
    private int temp_RecordLevel = 0;
    /// <summary>
    /// Questions finished in the current level, from 0 to 5. It resets on entering a level and
    /// after the fifth question.
    /// </summary>
    private int completeCount;//已完成的题目数
    /// <summary>
    /// 进入下一个游戏
    /// </summary>
    public IEnumerator EnterNextObject(float WaitTime)
    {
        // Awards a star, waits WaitTime seconds, then clears the round and either builds the next
        // question or ends the level. With WaitTime 3, the star tweens into its slot over 2.5 s
        // and the next question appears after 3 s.
        Debug.Log("___________进入协程________________");
        completeCount++;

        #region 奖励语音模块

        // Voice, character animation and sound sit in a try, so a missing singleton or sound
        // manager lands in the empty catch instead of ending the coroutine before the star and the
        // next question.
        try
        {
            MonoSingleton<TtsDemo>.Instance.OnClickSynthesisButton("好棒，答对了");
            MonoSingleton<TestGirl>.Instance.OnPlayAnimation("得意");
            SoundController.GetSoundManagement.PlaySound(SoundType.StarAdditionSound, false, 1f);
        }
        catch (Exception e)
        {
            
        }
        


        #endregion
        
        #region 奖励桌面星星模块
        
        // completeCount was just raised, so it runs from 1 to 5 here. That matches star indices 0
        // to 4 and the five slot children.
        Image xingxing = _XingXingList[completeCount - 1];
        xingxing.sprite = _SpriteLiangXingXing;
        xingxing.transform.SetParent(_ImaGuanKaXingXingParent.transform.GetChild(completeCount -1));
        // SetParent keeps the star's world position, so tweening its local position to zero flies
        // it from the row into the slot. WaitTime - 0.5 makes the flight end before the round is
        // cleared.
        xingxing.transform.DOLocalMove(Vector3.zero, WaitTime - 0.5f);//进行缓动

        _TexGuanKa.text = completeCount.ToString() + "/5";
        
        #endregion

        // On the fifth answer the cart is swapped for the bag before the wait, so the finish shows
        // during the WaitTime pause.
        if (completeCount > 4)
        {
            shoppingCart.SetActive(false);
            List<String> erkuai = new List<string>{"太好了，全部东西都买齐了", "GOOD，所有东西都买齐了","太好了，买齐东西回家做饭了", 
                "真棒，全部东西都买齐了", "真厉害，所有东西都买齐了"};
            // Shuffling and then taking entry 0 picks one of the five lines at random.
            RandomUtil.RandomShuffle(erkuai);
            QuestionPanel.transform.GetChild(0).GetComponent<Text>().text = erkuai[0];
            //提前显示购物袋

            ShoppingBag.SetActive(true);
            
            // list_SaveShopCarObj holds every correct item dropped this level. Each one is moved
            // into the bag and set to the bag's own local position raised by upperHight on y.
            for (int i = 0; i < list_SaveShopCarObj.Count; i++)
            {
                list_SaveShopCarObj[i].transform.SetParent(ShoppingBag.transform);
                list_SaveShopCarObj[i].transform.localPosition = ShoppingBag.transform.localPosition + new Vector3(0f, upperHight, 0f);
            }
            // Moves the bag's first child to the end of its children, so it draws above the items
            // just added.
            ShoppingBag.transform.GetChild(0).SetAsLastSibling();
        }
        
        
        yield return new WaitForSeconds(WaitTime);

        // Destroys only the items still in list_CreateItems. Correct items were removed from it in
        // PutInTrue and stay alive in list_SaveShopCarObj.
        for (int i = 0; i < list_CreateItems.Count; i++)
        {
            Destroy(list_CreateItems[i]);
        }
        
        list_CreateItems.Clear();
        list_CreateItemSprites.Clear();
        // Clearing per-round state lets the next InitEnterGame start empty. targetCount must
        // return to 0 because drops compare it with 1 or 2.
        temp_SaveTargetPatternList.Clear();
        targetCount = 0;

        // With fewer than five done, the next question of the same level is built.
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
            // Level finished: the saved cart items are destroyed, the count is reset and the panel
            // returns to level selection. ExitGame then stops the music, the coroutines and the
            // tweens.
            for (int i = 0; i < list_SaveShopCarObj.Count; i++)
            {
                Destroy(list_SaveShopCarObj[i]);
            }
            
            list_SaveShopCarObj.Clear();
            
            Debug.Log("你很棒哦，恭喜你过关了");
            completeCount = 0;
            CloseStartGame();
            ExitGame();
        }
    }
    
    private int _CheckpointType;//选择的类型
    /// <summary>
    /// 0 means no background music is playing. Otherwise it holds the id from PlaySound, and
    /// ExitGame sets it back to 0.
    /// </summary>
    private int _BGSourceId = 0;//背景音乐索引
    private List<int>  list_InitEnterGame;//初级进入游戏表格
    #region 进入初级进入游戏
    /// <summary>
    /// 进入所选类型的关卡
    /// </summary>
    public void EnterInitiCheckpoint(int checkpointType)
    {
        // Resets progress, shows the cart and builds the first question of the chosen level. Music
        // starts only if none is playing, then a random cat is picked and the stars return to the
        // dim row. A checkpointType outside 1 to 6 builds nothing, but the music, cat and star
        // steps still run.
        completeCount = 0;
        _CheckpointType = checkpointType;
        
        
        shoppingCart.SetActive(true);
        ShoppingBag.SetActive(false);
        Debug.Log("进入的关卡" + checkpointType);
        if (checkpointType == 1)
        {
            temp_RecordLevel = 1;
            OpenStartGame();
            NextSubject_1();
        }
        else if (checkpointType == 2)
        {
            temp_RecordLevel = 2;
            OpenStartGame();
            NextSubject_2();
        }
        else if (checkpointType == 3)
        {
            temp_RecordLevel = 3;
            OpenStartGame();
            NextSubject_3();
        }
        else if (checkpointType == 4)
        {
            temp_RecordLevel = 4;
            OpenStartGame();
            NextSubject_4();
        }
        else if (checkpointType == 5)
        {
            temp_RecordLevel = 5;
            OpenStartGame();
            NextSubject_5();
        }
        else if (checkpointType == 6)
        {
            temp_RecordLevel = 6;
            OpenStartGame();
            NextSubject_6();
        }
        
        #region 启动背景音乐
        if (_BGSourceId == 0)
        {
            try
            {
                _BGSourceId = SoundController.GetSoundManagement.PlaySound(SoundType.BgSound, true);
            }
            catch (Exception e)
            {
                
            }
            
        }
        #endregion
        
        #region 随机猫咪图片
        
        // Shuffling and then taking entry 0 gives a random cat each time a level starts.
        CqCore.RandomUtil.RandomShuffle(animals);
        Animal.GetComponent<Image>().sprite = animals[0].spr;
        Animal.GetComponent<Image>().SetNativeSize();;
        #endregion
        
        // Resetting the stars after the question is built is fine, since the two steps touch
        // different objects.
        InitiGameCommunal();
    }
    private void NextSubject_1()
    {
        // NextSubject_1 to NextSubject_6 differ only in which fixed entry of list_InitEnterGame
        // they read.
        int Index = list_InitEnterGame[0];
        InitEnterGame(Index);
    }
    private void NextSubject_2()
    {
        int Index = list_InitEnterGame[1];
        InitEnterGame(Index);
    }
    private void NextSubject_3()
    {
        int Index = list_InitEnterGame[2];
        InitEnterGame(Index);
    }
    private void NextSubject_4()
    {
        int Index = list_InitEnterGame[3];
        InitEnterGame(Index);
    }
    private void NextSubject_5()
    {
        int Index = list_InitEnterGame[4];
        InitEnterGame(Index);
    }
    private void NextSubject_6()
    {
        int Index = list_InitEnterGame[5];
        InitEnterGame(Index);
    }

    /// <summary>
    /// pattern picks the groups pool the items come from. type picks the layout and sizing: 0
    /// plain, 1 one row of a single item in three sizes, 2 both rows in three sizes. row is one or
    /// two rows.
    /// </summary>
    private int pattern;//随机题型
    private int type;//随机方向
    private int row;//随机行数

    private void InitEnterGame(int Index)
    {
        // Code 1 gives pattern 0 with a single row and code 2 gives pattern 0 with two rows. Codes
        // 101 and 102 do the same with pattern 1. Code 12 gives pattern 0 type 1, and code 122
        // gives pattern 1 type 2. Any other code leaves the previous pattern, type and row in
        // place.
        if (Index == 1)
        {
            //A型单行
            pattern = 0;
            type = 0;
            row = 1;

        }else if (Index == 2)
        {
            //A型多行
            pattern = 0;
            type = 0;
            row = 2;
        }
        else if (Index == 101)
        {
            //B型单行
            pattern = 1;
            type = 0;
            row = 1;
        }else if (Index == 102)
        {
            //B型多行
            pattern = 1;
            type = 0;
            row = 2;
        }else if (Index == 12)
        {
            //AB相间
            pattern = 0;
            type = 1;
            row = 2;
        }else if (Index == 122)
        {
            //部分相同
            pattern = 1;
            type = 2;
            row = 2;
        }
        //创建行列
        Row(row);
        //创建片的布局
        Type(type);
        //指定问题
        Question();
    }
    #endregion

    #region 初级进入小兔子
    
    /// <summary>
    /// 设置行
    /// </summary>
    /// <param name="row"></param>
    private void Row(int row)
    {
        // Only 1 and 2 build anything. CreateDoubleRowAnswer reads the type field, so
        // InitEnterGame must set type before this call.
        if (row == 1)
        {
            //创建单行答案
            CreateSingleRowAnswer(pattern);
        }

        if (row == 2)
        {
            //创建双行答案
            CreateDoubleRowAnswer(pattern);
        }
    }
    
    /// <summary>
    /// 设置方向
    /// </summary>
    /// <param name="type"></param>
    private void Type(int type)
    {
        // Type 0 keeps each item's prefab scale; ScaleSetItemPos only reacts to that scale.
        if (type == 0)
        {
            for (int i = 0; i < list_CreateItems.Count; i++)
            {
                ScaleSetItemPos(list_CreateItems[i]);
            }
        }else if (type == 1)
        {
                // The three copies of one item get scales of ScaleNumber times 1, 2 and 3; with
                // 0.34 that is 0.34, 0.68 and 1.02, named smallest, medium and largest. The first
                // three entries of list_CreateItems are the same objects as
                // temp_SaveTargetPatternList, because the target row is created first.
                for (int i = 0; i < 3; i++)
                {
                    temp_SaveTargetPatternList[i].transform.localScale = new Vector3(ScaleNumber + i * ScaleNumber, ScaleNumber + i * ScaleNumber,
                        ScaleNumber + i * ScaleNumber);
                    ScaleSetItemPos(list_CreateItems[i]);
             }
                
        }else if (type == 2)
        {
            // Items 0 to 2 are on layer 0 and items 3 to 5 on layer 1, so reIndex gives both rows
            // the same three scales. For example, i = 4 gives reIndex 1 and scale 0.68 with the
            // default.
            for (int i = 0; i < list_CreateItems.Count; i++)
            {
                //i为实例化对象的索引
                //reIndex表示显示的索引
                int reIndex = i;
                if (i>2)
                {
                    reIndex = i - 3;
                }
                
                list_CreateItems[i].transform.localScale = new Vector3(ScaleNumber + reIndex * ScaleNumber, ScaleNumber + reIndex * ScaleNumber, ScaleNumber + reIndex * ScaleNumber);
                ScaleSetItemPos(list_CreateItems[i]);
            }
        }
    }

    //btn按钮列表
    List<GameObject> list_CreateItems;
    
    //sprite列表
    List<ChooseItem> list_CreateItemSprites;
    
    
    /// <summary>
    /// One pattern's item pool. groups is indexed by pattern, so it needs entries 0 and 1, and a
    /// pool is shuffled in place each round.
    /// </summary>
    [Serializable]
    public class ChooseGroup
    {
        public string name;
        public List<ChooseItem> items;
    }

    [Serializable]
    public class ChooseItem
    {
        public string name;
        public Sprite spr;
    }

    /// <summary>
    /// Single-row rounds use items 0 to 2, double-row type 0 uses 0 to 5, type 1 uses 0 to 3 and
    /// type 2 uses 0 and 1. Levels 2 and 4 take six items from patterns 0 and 1, so both pools need
    /// at least six.
    /// </summary>
    public List<ChooseGroup> groups;
  
    
    /// <summary>
    /// Set by whichever create method ran last. It decides how Question picks targets and how a
    /// drop is judged.
    /// </summary>
    bool isSingleRowAnswer = false;
    /// <summary>
    /// 创建一行一个答案
    /// </summary>
    private void CreateSingleRowAnswer(int pattern)
    {
        // Three items from the shuffled pool are placed in a row on layer 0, and layer 1 is
        // hidden.
        isSingleRowAnswer = true; 
        Temp_Layer[0].SetActive(true);
        Temp_Layer[1].SetActive(false);
        //随机Pattern表中的东西
        CqCore.RandomUtil.RandomShuffle(groups[pattern].items);
        for (int i = 0; i < 3; i++)
        {
            //先创建 
            GameObject obj = Instantiate(obj_Item,Temp_Layer[0].transform);
            // Items are spaced 150 apart from the anchor; i = 2 puts the third item 300 to the
            // right of layer 0's first child.
            obj.transform.localPosition = Temp_Layer[0].transform.GetChild(0).localPosition + new Vector3(i*150, 0f, 0f);
            obj.SetActive(true);
            obj.GetComponent<Image>().sprite = groups[pattern].items[i].spr;
            obj.name = groups[pattern].items[i].name;
            obj.GetComponent<Image>().SetNativeSize();
            list_CreateItems.Add(obj);
            list_CreateItemSprites.Add(groups[pattern].items[i]);
            // UGUIApiEvent must be added before AddItemUGUIApiEvent, which fetches it to set the
            // drag callbacks.
            obj.AddComponent<UGUIApiEvent>();
            AddItemUGUIApiEvent(obj);
        }
    }
    
    /// <summary>
    /// 创建一行两个答案
    /// </summary>
    private void CreateDoubleRowAnswer(int pattern)
    {
        // Both layers are shown; which items fill them depends on the type field InitEnterGame set
        // earlier.
        isSingleRowAnswer = false;
        Temp_Layer[0].SetActive(true);
        Temp_Layer[1].SetActive(true);
        //随机Pattern表中的东西
        CqCore.RandomUtil.RandomShuffle(groups[pattern].items);
        if (type == 0)
        {
            for (int i = 0; i < 3; i++)
            {
                //The Up act
                GameObject obj = Instantiate(obj_Item,Temp_Layer[0].transform);
                obj.transform.localPosition = Temp_Layer[0].transform.GetChild(0).localPosition + new Vector3(i*150, 0f, 0f);
                obj.SetActive(true);
                obj.GetComponent<Image>().sprite = groups[pattern].items[i].spr;
                obj.name = groups[pattern].items[i].name;
                obj.GetComponent<Image>().SetNativeSize();
                list_CreateItems.Add(obj);
                list_CreateItemSprites.Add(groups[pattern].items[i]);
                obj.AddComponent<UGUIApiEvent>();
                AddItemUGUIApiEvent(obj);
                
                //The down act
                GameObject obj1 = Instantiate(obj_Item,Temp_Layer[1].transform);
                // Layer 1 items use layer 0's anchor as their local offset, so both rows share x
                // positions within their own parents.
                obj1.transform.localPosition = Temp_Layer[0].transform.GetChild(0).localPosition + new Vector3(i*150, 0f, 0f);
                obj1.SetActive(true);
                obj1.GetComponent<Image>().sprite = groups[pattern].items[i+3].spr;
                obj1.name = groups[pattern].items[i+3].name;
                obj1.GetComponent<Image>().SetNativeSize();
                list_CreateItems.Add(obj1);
                list_CreateItemSprites.Add(groups[pattern].items[i+3]);
                obj1.AddComponent<UGUIApiEvent>();
                AddItemUGUIApiEvent(obj1);
            }
        }else if (type == 1)
        {
            
            // Shuffling the two layer indices decides which layer receives the three copies of the
            // first item.
            RandomUtil.RandomShuffle(temp_LayerList);
            //The up act
            for (int i = 0; i < 3; i++)
            {
                Debug.Log("test");
                GameObject obj = Instantiate(obj_Item,Temp_Layer[temp_LayerList[0]].transform);
                obj.transform.localPosition = Temp_Layer[0].transform.GetChild(0).localPosition + new Vector3(i*150, 0f, 0f);
                obj.SetActive(true);
                obj.GetComponent<Image>().sprite = groups[pattern].items[0].spr;
                obj.name = groups[pattern].items[0].name;
                obj.GetComponent<Image>().SetNativeSize();
                list_CreateItems.Add(obj);
                list_CreateItemSprites.Add(groups[pattern].items[0]);
                // Only these copies go into temp_SaveTargetPatternList, which Type then scales by
                // index.
                temp_SaveTargetPatternList.Add(obj);
                obj.AddComponent<UGUIApiEvent>();
                AddItemUGUIApiEvent(obj);
            }
            //The down act
            for (int i = 1; i < 4; i++)
            {
                GameObject obj = Instantiate(obj_Item,Temp_Layer[temp_LayerList[1]].transform);
                obj.transform.localPosition = Temp_Layer[0].transform.GetChild(0).localPosition + new Vector3((i-1)*150, 0f, 0f);
                obj.SetActive(true);
                obj.GetComponent<Image>().sprite = groups[pattern].items[i].spr;
                obj.name = groups[pattern].items[i].name;
                obj.GetComponent<Image>().SetNativeSize();
                list_CreateItems.Add(obj);
                list_CreateItemSprites.Add(groups[pattern].items[i]);
                obj.AddComponent<UGUIApiEvent>();
                AddItemUGUIApiEvent(obj); 
            }
           
        }else if (type == 2)
        {
            // Three copies of item 0 go on layer 0 and three of item 1 on layer 1; Type then sizes
            // each row.
            for (int i = 0; i < 3; i++)
            {
                GameObject obj = Instantiate(obj_Item,Temp_Layer[0].transform);
                obj.transform.localPosition = Temp_Layer[0].transform.GetChild(0).localPosition + new Vector3(i*150, 0f, 0f);
                obj.SetActive(true);
                obj.GetComponent<Image>().sprite = groups[pattern].items[0].spr;
                obj.name = groups[pattern].items[0].name;
                obj.GetComponent<Image>().SetNativeSize();
                list_CreateItems.Add(obj);
                list_CreateItemSprites.Add(groups[pattern].items[0]);
                obj.AddComponent<UGUIApiEvent>();
                AddItemUGUIApiEvent(obj);
            }

            for (int i = 0; i < 3; i++)
            {
                GameObject obj = Instantiate(obj_Item,Temp_Layer[1].transform);
                obj.transform.localPosition = Temp_Layer[0].transform.GetChild(0).localPosition + new Vector3(i*150, 0f, 0f);
                obj.SetActive(true);
                obj.GetComponent<Image>().sprite = groups[pattern].items[1].spr;
                obj.name = groups[pattern].items[1].name;
                obj.GetComponent<Image>().SetNativeSize();
                list_CreateItems.Add(obj);
                list_CreateItemSprites.Add(groups[pattern].items[1]);
                obj.AddComponent<UGUIApiEvent>();
                AddItemUGUIApiEvent(obj);
            }
        }
         
    }
    

    /// <summary>
    /// Sizes are ScaleNumber times 1, 2 and 3. ScaleSetItemPos tests scale.x with == against the
    /// same products.
    /// </summary>
    [SerializeField] private float ScaleNumber = 0.34f;
    /// <summary>
    /// 设置缩放+设置Pos
    /// </summary>
    private void ScaleSetItemPos(GameObject item)
    {
        
        // Smaller items are moved down more: 32 for the smallest, 16 for medium, none for the
        // largest. Each gets a three-character size prefix, which is what Question's Substring(3)
        // removes. A scale matching no case leaves the name and position unchanged.
        if (item.transform.localScale.x == ScaleNumber) //最小的时候设置坐标
        {
            item.transform.localPosition = item.transform.localPosition - new Vector3(0f, 32f, 0f);
            item.name = "最小的" + item.name;

        }

        if (item.transform.localScale.x == 2f * ScaleNumber) //如果是中等缩放
        {
            item.transform.localPosition = item.transform.localPosition - new Vector3(0f, 16f, 0f);
            item.name = "中等的" + item.name;
        }

        // Any scale of 1 or more counts as largest, so 1.02 from 3 x 0.34 lands here.
        if (item.transform.localScale.x >= 1) //最大
        {
            item.name = "最大的" + item.name;
        }
    }
    #endregion

    #region 提问环节和爆食动画
    /// <summary>
    /// Targets picked by Question. Drops are matched by name, so any item with the same name counts
    /// as the target.
    /// </summary>
    private GameObject temp_SingleTarget;//一个答案得设置一个目标物品存储信息
    
    private GameObject temp_DoubleTarget1;//两个答案存储两个目标物品信息
    private GameObject temp_DoubleTarget2;
    /// <summary>
    /// 题型
    /// </summary>
    private void Question()
    {
        
        //先视觉上随机一下
        CqCore.RandomUtil.RandomShuffle(list_CreateItems);
        
        // list_CreateItems was just shuffled, so entry 0 (and entry 1 for two rows) is a random
        // target. Type 0 prompts drop the first three characters of the name; other types keep the
        // size prefix, so the prompt asks for an item in a given size.
        if (isSingleRowAnswer == true)
        {
            temp_SingleTarget = list_CreateItems[0];
            if (type == 0)
            {
                String newLetter = list_CreateItems[0].name.Substring(3);
                QuestionPanel.transform.GetChild(0).GetComponent<Text>().text = String.Format("我想要一个{0}",newLetter);
                
            }
            else
            {
                QuestionPanel.transform.GetChild(0).GetComponent<Text>().text = String.Format("我想要一个{0}",temp_SingleTarget.name);
            }
        }

        if (isSingleRowAnswer == false)
        {
           
            // Two separate list entries are taken, so the two targets are different objects.
            temp_DoubleTarget1 = list_CreateItems[0];
            temp_DoubleTarget2 = list_CreateItems[1];
            if (type == 0)
            {
                String newLetter1 = list_CreateItems[0].name.Substring(3);
                String newLetter2 = list_CreateItems[1].name.Substring(3);
                QuestionPanel.transform.GetChild(0).GetComponent<Text>().text = String.Format("我想要一个{0}，还有一个{1}",newLetter1,newLetter2);
            }
            else
            {
                QuestionPanel.transform.GetChild(0).GetComponent<Text>().text = String.Format("我想要一个{0}，还有一个{1}",temp_DoubleTarget1.name, temp_DoubleTarget2.name);
            }
        }
    }


    /// <summary>
    /// 物品拖拽事件:放入购物车后判断对错，放错会抖动并退回原位
    /// </summary>
    private void AddItemUGUIApiEvent(GameObject item)
    {
        // The three callbacks below capture these locals, so each item keeps its own drop state,
        // start position and home layer.
        bool isPutIn = false;
        Vector3 lastPos = Vector3.zero;
        GameObject itemParent = null;
        Vector3 mousePosition = Vector3.zero;
        item.GetComponent<UGUIApiEvent>().IBeginDragHandler_Action = (obj) =>
        {
            // Once an item is in the cart, isPutIn blocks further dragging until PutInError clears
            // it.
            if (isPutIn == false)
            {
               // Raising both the item and its layer draws it above the other row while dragged.
               item.transform.SetAsLastSibling();
               lastPos = item.transform.position;
               itemParent = item.transform.parent.gameObject;
               item.transform.parent.gameObject.transform.SetAsLastSibling();
            }

        };//开始拖拽
        
        //如果还在拖拽时,位置会随着鼠标进行移动
        item.GetComponent<UGUIApiEvent>().IDragHandler_Action = (obj) =>
        {
            if (isPutIn == false)
            {
                mousePosition = UICamera.ScreenToWorldPoint(Input.mousePosition);
                mousePosition.z = 0;
                item.transform.position = mousePosition;
                
                // A 2D raycast with zero direction reports the collider under the item's position.
                // Any hit counts as a drop into the cart: the item is put under that collider at
                // local y 0 and locked.
                RaycastHit2D hit = Physics2D.Raycast(item.transform.position, Vector2.zero);
                if (hit.collider != null)
                {
                    item.transform.SetParent(hit.transform);
                    item.transform.localPosition = (new Vector3(item.transform.localPosition.x, 0f, 0f));
                    item.transform.SetAsLastSibling();
                    Lid.transform.SetAsLastSibling();
                    isPutIn = true;
                }
            }
        };//拖拽中
        
        item.GetComponent<UGUIApiEvent>().IEndDragHandler_Action = (obj) =>
        {
            // Released outside any collider, the item snaps back to the world position recorded at
            // drag start.
            if (isPutIn == false)
            {
                item.transform.position = lastPos;
            }
            else
            {
                if(isPutIn == true)
                    if (isSingleRowAnswer)
                    {
                        // For a single row, targetCount rises before the coroutine, so PutInTrue's
                        // check for 1 sees it after the wait.
                        if (item.name == temp_SingleTarget.name)
                        {
                            targetCount++;
                            StartCoroutine(PutInTrue()); 
                        }
                        else
                        {
                            StartCoroutine(PutInError());
                        }
                    }
                    
                    // For two rows, targetCount is raised inside PutInTrue after its wait instead.
                    if (!isSingleRowAnswer)
                    {
                        if (item.name == temp_DoubleTarget1.name || item.name == temp_DoubleTarget2.name)
                        {
                            StartCoroutine(PutInTrue());
                        }
                        else
                        {
                            StartCoroutine(PutInError());
                        }
                    }
            }


            //正确回应
            IEnumerator PutInTrue()
            {
                //所有对象进行抖动
                shoppingCart.GetComponent<CqTweenVector3>().Play();
                Animal.GetComponent<CqTweenVector3>().Play();
                QuestionPanel.GetComponent<CqTweenVector3>().Play();
                
                // The 1.1 s wait lets the tweens play before the round can end.
                yield return new WaitForSeconds(1.1f);

                // Correct items leave list_CreateItems so EnterNextObject does not destroy them.
                // They join list_SaveShopCarObj for the bag at the level's end.
                if (isSingleRowAnswer)
                {
                    //移除或者取消预制件
                    list_CreateItems.Remove(item);
                    
                    list_SaveShopCarObj.Add(item);
                    // One target in a single-row round, or two in a double-row round, starts
                    // EnterNextObject with a 3 s wait.
                    if (targetCount == 1)
                    {
                        isComplete = true;
                        StartCoroutine(EnterNextObject(3f));
                        isPutIn = true;
                        StopCoroutine(PutInTrue());
                    }
                }

                if (!isSingleRowAnswer)
                {
                    targetCount++;
                    //移除或者取消预制件
                    list_CreateItems.Remove(item);
                    list_SaveShopCarObj.Add(item);
                    
                    if (targetCount == 2)
                    {
                        isComplete = true;
                        StartCoroutine(EnterNextObject(3f));
                        isPutIn = true;
                        StopCoroutine(PutInTrue());
                    }
                }
            }

            //错误回应
            IEnumerator PutInError() 
            {
                //所有对象进行抖动
                shoppingCart.GetComponent<CqTweenVector3>().Play();
                Animal.GetComponent<CqTweenVector3>().Play();
                QuestionPanel.GetComponent<CqTweenVector3>().Play();
                // After 1 s, the item returns to its original layer and world position and can be
                // dragged again.
                yield return new WaitForSeconds(1f);
                item.transform.SetParent(itemParent.transform);
                item.transform.position = lastPos;
                isPutIn = false;
                StopCoroutine(PutInError());
            }
        };//拖拽结束
    }
    #endregion

    private List<int> temp_LayerList; //用来随机排序的
    private List<GameObject> temp_SaveTargetPatternList;//AB相间时目标物品表
    /// <summary>
    /// Stops the background music by id, with sound manager errors swallowed, and clears the id so
    /// the next level start plays music again. It then stops this panel's coroutines and the tweens
    /// targeting its transform.
    /// </summary>
    public void ExitGame()
    {
        try
        {
            SoundController.GetSoundManagement.StopPlay(_BGSourceId);
        }
        catch (Exception e)
        {
            
        }
        
        
        
        _BGSourceId = 0;        
        StopAllCoroutines();
        transform.DOKill();
    }

    /// <summary>
    /// Correct drops in this question; compared with 1 or 2 in PutInTrue and reset in
    /// EnterNextObject.
    /// </summary>
    private int targetCount = 0;//答案计数器
    
    private List<GameObject> list_SaveShopCarObj;//购物车对象表
    [SerializeField] private GameObject shoppingCart;//购物车
    
    [SerializeField] private GameObject ShoppingBag;//购物袋

    /// <summary>
    /// Added on y to each item's position when EnterNextObject moves the cart items into the bag.
    /// </summary>
    [SerializeField, TextBox("购物袋里物体上升的高度")] private float upperHight = 70f;

    
    #region 初始化通用模块
    private void InitiGameCommunal()
    {
        // Returns every star to the dim sprite and its row place under _XingXingParent, undoing
        // last level's moves, then resets the progress text.
        for (int i = 0; i < _XingXingList.Count; i++)
        {
            _XingXingList[i].sprite = _SpriteAnXingXing;
            _XingXingList[i].transform.SetParent(_XingXingParent);
            _XingXingList[i].transform.localPosition = new Vector3(_XingXingStartX + i * 22, _XingXingStartY, 0f);
        }
        _TexGuanKa.text = "0/5";
    }

    /// <summary>
    /// 开始游戏界面
    /// </summary>
    private void OpenStartGame()
    {
        // Hides level selection and shows the game parts; CloseStartGame does the reverse.
        _SelectiveClearanceController.gameObject.SetActive(false);
        _GameCommunal.gameObject.SetActive(true);
        obj_BG.gameObject.SetActive(true);
        obj_Game.gameObject.SetActive(true);
    }

    /// <summary>
    /// 关闭游戏界面
    /// </summary>
    private void CloseStartGame()
    {
        _GameCommunal.gameObject.SetActive(false);
        obj_BG.gameObject.SetActive(false);
        obj_Game.gameObject.SetActive(false);
        _SelectiveClearanceController.gameObject.SetActive(true);
    }
    #endregion
}
