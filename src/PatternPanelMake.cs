/*
 * Spawns three numbered, draggable pattern tiles along a bottom row and handles dropping them onto
 * matching targets. CreateMake calls Make once per tile, and RanScale runs inside each call's
 * arguments first, picking the tile scale and moving obj_BottomSpawnPoint vertically before Make
 * reads that point's position. Make clones patternPanel.temp_Item, loads the pattern sprite and
 * wires begin, drag and end-drag callbacks through a UGUIApiEvent component.
 */
using Resource;
using UnityCore;
using UnityEngine;
using UnityEngine.UI;

public class PatternPanelMake : PatternPanel
{
    [SerializeField]
    private PatternPanel patternPanel;
    public int num;
    [SerializeField]
    private GameObject obj_BottomSpawnPoint;
    [SerializeField]
    private GameObject obj_BottomItemParnet;
    private Window window;
    private float temp_ChangeScale;
    private Vector3 mousePosition;
    private Vector3 lastPos;
    private Camera UICamera;
    private RaycastHit2D hit;
    [SerializeField, TextBox("底部出生点的坐标Y值")]
    private float temp_BottomSpawnPointY;
    private void Awake()
    {
        this.window = new Window();
        // The scene must contain an object named UICamera when Awake runs, because the drag
        // callbacks convert the pointer position with this camera.
        UICamera = GameObject.Find("UICamera").GetComponent<Camera>();
    }

    public void Make(int txt_TargetNumber, float temp_Scale, Vector3 Pos, string temp_Name)
    {
        Debug.Log(patternPanel.temp_Item.name);
        // The number is written into the template before cloning, so the clone carries it, and the
        // template keeps the last number written.
        patternPanel.temp_Item.transform.GetChild(0).GetComponent<Text>().text = txt_TargetNumber.ToString();
        GameObject go = GameObject.Instantiate(patternPanel.temp_Item, obj_BottomItemParnet.transform);
        go.transform.localPosition = Pos;
        go.transform.localScale = new Vector3(temp_Scale, temp_Scale, 0);
        go.SetActive(true);
        this.ChangeImageSprite($"Assets/GameData/UGUI/MiniGame/AllDynamics/Pattern_{temp_Name}.png", go.transform.GetComponent<Image>(), true);
        patternPanel.list_ClearAll.Add(go);
        go.AddComponent<UGUIApiEvent>();
        go.GetComponent<UGUIApiEvent>().IBeginDragHandler_Action = (obj) =>
        {
            // Moving the tile to last sibling draws it above the other tiles while it is dragged.
            go.transform.SetAsLastSibling();
            //remember start position.  
            lastPos = go.transform.position;
        };

        //when drag ui component
        go.GetComponent<UGUIApiEvent>().IDragHandler_Action = (obj) =>
        {
            // get mouse position.  
            mousePosition = UICamera.ScreenToWorldPoint(Input.mousePosition);

            mousePosition.z = 0;
            go.transform.position = mousePosition;
        };

        //when drag stop ui component
        go.GetComponent<UGUIApiEvent>().IEndDragHandler_Action = (obj) =>
        {
            // A ray with zero direction acts as a point test against 2D colliders at the tile's
            // current position.
            hit = Physics2D.Raycast(go.transform.position, Vector2.zero);

            if (hit.collider != null)
            {
                // The match rule is that the target's first child text equals the tile's number as
                // text, for example both "7".
                if (hit.transform.GetChild(0).GetComponent<Text>().text == go.transform.GetChild(0).GetComponent<Text>().text)
                {
                    go.transform.localPosition = hit.transform.localPosition;
                    go.SetActive(false);
                    this.ChangeImageSprite($"Assets/GameData/UGUI/MiniGame/AllDynamics/Pattern_{temp_Name}.png", hit.transform.GetComponent<Image>(), true);
                    hit.transform.GetChild(0).gameObject.SetActive(true);
                    patternPanel.isComplete = true;
                    StartCoroutine(patternPanel.EnterNextObject(3));
                }
                else
                {
                    go.transform.position = lastPos;
                }
            }
            // This runs after every drop, hit or miss, so a tile that stays visible returns to
            // where its drag began.
            go.transform.position = lastPos;
        };
    }

    public void CreateMake(int temp_TargetNumber, int txt_TargetNumber, float temp_Scale,
        Vector3 temp_TopSpawnPos, string temp_Name)
    {
        temp_ChangeScale = temp_Scale;
        // C# evaluates arguments left to right, so RanScale moves obj_BottomSpawnPoint before its
        // localPosition is read for this tile.
        Make(txt_TargetNumber, RanScale(temp_ChangeScale, temp_Scale,
           temp_TargetNumber, txt_TargetNumber, 
           temp_TopSpawnPos), 
           obj_BottomSpawnPoint.transform.localPosition, temp_Name);//第一个
        txt_TargetNumber++;
        // Each following tile gets the next number and one more temp_TopSpawnPos step, e.g.
        // numbers 5, 6, 7 at spawn, spawn plus offset, spawn plus twice the offset.
        Make(txt_TargetNumber, RanScale(temp_ChangeScale, temp_Scale,
           temp_TargetNumber, txt_TargetNumber, 
           temp_TopSpawnPos), 
           obj_BottomSpawnPoint.transform.localPosition + temp_TopSpawnPos, temp_Name);//第二个
        txt_TargetNumber++;
        Make(txt_TargetNumber, RanScale(temp_ChangeScale, temp_Scale, 
           temp_TargetNumber, txt_TargetNumber, 
           temp_TopSpawnPos), 
           obj_BottomSpawnPoint.transform.localPosition + 2 * temp_TopSpawnPos, temp_Name);//第三个
    }

    public float RanScale(float temp_ChangeScale,
        float temp_Scale,
        int temp_TargetNumber,
        int txt_TargetNumber,
        Vector3 temp_TopSpawnPos)
    {
        // Only the tile whose number equals temp_TargetNumber gets temp_Scale; the others take a
        // random entry of patternPanel.list.
        if (txt_TargetNumber == temp_TargetNumber)
        {
            temp_ChangeScale = temp_Scale;
        }
        else
        {
            // Random.Range with integers excludes the upper bound, so a is 0 to 3 and
            // patternPanel.list needs at least four entries.
            int a = Random.Range(0, 4);
            Debug.Log("RanScale");
            temp_ChangeScale = patternPanel.list[a];
        }
        // Exact float comparisons set the spawn point Y: 1 keeps temp_BottomSpawnPointY, while
        // 1.1, 1.2 and 1.3 add 5, 10 and 15, e.g. scale 1.2 with base -200 gives -190; any other
        // value leaves Y unchanged.
        if (temp_ChangeScale == 1)//1
        {
            obj_BottomSpawnPoint.transform.localPosition = new Vector3(obj_BottomSpawnPoint.transform.localPosition.x, temp_BottomSpawnPointY, 0);
        }
        if (temp_ChangeScale == 1.1f)//2
        {
            obj_BottomSpawnPoint.transform.localPosition = new Vector3(obj_BottomSpawnPoint.transform.localPosition.x, temp_BottomSpawnPointY + 5, 0);
        }
        else if (temp_ChangeScale == 1.2f)//3
        {
            obj_BottomSpawnPoint.transform.localPosition = new Vector3(obj_BottomSpawnPoint.transform.localPosition.x, temp_BottomSpawnPointY + 10, 0);
        }
        else if (temp_ChangeScale == 1.3f)//4
        {
            obj_BottomSpawnPoint.transform.localPosition = new Vector3(obj_BottomSpawnPoint.transform.localPosition.x, temp_BottomSpawnPointY + 15, 0);
        }
        return temp_ChangeScale;
    }
}
