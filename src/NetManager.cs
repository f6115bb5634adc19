/*
 * Runs all HTTP traffic as coroutines on one lazily created MonoBehaviour: token-carrying POSTs to
 * the API prefix, plain GETs, image, GIF and MP3 downloads, a version check and token refresh.
 * DoraPostRequest shows a loading panel, and SendPost_1 hides it when the reply arrives. With code
 * checking on, a reply's JSON code of zero or more goes to the caller's callback, and negative
 * codes lead to dialogs, logout or a refresh. Token refreshes are coalesced: while
 * isStartRequestToken is true, further callbacks only join RefreshTokenBack, and a successful
 * reply stores the new token and then drains that queue.
 */
using System.Collections;
using System.Collections.Generic;
using LitJson;
using UnityEngine;
using UnityEngine.Networking;
using DG.Tweening;
using System;
using UnityEngine.UI;
using System.Text;


/// <summary>
/// 网路请求管理类
/// </summary>
public class NetManager : MonoBehaviour
{
    /// <summary>
    /// Set by the first GetInstance call and returned by every later call.
    /// </summary>
    private static NetManager _instance;
    //声明一个字典来存储对协程的引用
    Dictionary<int, Coroutine> CoroutineDict = new Dictionary<int, Coroutine>();
    int coroutineID = 0;

    /// <summary>
    /// vip权限，不够则提示后跳转
    /// </summary>
    [HideInInspector]
    public bool vipJurisdiction = true;
    private string requestType = "";

    /// <summary>
    /// Re-read from PlayerPrefs "token" at the start of each POST and refresh, so a refreshed token
    /// is used by the next request.
    /// </summary>
    private string token = "";

    /// <summary>
    /// The new GameObject is parented under the scene object "NewGameObjects". If GameObject.Find
    /// returns null, reading .transform throws a NullReferenceException.
    /// </summary>
    public static NetManager GetInstance()
    {
        if (null == _instance)
        {
            _instance = new GameObject().AddComponent<NetManager>();
            _instance.gameObject.name = "NetManager";
            _instance.transform.SetParent(GameObject.Find("NewGameObjects").transform);
        }
        return _instance;
    }
    /// <summary>
    /// True from the start of a refresh until its reply or network error arrives. While it is set,
    /// RefreshToken only queues callbacks.
    /// </summary>
    public bool isStartRequestToken = false;

    void Update()
    {
    }
    /// <summary>
    /// With isShowLoading the loading panel is popped up and sent UIMsgID.One before the request
    /// starts. With isJudgeCode false, any 200 body goes to action without inspecting its code.
    /// </summary>
    public void DoraPostRequest(string url, WWWForm form, Action<string> action, bool isShowLoading = true, bool isJudgeCode = true)
    {
        if (isShowLoading)
        {
            Singleton_My<UIManager>.Instance.PopUpWnd("UIPrefabs/Start/LoadwaitingPanel.prefab", true, true);
            Singleton_My<UIManager>.Instance.SendMessageToWnd("UIPrefabs/Start/LoadwaitingPanel.prefab", UIMsgID.One);
        }
        StartCoroutine(SendPost_1(url, form, action, isShowLoading, isJudgeCode));
    }

    private IEnumerator SendPost_1(string url, WWWForm w_Form, Action<string> action, bool isShowLoading = false,bool isJudgeCode = true)
    {
        token = PlayerPrefs.GetString("token");
        Debug.Log("----------------token--------------------- :" + (string.IsNullOrEmpty(token) ? "none" : "set"));
        string mUrl = "";
        // For example, url "/user/info" with token "abc" gives newUrlPrefix +
        // "/user/info?token=abc". A url that already has a query string would therefore get a
        // second '?'.
        mUrl = UrlConsts.newUrlPrefix + url + "?token=" + token;


        using (var www = UnityWebRequest.Post(mUrl, w_Form))
        {
            // Six-second limit. The branch below tells a timeout apart from other network errors
            // by the error text "Request timeout".
            www.timeout = 6;
            yield return www.SendWebRequest();
            if (www.isNetworkError)
            {
                Debug.LogError("异常：" + www.error);
                if (www.error == "Request timeout")
                {
                    GameStart.OpenCommonConfirm("请求失败", "请求超时，请重试..");
                }
                else
                {
                    // Any other network error offers to return to login through
                    // OnCancellationLogin.
                    GameStart.OpenCommonConfirm("请求失败", "刷新异常，是否返回登录", delegate ()
                    {
                        GameStart.Instance.OnCancellationLogin();
                    });
                }
                Singleton_My<UIManager>.Instance.HideWnd("UIPrefabs/Start/LoadwaitingPanel.prefab");
                yield return www.error;
            }
            else
            {

                Debug.Log("请求完成返回的是？" + www.responseCode);
                // Only HTTP 200 reaches action. Any other status logs the body and shows a generic
                // retry dialog instead.
                if (www.responseCode == 200)
                {
                    Debug.Log(www.downloadHandler.text);
                    if (!isJudgeCode)
                    {
                        action(www.downloadHandler.text);
                    }
                    else
                    {

                        JsonData josnDa = JsonMapper.ToObject(www.downloadHandler.text);
                        // The body must be JSON with a "code" field parseable as int. For example,
                        // code 0 or 1 passes the raw text to action, while code -1 skips action
                        // and goes to the switch.
                        if (int.Parse(josnDa["code"].ToString()) >= 0)
                        {
                            action(www.downloadHandler.text);
                        }
                        else
                        {
                            // -1 shows the server's message; -100 and -102 clear login and report
                            // expiry; -101 starts a token refresh; any other negative value shows
                            // the number.
                            switch (int.Parse(josnDa["code"].ToString()))
                            {
                                case -1:
                                    GameStart.OpenCommonConfirm("请求失败", josnDa["message"].ToString(), delegate
                                    {
                                    });
                                    break;
                                case -100:
                                    GameStart.Instance.OnCancellationLogin();//清楚登录信息
                                    GameStart.OpenCommonConfirm("请求失败", "当前登录过期，请重新登录", delegate
                                    {
                                    });
                                    break;
                                case -101:
                                    Debug.Log("----------------------Token 已经过期, 刷新token----------------------------------");
                                    // No callback is passed, so only the stored token is replaced,
                                    // and this response's action is not called.
                                    RefreshToken();
                                    break;
                                case -102:
                                    GameStart.Instance.OnCancellationLogin();//清楚登录信息
                                    GameStart.OpenCommonConfirm("请求失败", "当前登录过期，请重新登录", delegate
                                    {
                                    });
                                    break;
                                default:
                                    GameStart.OpenCommonConfirm("请求失败", "错误码：" + int.Parse(josnDa["code"].ToString()), delegate
                                    {
                                    });
                                    break;
                            }

                        }
                    }

                }
                else
                {
                    Debug.Log("code :" + www.responseCode + "    " + www.downloadHandler.text);
                    GameStart.OpenCommonConfirm("请求失败", "请求失败,请重新尝试");
                }


                // Hidden after both the 200 and the non-200 paths, whatever isShowLoading was.
                Singleton_My<UIManager>.Instance.HideWnd("UIPrefabs/Start/LoadwaitingPanel.prefab");
            }
        }
    }
    public void LoadTexture(string url, Image image)
    {

        // Null or empty urls are logged and return before any id is taken.
        if (url == null || url == "")
        {
            Debug.LogError("---------------------加载的图片地址错误--------------------");
            return;
        }
        int id = coroutineID++;
        Coroutine c = StartCoroutine(LoadFromWeb(id, url, image));
        CoroutineDict.Add(id, c);
    }

    /// <summary>
    /// 加载网络图片
    /// </summary>
    /// <param name="url"></param>
    /// <returns></returns>
    public IEnumerator LoadFromWeb(int c_ID,string url, Image image)
    {
        using (var wr = new UnityWebRequest(url))
        {
            // The true argument makes the downloaded texture readable.
            DownloadHandlerTexture texDl = new DownloadHandlerTexture(true);
            wr.downloadHandler = texDl;
            yield return wr.SendWebRequest();

            if (CoroutineDict.ContainsKey(c_ID))
            {
                StopCoroutine(CoroutineDict[c_ID]);
            }

            // Only isHttpError is checked here. On success the whole texture becomes a sprite
            // whose pivot is Vector2.zero, its bottom-left corner.
            if (!wr.isHttpError) // 获取https图片失败跳过
            {
                Texture2D texture = texDl.texture;
                // The Image may have been destroyed while the download was in flight.
                if (image != null)
                {
                    image.sprite = Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height), Vector2.zero);
                }
            }
            else
            {
                Debug.Log(" ------------------- 在家图片失败 ！ -------------------- ");
            }
        }
    }
    /// <summary>
    /// No token is added and no loading panel is shown, yet every branch of _Get hides the panel.
    /// </summary>
    public void Get(string url, Action<string> action)
    {
        int id = coroutineID++;
        Coroutine c = StartCoroutine(_Get(id, url, action));
        CoroutineDict.Add(id, c);
    }
    //get请求
    IEnumerator _Get(int c_ID, string url, Action<string> action)
    {
        using (var uwr = UnityWebRequest.Get(url))
        {
            yield return uwr.SendWebRequest();

            if (CoroutineDict.ContainsKey(c_ID))
            {
                StopCoroutine(CoroutineDict[c_ID]);
            }

            if (uwr.isNetworkError)
            {
                Debug.LogError("异常：" + uwr.error);
                Singleton_My<UIManager>.Instance.HideWnd("UIPrefabs/Start/LoadwaitingPanel.prefab");
                yield return uwr.error;
            }
            else if (uwr.responseCode == 200)
            {
                action(uwr.downloadHandler.text);
                Singleton_My<UIManager>.Instance.HideWnd("UIPrefabs/Start/LoadwaitingPanel.prefab");
            }
            else
            {
                Debug.LogError("失败！" + uwr.downloadHandler.text);
                GameStart.OpenCommonConfirm("请求失败", "请求失败");
                Singleton_My<UIManager>.Instance.HideWnd("UIPrefabs/Start/LoadwaitingPanel.prefab");
            }
        }
    }

    /// <summary>
    /// 加载gif 图
    /// </summary>
    /// <param name="rimgGif"></param>
    /// <param name="url"></param>
    /// <param name="_id"></param>
    /// <param name="action"></param>
    public void LoadGifTexture(UniGifImage rimgGif, string url, int _id = 0, Action<int, int, int> action = null)
    {
        if (action == null)
        {
            rimgGif.SetGifFromUrl(url);
        }
        else
        {
            rimgGif.SetGifFromUrl(url, true, _id, action);
        }
    }
    #region  //下载背景音乐
    public void LoadMP3(string url, Action<AudioClip> action)
    {
        int id = coroutineID++;
        Coroutine c = StartCoroutine(LoadMusic(id, url, action));
        CoroutineDict.Add(id, c);
    }

    IEnumerator LoadMusic(int c_ID, string url, Action<AudioClip> action)
    {
        // Uses the legacy WWW class, which is yielded until the download completes.
        WWW www = new WWW(url);
        yield return www;

        if (CoroutineDict.ContainsKey(c_ID))
        {
            StopCoroutine(CoroutineDict[c_ID]);
        }
        // An error is only logged. A clip is still built and handed to action.
        if (www.error != null)
            Debug.Log(www.error);
        // The arguments ask for a 3D, streamed clip decoded as MPEG.
        AudioClip clip = www.GetAudioClip(true, true, AudioType.MPEG);

        action?.Invoke(clip);
    }
    #endregion

    public void RequestDetectionUpdate(WWWForm form, Action<string> action)
    {
        // Posts straight to versionUpdateUrl, with no token and without showing a loading panel.
        StartCoroutine(DetectionUpdateSendPost(UrlConsts.versionUpdateUrl, form, action));
    }



    /// <summary>
    /// Every failure path here ends the application. Both dialog buttons on a network error call
    /// Application.Quit, and timeouts get the same message as other errors.
    /// </summary>
    private IEnumerator DetectionUpdateSendPost(string url, WWWForm w_Form, Action<string> action)
    {
        using (var www = UnityWebRequest.Post(url, w_Form))
        {
            www.timeout = 6;
            yield return www.SendWebRequest();
            if (www.isNetworkError)
            {
                Debug.LogError("异常：" + www.error);
                if (www.error == "Request timeout")
                {
                    GameStart.OpenCommonConfirm("请求失败", "请求服务器异常，请尝试重新打开系统", delegate
                    {
                        Application.Quit();
                    }, delegate
                    {
                        Application.Quit();
                    });
                }
                else
                {
                    GameStart.OpenCommonConfirm("请求失败", "请求服务器异常，请尝试重新打开系统", delegate
                    {
                        Application.Quit();
                    }, delegate
                    {
                        Application.Quit();
                    });
                }
                Singleton_My<UIManager>.Instance.HideWnd("UIPrefabs/Start/LoadwaitingPanel.prefab");
                yield return www.error;
            }
            else
            {
                Debug.Log(www.downloadHandler.text);
                if (www.responseCode == 200)
                {
                    // Only a 200 reply reaches action. Other statuses show the body and quit on
                    // confirm.
                    action(www.downloadHandler.text);
                    Singleton_My<UIManager>.Instance.HideWnd("UIPrefabs/Start/LoadwaitingPanel.prefab");
                }
                else
                {
                    Debug.LogError("请求版本更新异常:" + www.error);
                    GameStart.OpenCommonConfirm("请求失败", "系统异常：" + www.downloadHandler.text, delegate
                    {
                        Application.Quit();
                    });
                    Singleton_My<UIManager>.Instance.HideWnd("UIPrefabs/Start/LoadwaitingPanel.prefab");
                }
            }
        }

    }
    public string getCurVersion()
    {
        // The label depends on whether the API prefix contains the production host. A release
        // prefix with version 1.2 gives the release label followed by "1.2"; any other prefix
        // gives the test label.
        if (UrlConsts.newUrlPrefix.Contains("https://api.quizserver.example/api"))
        {
            return "正式版" + Application.version;
        }
        else
        {
            return "测试版" + Application.version;
        }
    }
    /// <summary>
    /// 刷新token
    /// </summary>
    public void RefreshToken(Action<string> actionBack = null)
    {
        if (isStartRequestToken)
        {
            RefreshTokenBack.Enqueue(actionBack);
            return;
        }
        RefreshTokenBack.Enqueue(actionBack);
        isStartRequestToken = true;
        WWWForm form = new WWWForm();
        // The old token goes in the form field, and SendPostToken also appends it to the URL.
        form.AddField("old_token", PlayerPrefs.GetString("token"));
        StartCoroutine(SendPostToken("/user/refresh", form));
    }



    /// <summary>
    /// Holds callbacks in the order RefreshToken was called. The queue is emptied only by a
    /// successful refresh.
    /// </summary>
    private Queue<Action<string>> RefreshTokenBack = new Queue<Action<string>>();

    private IEnumerator SendPostToken(string url, WWWForm w_Form)
    {

        // The refresh shows its own loading panel, because RefreshToken is also reached from
        // SendPost_1 after that panel was hidden.
        Singleton_My<UIManager>.Instance.PopUpWnd("UIPrefabs/Start/LoadwaitingPanel.prefab");
        Singleton_My<UIManager>.Instance.SendMessageToWnd("UIPrefabs/Start/LoadwaitingPanel.prefab", UIMsgID.One);

        token = PlayerPrefs.GetString("token");
        
        string mUrl = "";
        mUrl = UrlConsts.newUrlPrefix + url + "?token=" + token;
        Debug.Log("-------  _GetBack -------------- token :" + (string.IsNullOrEmpty(token) ? "none" : "set"));
        Debug.Log("---------- _GetBack ----------- mUrl :" + UrlConsts.newUrlPrefix + url);

        using (var www = UnityWebRequest.Post(mUrl, w_Form))
        {
            www.timeout = 6;
            yield return www.SendWebRequest();
            // Any network error logs the user out and clears the flag. Queued callbacks are not
            // called here and stay queued until a later successful refresh.
            if (www.isNetworkError)
            {
                Debug.LogError("异常：" + www.error);
                if (www.error == "Request timeout")
                {
                    GameStart.Instance.OnCancellationLogin();
                }
                else
                {
                    GameStart.Instance.OnCancellationLogin();
                }
                isStartRequestToken = false;
                Singleton_My<UIManager>.Instance.HideWnd("UIPrefabs/Start/LoadwaitingPanel.prefab");
                yield return www.error;
            }
            else
            {
                // The flag is cleared before the callbacks run, so a callback that calls
                // RefreshToken starts a fresh request instead of only being queued.
                isStartRequestToken = false;
                Singleton_My<UIManager>.Instance.HideWnd("UIPrefabs/Start/LoadwaitingPanel.prefab");
                Debug.Log("请求完成返回的是？" + www.responseCode);
                if (www.responseCode == 200)
                {
                    HTTPBack_Info<RefreshToken_VO> m_back_Vo = JsonUtility.FromJson<HTTPBack_Info<RefreshToken_VO>>(www.downloadHandler.text);
                    // The new token is saved before the callbacks run, so requests they start read
                    // it from PlayerPrefs.
                    PlayerPrefs.SetString("token", m_back_Vo.data.token);
                    Debug.Log("-------  _GetBack -------------- token :" + (string.IsNullOrEmpty(m_back_Vo.data.token) ? "none" : "set"));
                    if (null != RefreshTokenBack && RefreshTokenBack.Count > 0)
                        while (RefreshTokenBack.Count > 0)
                        {
                            RefreshTokenBack.Dequeue()?.Invoke(m_back_Vo.data.token);
                        }
                }
                else
                {
                    // A non-200 refresh reply logs the user out without running the queued
                    // callbacks.
                    GameStart.Instance.OnCancellationLogin();
                    Debug.Log("code :" + www.responseCode + "    " + www.downloadHandler.text);
                }
            }
        }
    }

}

/// <summary>
/// Plain holder bundling one request's type, url, form, string fields and result callback.
/// </summary>
public class RequestData
{
    public string type;
    public string url;
    public WWWForm form;
    public Dictionary<string, string> dataDict;
    public Action<string> action;
}
