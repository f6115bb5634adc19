/*
 * Shows one of three daily line charts (question counts, accuracy, time used) for a chosen
 * subject. MyChemistryPanel activates it and calls OnInitCurrent, which stores the chart type,
 * marks mathematics as selected and fetches its data. The four subject buttons wired in Start
 * restyle themselves and refetch the same chart type for their own subject. Each request posts a
 * subject_id to a server endpoint, and its callback turns the returned list into points for
 * OnInitWMG_Axis_Graph. OnCloseCurrent restores the unselected style and hides the panel.
 */
using UnityEngine;
using UnityEngine.UI;
using CoreHotfix.DLogic;

public class DiagramPanel : BaseItem
{
    public WMG_Axis_Graph WMG_;
    /// <summary>
    /// First line series of the graph, cached in Start and read by OnInitWMG_Axis_Graph whenever a
    /// response arrives.
    /// </summary>
    GameObject lineSeries;

    /// <summary>
    /// Button backgrounds as the subject handlers apply them: index 0 is the unselected look and
    /// index 1 the selected look.
    /// </summary>
    public Sprite[] sprites;

    /// <summary>
    /// Set only by OnInitCurrent, to 1, 2 or 3. While it is still 0, the subject buttons restyle
    /// but request nothing, because no switch case matches.
    /// </summary>
    int currentOpenType; //当前打开的图表类型

    public Text txtCompany;
    public Button btnMathematics;
    public Button btnPhysics;
    public Button btnChemistry;
    /// <summary>
    /// 奥数按钮
    /// </summary>
    public Button btnOlympiad;

    /// <summary>
    /// Subject button currently drawn as selected. Each handler compares against it to ignore
    /// repeated clicks, and restores it to the unselected style before switching.
    /// </summary>
    Button currentBtnImage;

    int num;

    void Start()
    {
        lineSeries = WMG_.lineSeries[0];
        currentBtnImage = btnMathematics;

        // Subject ids sent per button: mathematics 2, physics 8, chemistry 9, olympiad 11. All
        // four handlers follow the same steps: ignore a click on the selected button, restyle the
        // old and new buttons, then refetch the open chart type.
        AddButtonClickListener(btnMathematics, () =>
        {
            if (currentBtnImage == btnMathematics)
            {
                return;
            }

            currentBtnImage.transform.GetChild(0).GetComponent<Text>().color = MonoSingleton<UnityAndroidCommunicationDemo>.Instance.colorBuld;
            currentBtnImage.GetComponent<Image>().sprite = sprites[0];

            btnMathematics.transform.GetChild(0).GetComponent<Text>().color = Color.white;
            btnMathematics.GetComponent<Image>().sprite = sprites[1];
            currentBtnImage = btnMathematics;

            switch (currentOpenType)
            {
                case 1://每日答题数曲线图
                    OnRequestDayTopic(2);
                    break;
                case 2://每日正确率
                    OnRequestDayRate(2);
                    break;

                case 3://每日用时
                    OnRequestDayUseTime(2);
                    break;
            }
        });

        AddButtonClickListener(btnPhysics, () =>
        {
            if (currentBtnImage == btnPhysics)
            {
                return;
            }

            currentBtnImage.transform.GetChild(0).GetComponent<Text>().color = MonoSingleton<UnityAndroidCommunicationDemo>.Instance.colorBuld;
            currentBtnImage.GetComponent<Image>().sprite = sprites[0];

            btnPhysics.transform.GetChild(0).GetComponent<Text>().color = Color.white;
            btnPhysics.GetComponent<Image>().sprite = sprites[1];
            currentBtnImage = btnPhysics;

            switch (currentOpenType)
            {
                case 1://每日答题数曲线图
                    OnRequestDayTopic(8);
                    break;
                case 2://每日正确率
                    OnRequestDayRate(8);
                    break;

                case 3://每日用时
                    OnRequestDayUseTime(8);
                    break;
            }
        });

        AddButtonClickListener(btnChemistry, () =>
        {
            Debug.Log("------------------按下化学按钮-------------------");
            if (currentBtnImage == btnChemistry)
            {
                Debug.Log("------------------当前按钮等于化学按钮-------------------");

                return;
            }

            Debug.Log("------------------当前按钮不等于化学按钮-------------------");
            currentBtnImage.transform.GetChild(0).GetComponent<Text>().color = MonoSingleton<UnityAndroidCommunicationDemo>.Instance.colorBuld;
            currentBtnImage.GetComponent<Image>().sprite = sprites[0];

            btnChemistry.transform.GetChild(0).GetComponent<Text>().color = Color.white;
            btnChemistry.GetComponent<Image>().sprite = sprites[1];
            currentBtnImage = btnChemistry;

            Debug.Log("------------------ 当前进入的类型  currentOpenType-------------------" + currentOpenType);

            // Example: chemistry pressed while the accuracy chart is open (currentOpenType 2)
            // calls OnRequestDayRate(9), which posts subject_id=9 to /userCenter/getAccuracy.
            switch (currentOpenType)
            {
                case 1://每日答题数曲线图
                    OnRequestDayTopic(9);
                    break;
                case 2://每日正确率
                    OnRequestDayRate(9);
                    break;

                case 3://每日用时
                    OnRequestDayUseTime(9);
                    break;
            }
        });
        AddButtonClickListener(btnOlympiad, () =>
        {
            Debug.Log("------------------按下化学按钮-------------------");
            if (currentBtnImage == btnOlympiad)
            {
                Debug.Log("------------------当前按钮等于化学按钮-------------------");

                return;
            }

            Debug.Log("------------------当前按钮不等于化学按钮-------------------");
            currentBtnImage.transform.GetChild(0).GetComponent<Text>().color = MonoSingleton<UnityAndroidCommunicationDemo>.Instance.colorBuld;
            currentBtnImage.GetComponent<Image>().sprite = sprites[0];

            btnOlympiad.transform.GetChild(0).GetComponent<Text>().color = Color.white;
            btnOlympiad.GetComponent<Image>().sprite = sprites[1];
            currentBtnImage = btnOlympiad;

            Debug.Log("------------------ 当前进入的类型  currentOpenType-------------------" + currentOpenType);

            switch (currentOpenType)
            {
                case 1://每日答题数曲线图
                    OnRequestDayTopic(11);
                    break;
                case 2://每日正确率
                    OnRequestDayRate(11);
                    break;

                case 3://每日用时
                    OnRequestDayUseTime(11);
                    break;
            }
        });
    }

    /// <summary>
    /// Entry point after the panel is activated: resets the selection to mathematics, registers the
    /// close routine, sets the unit label for the chart type and requests mathematics data. An
    /// openType other than 1, 2 or 3 leaves the label and currentOpenType untouched and requests
    /// nothing.
    /// </summary>
    public void OnInitCurrent(int openType)
    {
        // Mathematics becomes the current button, so a later mathematics click is ignored and any
        // other subject click restyles it. Its text gets colorBuld while its image gets the
        // selected sprite.
        btnMathematics.transform.GetChild(0).GetComponent<Text>().color = MonoSingleton<UnityAndroidCommunicationDemo>.Instance.colorBuld;
        btnMathematics.GetComponent<Image>().sprite = sprites[1];
        currentBtnImage = btnMathematics;

        // Registers OnCloseCurrent as the callback passed to OnBtnBackPush, so the
        // restyle-and-hide routine below is what that handler runs.
        MonoSingleton<UnityAndroidCommunicationDemo>.Instance.OnBtnBackPush(OnCloseCurrent, true);
        switch (openType)
        {
            case 1://每日答题数曲线图
                txtCompany.text = "单位(题)";
                currentOpenType = 1;
                OnRequestDayTopic(2);
                break;
            case 2://每日正确率
                txtCompany.text = "单位(%)";
                currentOpenType = 2;
                OnRequestDayRate(2);

                break;

            case 3://每日用时
                txtCompany.text = "单位(分)";
                currentOpenType = 3;
                OnRequestDayUseTime(2);
                break;
        }
    }

    /// <summary>
    /// Re-initialises and refreshes the graph, applies the y axis maximum and tick count, then
    /// replaces the series points with vector2s. The callbacks call it twice in a row, and the
    /// second call's values are the ones left on the axis.
    /// </summary>
    public void OnInitWMG_Axis_Graph(int maxNumber, int numTicks, WMG_List<Vector2> vector2s)
    {

        WMG_.Init();
        WMG_.Refresh();
        WMG_.yAxis.AxisMaxValue = maxNumber;
        WMG_.yAxis.AxisNumTicks = numTicks;
        // Set the display values.

        lineSeries.GetComponent<WMG_Series>().pointValues = vector2s;
    }


    /// <summary>
    /// Posts subject_id to the daily question-count endpoint. The coroutine runs on the GameStart
    /// singleton rather than on this component, so it keeps running if this panel's GameObject is
    /// deactivated before the reply.
    /// </summary>
    void OnRequestDayTopic(int subject_id)
    {
        WWWForm form = new WWWForm();
        form.AddField("subject_id", subject_id);
        HttpRequestItem httpRequestItem = new HttpRequestItem("/userCenter/getQusetionCount");
        MonoSingleton<GameStart>.Instance.StartCoroutine(httpRequestItem.Request_POST(form, OnRequestDayTopicBack, false, true, 0f));
    }
    void OnRequestDayTopicBack(string backInfo)
    {
        Debug.Log("backInfo:" + backInfo);

        WWWBack_List<DayTopicCount> backQuestionResult = JsonUtility.FromJson<WWWBack_List<DayTopicCount>>(backInfo);

        WMG_List<Vector2> postionList = new WMG_List<Vector2>();

        // Each entry becomes one point, with x as its position in the list and y as its count.
        // Counts 5, 0, 12 give (0,5), (1,0), (2,12); an empty list leaves the series with no
        // points.
        for (int i = 0; i < backQuestionResult.data.Count; i++)
        {
            Vector2 vector2 = new Vector2(i, backQuestionResult.data[i].question_count);
            postionList.Add(vector2);

        }
        // After the second call the y axis ends at a maximum of 100 with 11 ticks.
        OnInitWMG_Axis_Graph(101, 11, postionList);
        OnInitWMG_Axis_Graph(100, 11, postionList);
    }



    /// <summary>
    /// Same flow as OnRequestDayTopic, but against /userCenter/getAccuracy; the reply lands in
    /// OnRequestDayRateBack.
    /// </summary>
    void OnRequestDayRate(int subject_id)
    {
        Debug.Log("-----------------------获取每天做题正确率------------------- subject_id:" + subject_id);

        WWWForm form = new WWWForm();
        form.AddField("subject_id", subject_id);
        HttpRequestItem httpRequestItem = new HttpRequestItem("/userCenter/getAccuracy");
        MonoSingleton<GameStart>.Instance.StartCoroutine(httpRequestItem.Request_POST(form, OnRequestDayRateBack, false, true, 0f));
    }
    void OnRequestDayRateBack(string backInfo)
    {
        Debug.Log("backInfo:" + backInfo);

        WWWBack_List<DayRate> backQuestionResult = JsonUtility.FromJson<WWWBack_List<DayRate>>(backInfo);

        WMG_List<Vector2> postionList = new WMG_List<Vector2>();

        for (int i = 0; i < backQuestionResult.data.Count; i++)
        {
            Vector2 vector2 = new Vector2(i, (float)backQuestionResult.data[i].accuracy);
            postionList.Add(vector2);

        }
        OnInitWMG_Axis_Graph(101, 11, postionList);
        OnInitWMG_Axis_Graph(100, 11, postionList);
    }
    /// <summary>
    /// Same flow for time used: posts to /userCenter/getConsum, and the reply is handled in
    /// OnRequestDayUseTimeBack.
    /// </summary>
    void OnRequestDayUseTime(int subject_id)
    {
        WWWForm form = new WWWForm();
        form.AddField("subject_id", subject_id);
        HttpRequestItem httpRequestItem = new HttpRequestItem("/userCenter/getConsum");
        MonoSingleton<GameStart>.Instance.StartCoroutine(httpRequestItem.Request_POST(form, OnRequestDayUseTimeBack, false, true, 0f));
    }
    void OnRequestDayUseTimeBack(string backInfo)
    {
        Debug.Log("backInfo:" + backInfo);

        WWWBack_List<DayUseTime> backQuestionResult = JsonUtility.FromJson<WWWBack_List<DayUseTime>>(backInfo);

        WMG_List<Vector2> postionList = new WMG_List<Vector2>();

        for (int i = 0; i < backQuestionResult.data.Count; i++)
        {
            Vector2 vector2 = new Vector2(i, backQuestionResult.data[i].consum);
            postionList.Add(vector2);

        }
        // Time used gets a taller axis: the last call leaves the maximum at 200 with 11 ticks.
        OnInitWMG_Axis_Graph(201, 11, postionList);
        OnInitWMG_Axis_Graph(200, 11, postionList);
    }




    /// <summary>
    /// Restores the selected button's unselected colour and sprite, then hides the panel.
    /// currentBtnImage is not reset here; OnInitCurrent sets it back to mathematics on the next
    /// open.
    /// </summary>
    public void OnCloseCurrent()
    {
        //重置
        currentBtnImage.transform.GetChild(0).GetComponent<Text>().color = MonoSingleton<UnityAndroidCommunicationDemo>.Instance.colorBuld;
        currentBtnImage.GetComponent<Image>().sprite = sprites[0];
       
        gameObject.SetActive(false);
    }
}
