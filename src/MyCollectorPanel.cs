/*
 * Drives a favorites screen where folders are listed by subject and by kind, and each folder can
 * be expanded to show its saved items. Awake finds the child widgets by name, InitiEvent wires the
 * toggles and buttons, and Initi resets the view; OnDisable runs Initi again. Every folder query
 * goes through GetFolder, whose reply fills one of three pooled lists chosen by
 * GetFoldersEffectType when the reply arrives: the main folder view, the manage view or the
 * move-to view. Clicks on an item row store the folder and item in _CreateNewFolder and
 * _ContentID, and the delete, move and rename requests later read those two fields. After a
 * successful create, rename, delete or move, GetFolder is called again so the active list shows
 * the server's new state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using UObject = UnityEngine.Object;

/// <summary>
/// Every widget field is filled in Awake by looking up a child by name. A renamed or missing child
/// makes transform.Find return null, and the GetComponent call on it then throws.
/// </summary>
public class MyCollectorPanel : BaseItem
{
    /// <summary>
    /// Pool of folder rows for the main view. It only grows: rows beyond the current reply are
    /// hidden, never destroyed, and the next GetFolder in mode 0 reuses them by index.
    /// </summary>
    private List<Button> FolderList = new List<Button>();
    /// <summary>
    /// Pool of name rows for the manage view (mode 1), reused by index in the same way.
    /// </summary>
    private List<Text> ManageFolderList = new List<Text>();
    /// <summary>
    /// Pool of folder buttons for the move-to view (mode 2), reused by index in the same way.
    /// </summary>
    private List<Button> _ButFolderNameList = new List<Button>();
    /// <summary>
    /// Sent as "type" to the folder query. It also decides whether an expanded folder's reply is
    /// read as a question list (1) or a paper list (2), and that check uses its value when the
    /// reply arrives.
    /// </summary>
    private int nowType = 1;
    /// <summary>
    /// Sent as "subject_id". Initi resets it to 2, and each subject toggle sets its own value.
    /// </summary>
    private int nowSubject_id = 2;
    /// <summary>
    /// Decides what the name dialog's confirm does: 1 creates a folder and 2 renames
    /// _CreateNewFolder. ShowSetFoldersName sets it.
    /// </summary>
    private int FileManipulation;
    private Button _ImaManageFolder;
    private ToggleGroup _SubjectParent;
    private Toggle _ToggleShuXue;
    private Toggle _ToggleXiaoXueShuXue;
    private Toggle _ToggleWuLi;
    private Toggle _ToggleHuaXue;
    private Toggle _ToggleAoShu;
    private ToggleGroup _TitleParent;
    private Toggle _TexTiMu;
    private Toggle _TexShiJuan;
    private Transform _FolderController;
    private ScrollRect _ScrollFavoritesInfo;
    private Image _DefaultHnit;
    private Button _FolderPrefab;
    private Transform _ViewportFavoritesInfo;
    private VerticalLayoutGroup _ContentFavoritesInfo;
    private Transform _TemporaryOtherParent;

    /// <summary>
    /// These sprites are swapped onto each folder row's ImaOpenOrHide image as the row expands and
    /// collapses. GetFolder resets every pooled row to _CloseFolder.
    /// </summary>
    public Sprite _OpenFolder;
    public Sprite _CloseFolder;

    private Image _NameFoldersController;
    private Text _TexSetFoldersNameTitle;
    private InputField _InputNewFolders;
    private Text _Placeholder;
    private Button _ButConfirmationRenaming;
    private Button _ButCancelRenaming;

    /// <summary>
    /// Chooses which list GetFolder's reply fills: 0 is the main view, 1 is manage and 2 is
    /// move-to. The reply reads this field in its callback, not when the request is sent, so it has
    /// to be set before GetFolder is called.
    /// </summary>
    private int GetFoldersEffectType = 0;
    private Transform _ManageFolderController;
    private ScrollRect _ScrollManageFolder;
    private Button _ButAddFolders;
    private Text _TexFoldersName;
    private Image _ViewportManageFolder;
    private VerticalLayoutGroup _ContentManageFolder;

    private Button _OperationFolderController;
    private Image _ImaOperationFolderBG;
    private Button _ButMoveFolder;
    private Button _ButDelete;

    private Button _ImaExitCollector;

    private Transform _MoveToFolderController;
    private Button _ButExit;
    private Button _ButNewFolder;
    private ScrollRect _ScrollMoveToFolder;
    private Button _ButFolderName;
    private Image _ViewportAddToFolder;
    private VerticalLayoutGroup _ContentAddToFolder;
    /// <summary>
    /// The template row's collapsed size, captured in Awake before any row is resized. Collapsing
    /// and rebinding restore rows to this size.
    /// </summary>
    private Vector2 folderPrefabSizeDelta;

    /// <summary>
    /// Id of the saved item whose button was clicked last. Delete and move send it along with
    /// _CreateNewFolder.id.
    /// </summary>
    private int _ContentID = 0;

    private void Awake()
    {
        _ImaManageFolder = transform.Find("ImaManageFolder").GetComponent<Button>();
        _SubjectParent = transform.Find("SubjectParent").GetComponent<ToggleGroup>();
        _ToggleShuXue = _SubjectParent.transform.Find("ToggleShuXue").GetComponent<Toggle>();
        _ToggleXiaoXueShuXue = _SubjectParent.transform.Find("ToggleXiaoXueShuXue").GetComponent<Toggle>();
        _ToggleWuLi = _SubjectParent.transform.Find("ToggleWuLi").GetComponent<Toggle>();
        _ToggleHuaXue = _SubjectParent.transform.Find("ToggleHuaXue").GetComponent<Toggle>();
        _ToggleAoShu = _SubjectParent.transform.Find("ToggleAoShu").GetComponent<Toggle>();

        _TitleParent = transform.Find("TitleParent").GetComponent<ToggleGroup>();
        _TexTiMu = _TitleParent.transform.Find("TexTiMu").GetComponent<Toggle>();
        _TexShiJuan = _TitleParent.transform.Find("TexShiJuan").GetComponent<Toggle>();

        _FolderController = transform.Find("FolderController");
        _ScrollFavoritesInfo = _FolderController.transform.Find("ScrollFavoritesInfo").GetComponent<ScrollRect>();
        _DefaultHnit = _ScrollFavoritesInfo.transform.Find("DefaultHnit").GetComponent<Image>();
        _FolderPrefab = _ScrollFavoritesInfo.transform.Find("FolderPrefab").GetComponent<Button>();
        // Read from the template before any clone exists, so it stays the collapsed size even
        // after rows grow.
        folderPrefabSizeDelta = (_FolderPrefab.transform as RectTransform).sizeDelta;

        _ViewportFavoritesInfo = _ScrollFavoritesInfo.transform.Find("ViewportFavoritesInfo");
        _ContentFavoritesInfo = _ViewportFavoritesInfo.transform.Find("ContentFavoritesInfo").GetComponent<VerticalLayoutGroup>();

        // An empty holder that a row's children are parked in while the row is resized (see
        // SetToOtherParentAgainSetOriginal).
        _TemporaryOtherParent = _ScrollFavoritesInfo.transform.Find("TemporaryOtherParent");

        _NameFoldersController = transform.Find("NameFoldersController").GetComponent<Image>();
        _InputNewFolders = _NameFoldersController.transform.Find("InputNewFolders").GetComponent<InputField>();
        _Placeholder = _InputNewFolders.transform.Find("Placeholder").GetComponent<Text>();
        _TexSetFoldersNameTitle = _NameFoldersController.transform.Find("TexSetFoldersNameTitle").GetComponent<Text>();
        _ButConfirmationRenaming = _NameFoldersController.transform.Find("ButConfirmationRenaming").GetComponent<Button>();
        _ButCancelRenaming = _NameFoldersController.transform.Find("ButCancelRenaming").GetComponent<Button>();

        _ManageFolderController = transform.Find("ManageFolderController");
        _ScrollManageFolder = _ManageFolderController.Find("ScrollManageFolder").GetComponent<ScrollRect>();
        _ButAddFolders = _ManageFolderController.Find("ButAddFolders").GetComponent<Button>();
        _TexFoldersName = _ScrollManageFolder.transform.Find("TexFoldersName").GetComponent<Text>();
        _ViewportManageFolder = _ScrollManageFolder.transform.Find("ViewportManageFolder").GetComponent<Image>();
        _ContentManageFolder = _ViewportManageFolder.transform.Find("ContentManageFolder").GetComponent<VerticalLayoutGroup>(); ;

        _OperationFolderController = transform.Find("OperationFolderController").GetComponent<Button>();
        _ImaOperationFolderBG = _OperationFolderController.transform.Find("ImaOperationFolderBG").GetComponent<Image>();
        _ButMoveFolder = _ImaOperationFolderBG.transform.Find("ButMoveFolder").GetComponent<Button>();
        _ButDelete = _ImaOperationFolderBG.transform.Find("ButDelete").GetComponent<Button>();

        _ImaExitCollector = transform.Find("ImaExitCollector").GetComponent<Button>();

        _MoveToFolderController = transform.Find("MoveToFolderController");
        _ButExit = _MoveToFolderController.Find("ButExit").GetComponent<Button>();
        _ButNewFolder = _MoveToFolderController.Find("ButNewFolder").GetComponent<Button>();
        _ScrollMoveToFolder = _MoveToFolderController.Find("ScrollMoveToFolder").GetComponent<ScrollRect>();
        _ButFolderName = _ScrollMoveToFolder.transform.Find("ButFolderName").GetComponent < Button>();
        _ViewportAddToFolder = _ScrollMoveToFolder.transform.Find("ViewportAddToFolder").GetComponent<Image>();
        _ContentAddToFolder = _ViewportAddToFolder.transform.Find("ContentAddToFolder").GetComponent<VerticalLayoutGroup>();

        // Initi runs here and again from OnDisable, so each time the panel is shown it starts in
        // the main view with type 1 and subject 2. It does not fetch anything; EnterInitiFolder or
        // a toggle does that.
        InitiEvent();
        Initi();
    }

    private void InitiEvent()
    {
        // The handlers below hide a toggle's own Image while it is on and show it while it is off.
        // This line gives the default subject toggle its on look before any event fires.
        _ToggleShuXue.GetComponent<Image>().enabled = false;

        // A subject toggle that turns on resets the kind to 1 and forces the question title toggle
        // on, so changing subject always goes back to the type 1 list before the fetch. When the
        // ToggleGroup turns the previous toggle off, that toggle's false branch shows its Image
        // again.
        AddToggleClickListener(_ToggleShuXue, (isShow) =>
        {
            Image image = _ToggleShuXue.GetComponent<Image>();
            if (isShow)
            {
                image.enabled = false;
                nowType = 1;
                nowSubject_id = 2;
                if (!_TexTiMu.isOn)
                {
                    _TexTiMu.isOn = true;
                }
                GetFolder(nowType, nowSubject_id);
            }
            else
            {
                image.enabled = true;
            }
        });

        AddToggleClickListener(_ToggleXiaoXueShuXue, (isShow) =>
        {
            Image image = _ToggleXiaoXueShuXue.GetComponent<Image>();
            if (isShow)
            {
                image.enabled = false;
            }
            else
            {
                image.enabled = true;
            }
        });

        // Same pattern as the first subject toggle, with subject id 11.
        AddToggleClickListener(_ToggleAoShu, (isShow) =>
        {
            Image image = _ToggleAoShu.GetComponent<Image>();
            if (isShow)
            {
                image.enabled = false;
                nowType = 1;
                nowSubject_id = 11;
                if (!_TexTiMu.isOn)
                {
                    _TexTiMu.isOn = true;
                }
                GetFolder(nowType, nowSubject_id);
            }
            else
            {
                image.enabled = true;
            }
        });

        // Same pattern, with subject id 8.
        AddToggleClickListener(_ToggleWuLi, (isShow) =>
        {
            Image image = _ToggleWuLi.GetComponent<Image>();
            if (isShow)
            {
                image.enabled = false;
                nowType = 1;
                nowSubject_id = 8;
                if (!_TexTiMu.isOn)
                {
                    _TexTiMu.isOn = true;
                }
                GetFolder(nowType, nowSubject_id);
            }
            else
            {
                image.enabled = true;
            }
        });

        // Same pattern, with subject id 9.
        AddToggleClickListener(_ToggleHuaXue, (isShow) =>
        {
            Image image = _ToggleHuaXue.GetComponent<Image>();
            if (isShow)
            {
                image.enabled = false;
                nowType = 1;
                nowSubject_id = 9;
                if (!_TexTiMu.isOn)
                {
                    _TexTiMu.isOn = true;
                }
                GetFolder(nowType, nowSubject_id);
            }
            else
            {
                image.enabled = true;
            }
        });

        // Only the on event acts. The group's off event for the other title toggle does nothing,
        // so one switch between titles leads to one fetch.
        AddToggleClickListener(_TexTiMu, (isShow) =>
         {
             if (isShow)
             {
                 nowType = 1;
                 GetFolder(nowType, nowSubject_id);
             }
         });

        // Switches to kind 2 and keeps the current subject.
        AddToggleClickListener(_TexShiJuan, (isShow) =>
        {
            if (isShow)
            {
                nowType = 2;
                GetFolder(nowType, nowSubject_id);
            }
        });

        // Shows the manage view. The mode is set to 1 before the fetch so that the reply fills the
        // manage list and not the main rows.
        AddButtonClickListener(_ImaManageFolder, () =>
        {
            _ManageFolderController.gameObject.SetActive(true);
            _ImaManageFolder.gameObject.SetActive(false);
            _FolderController.gameObject.SetActive(false);
            GetFoldersEffectType = 1;
            GetFolder(nowType, nowSubject_id);
            // On back, the mode goes back to 0 before the fetch, so the reply rebuilds the main
            // rows. Those rows are hidden right away and stay blank until the reply reactivates
            // the ones it binds.
            MonoSingleton<UnityAndroidCommunicationDemo>.Instance.OnBtnBackPush(() =>
            {
                GetFoldersEffectType = 0;
                GetFolder(nowType, nowSubject_id);
                _ManageFolderController.gameObject.SetActive(false);
                _ImaManageFolder.gameObject.SetActive(true);
                for (int i = 0; i < _ContentFavoritesInfo.transform.childCount; i++)
                {
                    _ContentFavoritesInfo.transform.GetChild(i).gameObject.SetActive(false);
                }
                _FolderController.gameObject.SetActive(true);
            }, true);
        });

        // An empty name leaves the dialog open, because the return comes before ClearNameFolders.
        // Otherwise the dialog closes as soon as the request is sent, without waiting for the
        // server; a failure shows up later as a message dialog.
        AddButtonClickListener(_ButConfirmationRenaming, () =>
        {
            if (string.IsNullOrEmpty(_InputNewFolders.text))
            {
                GameStart.OpenCommonConfirm("提示", "文件名不能为空");
                return;
            }
            if (FileManipulation == 1)
            {
                AddFolders(nowType, nowSubject_id, _InputNewFolders.text);
            }
            else if (FileManipulation == 2)
            {
                Debug.LogError("文件夹重命名Id！！！" + _CreateNewFolder.id + "名字============="+ _InputNewFolders.text);
                // _CreateNewFolder here is the folder whose rename button opened the dialog in
                // SetFolderInfo(Text, ...).
                RenameFolders(_CreateNewFolder.id, _InputNewFolders.text);
            }
            ClearNameFolders();
        });

        AddButtonClickListener(_ButCancelRenaming, () =>
        {
            ClearNameFolders();
        });

        // Opens the name dialog in create mode. The folder is created under the current type and
        // subject.
        AddButtonClickListener(_ButAddFolders, () =>
         {
             ShowSetFoldersName("新建文件夹", 1);
         });

        AddButtonClickListener(_ImaExitCollector, () =>
        {
            MonoSingleton<UnityAndroidCommunicationDemo>.Instance.btnCloseCurrentPanel();
        });

        // The operation overlay is itself a Button, so a click on its area outside the menu closes
        // it.
        AddButtonClickListener(_OperationFolderController, () =>
        {
            _OperationFolderController.gameObject.SetActive(false);
        });

        // The mode is set to 2 before the fetch so that the reply fills the move-to list. It stays
        // 2 until back is pressed, so any refresh in between, such as after creating a folder
        // here, also goes to the move-to list.
        AddButtonClickListener(_ButMoveFolder, () =>
        {
            _MoveToFolderController.gameObject.SetActive(true);
            MonoSingleton<UnityAndroidCommunicationDemo>.Instance.btnCloseCurrentPanel();
            GetFoldersEffectType = 2;
            GetFolder(nowType, nowSubject_id);
            MonoSingleton<UnityAndroidCommunicationDemo>.Instance.OnBtnBackPush(() => {
                GetFoldersEffectType = 0;
                _MoveToFolderController.gameObject.SetActive(false);
            }, true);
        });

        // Deletes the item recorded by the last ImaOperation click, using _CreateNewFolder and
        // _ContentID.
        AddButtonClickListener(_ButDelete, () =>
        {
            DelContent();
            MonoSingleton<UnityAndroidCommunicationDemo>.Instance.btnCloseCurrentPanel();
        });

        AddButtonClickListener(_ButExit, () =>
        {
            MonoSingleton<UnityAndroidCommunicationDemo>.Instance.btnCloseCurrentPanel();
        });

        // Creates a folder from inside the move-to view. AddFolders' refresh then rebuilds the
        // move-to list, because the mode is still 2.
        AddButtonClickListener(_ButNewFolder, () => {
            ShowSetFoldersName("新建文件夹", 1);
        });
    }

    /// <summary>
    /// Used by confirm, cancel and Initi. Emptying the text makes the next open of the dialog start
    /// blank.
    /// </summary>
    private void ClearNameFolders()
    {
        _InputNewFolders.text = "";
        _NameFoldersController.gameObject.SetActive(false);
    }

    /// <summary>
    /// Setting isOn to the value a toggle already has fires no change event, so when both toggles
    /// were already on, only the final GetFolder call loads the list.
    /// </summary>
    public void EnterInitiFolder()
    {
        _ToggleShuXue.isOn = true;
        _TexTiMu.isOn = true;
        GetFolder(nowType, nowSubject_id);
    }

    /// <summary>
    /// Restores the default view. The pooled rows and their lists are kept. The templates are
    /// hidden so that they never show as real entries; clones are activated when they are bound.
    /// </summary>
    private void Initi()
    {
        _FolderController.gameObject.SetActive(true);
        ClearNameFolders();
        _DefaultHnit.gameObject.SetActive(false);
        _TexFoldersName.gameObject.SetActive(false);
        _FolderPrefab.gameObject.SetActive(false);
        _ManageFolderController.gameObject.SetActive(false);

        _OperationFolderController.gameObject.SetActive(false);

        _MoveToFolderController.gameObject.SetActive(false);

        nowType = 1;
        nowSubject_id = 2;

        GetFoldersEffectType = 0;
        // Clears the selection, so delete, move and rename need a new item or folder click after
        // the panel is shown again.
        _CreateNewFolder = null;
    }

    /// <summary>
    /// Posts the current kind and subject and, in the callback, routes the folders to the list
    /// chosen by GetFoldersEffectType. Each list hides all pooled entries, then for index i reuses
    /// entry i or clones the template. For example, a pool of 5 with a reply of 3 rebinds entries 0
    /// to 2 and leaves 3 and 4 hidden; a reply of 7 rebinds all 5 and adds 2 clones.
    /// </summary>
    private void GetFolder(int folderType, int subject_id)
    {

        Debug.LogError("获取文件夹！！！！！！！！！！！！！！！！！");
        WWWForm wWWForm = new WWWForm();
        wWWForm.AddField("type", folderType);
        wWWForm.AddField("subject_id", subject_id);
        HttpRequestItem httpRequestItem = new HttpRequestItem("/favorites/getFolders");
        // The coroutine is started on GameStart.Instance, not on this panel, so disabling the
        // panel does not stop a request that is in flight.
        GameStart.Instance.StartCoroutine(httpRequestItem.Request_POST(wWWForm, (backInfo) =>
        {

            // The reply's data count is read before the code is checked.
            WWWBack_List<CreateNewFolder> WWWBack = JsonUtility.FromJson<WWWBack_List<CreateNewFolder>>(backInfo);
            Debug.LogError("个数==" + WWWBack.data.Count);
            switch (WWWBack.code)
            {
                case 0:
                    // The empty-state hint follows the reply's size in every mode, not only in the
                    // main view.
                    if (WWWBack.data.Count > 0)
                    {
                        _DefaultHnit.gameObject.SetActive(false);
                    }
                    else
                    {
                        _DefaultHnit.gameObject.SetActive(true);
                    }

                    if (GetFoldersEffectType == 0)
                    {
                        for (int i = 0; i < FolderList.Count; i++)
                        {
                            FolderList[i].gameObject.SetActive(false);
                            // Every pooled row is reset to the closed icon, because each rebinding
                            // starts collapsed.
                            FolderList[i].transform.Find("ImaOpenOrHide").GetComponent<Image>().sprite = _CloseFolder;
                        }

                        for (int i = 0; i < WWWBack.data.Count; i++)
                        {
                            Button folderPrefab = null;
                            if (FolderList.Count > i)
                            {
                                folderPrefab = FolderList[i];
                            }
                            else
                            {
                                folderPrefab = Instantiate(_FolderPrefab, _ContentFavoritesInfo.transform);
                                FolderList.Add(folderPrefab);
                            }
                            SetOverallSituationFolderInfo(folderPrefab, WWWBack.data[i]);
                        }

                        SetContentFavoritesInfoSize();
                        // Scrolls the main list back to the top after a reload.
                        _ContentFavoritesInfo.transform.localPosition = Vector3.zero;
                    } else if (GetFoldersEffectType == 1)
                    {

                        for (int i = 0; i < ManageFolderList.Count; i++)
                        {
                            ManageFolderList[i].gameObject.SetActive(false);
                            
                        }

                        for (int i = 0; i < WWWBack.data.Count; i++)
                        {
                            Text texFoldersName = null;
                            if (ManageFolderList.Count > i)
                            {
                                texFoldersName = ManageFolderList[i];
                            }
                            else
                            {
                                texFoldersName = Instantiate(_TexFoldersName, _ContentManageFolder.transform);
                                ManageFolderList.Add(texFoldersName);
                            }
                            SetFolderInfo(texFoldersName, WWWBack.data[i]);
                        }
                    } else if (GetFoldersEffectType == 2)
                    {
                        for (int i = 0; i < _ButFolderNameList.Count; i++)
                        {
                            _ButFolderNameList[i].gameObject.SetActive(false);

                        }

                        for (int i = 0; i < WWWBack.data.Count; i++)
                        {
                            Button butFolderName = null;
                            if (_ButFolderNameList.Count > i)
                            {
                                butFolderName = _ButFolderNameList[i];
                            }
                            else
                            {
                                butFolderName = Instantiate(_ButFolderName, _ContentAddToFolder.transform);
                                _ButFolderNameList.Add(butFolderName);
                            }
                            SetFolderInfo(butFolderName, WWWBack.data[i]);
                        }
                        // The move-to content grows 60 per folder beyond seven and is zero height
                        // for seven or fewer. For example, 10 folders give (10 - 7) * 60 = 180; 5
                        // folders give 0. Only the height changes.
                        _ContentAddToFolder.transform.localPosition = Vector3.zero;
                        RectTransform rectTransform = _ContentAddToFolder.transform as RectTransform;
                        int count = WWWBack.data.Count;
                        if(count > 7)
                        {
                            count -= 7;
                        }
                        else
                        {
                            count = 0;
                        }
                        rectTransform.sizeDelta = new Vector2(rectTransform.sizeDelta.x, count * 60);
                    }

                    break;

                default:
                    // Any non-zero code shows the server's message, and the lists keep their
                    // previous content.
                    GameStart.OpenCommonConfirm("错误提示", WWWBack.message, () =>
                    {

                    }, null);
                    break;

            }
            

        }));

    }

    /// <summary>
    /// Binds a pooled folder row to one folder. A reused row may still be expanded from its last
    /// binding. Active children are taken to mean that, and the row is then shrunk back to its
    /// collapsed size before its children are hidden.
    /// </summary>
    private void SetOverallSituationFolderInfo(Button folderPrefab, CreateNewFolder createNewFolder)
    {
        folderPrefab.gameObject.SetActive(true);
        Image ImaOpenOrHide = folderPrefab.transform.Find("ImaOpenOrHide").GetComponent<Image>();
        folderPrefab.transform.Find("TexFolderName").GetComponent<Text>().text = createNewFolder.name;
        Debug.LogError("文件ID================="+ createNewFolder.id);
        Text TexTitlePrefab = folderPrefab.transform.Find("TexTitlePrefab").GetComponent<Text>();
        VerticalLayoutGroup FolderSubcontent = folderPrefab.transform.Find("FolderSubcontent").GetComponent<VerticalLayoutGroup>();
        RectTransform folderPrefabRectTran = folderPrefab.transform as RectTransform;
        // A new IsOpen is captured by this binding's click handler, so each binding starts closed.
        bool IsOpen = false;

        bool isLive = false;
        // Only active children count, as on collapse: expand shifted by its reply's items, which
        // may be fewer than the pooled ones.
        int count = 0;
        for (int i = 0; i < FolderSubcontent.transform.childCount; i++)
        {
            if (FolderSubcontent.transform.GetChild(i).gameObject.activeSelf)
            {
                count++;
            }
        }
        if(count > 0)
        {
            // Expanding activates sub-items from index 0 upward, so an active first child marks a
            // row left expanded by an earlier binding.
            isLive = FolderSubcontent.transform.GetChild(0).gameObject.activeSelf;
        }


        if (isLive)
        {
            SetToOtherParentAgainSetOriginal(IsOpen, folderPrefabRectTran, () => {
                // Passing false with the active child count shifts the children down by 40 per
                // child. This undoes the upward shift made when the row was expanded.
                folderPrefabRectTran.sizeDelta = this.folderPrefabSizeDelta;
            }, _TemporaryOtherParent, count);
        }

        // Hides every sub-item so the rebound row starts collapsed. Expanding reactivates only as
        // many as its reply has.
        for (int i = 0; i < FolderSubcontent.transform.childCount; i++)
        {
            FolderSubcontent.transform.GetChild(i).gameObject.SetActive(false);
        }

        AddButtonClickListener(folderPrefab, () => {
            // Each click flips the state. Opening posts the folder's id and its own type; closing
            // only undoes the layout, with no request.
            IsOpen = !IsOpen;
            if (IsOpen)
            {
                ImaOpenOrHide.sprite = _OpenFolder;

                WWWForm wWWForm = new WWWForm();
                wWWForm.AddField("folder_id", createNewFolder.id);
                wWWForm.AddField("type", createNewFolder.type);
                Debug.LogError("文件夹ID=============="+ createNewFolder.id);
                Debug.LogError("文件夹类型=============="+ createNewFolder.type);
                HttpRequestItem httpRequestItem = new HttpRequestItem("/favorites/getFavorites");
                GameStart.Instance.StartCoroutine(httpRequestItem.Request_POST(wWWForm, (backInfo) =>
                {
                    Debug.LogError("内容信息========="+ backInfo);
                    // The same reply text is parsed in both shapes, and nowType picks which one is
                    // read. The code from the question shape decides between success and error.
                    HTTPBack_Info<TopicListVO> TopicListVOWWWBack = JsonUtility.FromJson<HTTPBack_Info<TopicListVO>>(backInfo);
                    WWWBack_List<TestPaperListVONew> TestPaperListVOWWWBack = JsonUtility.FromJson<WWWBack_List<TestPaperListVONew>>(backInfo);
                    FolderSubcontent.gameObject.SetActive(true);
                    switch (TopicListVOWWWBack.code)
                    {
                        case 0:
                            int listCount = 0;

                            if (nowType == 1)
                            {
                                listCount = TopicListVOWWWBack.data.list.Count;
                            }
                            else if (nowType == 2)
                            {
                                listCount = TestPaperListVOWWWBack.data.Count;
                            }


                            Debug.LogError("X大小================="+ folderPrefabSizeDelta.x);
                            // The row grows by 80 per item while its children move up by 40 per
                            // item, half the growth. For example, 3 items add 240 to the height
                            // and shift every child up by 120.
                            SetToOtherParentAgainSetOriginal(IsOpen, folderPrefabRectTran, () => {
                                folderPrefabRectTran.sizeDelta = new Vector3(folderPrefabSizeDelta.x, folderPrefabSizeDelta.y + listCount * 80);
                            }, _TemporaryOtherParent, listCount);

                            SetContentFavoritesInfoSize();


                            // Sub-item Texts are reused by index and cloned from the row's
                            // TexTitlePrefab only when the reply has more items than the
                            // subcontent already holds.
                            for (int i = 0; i < listCount; i++)
                            {
                                Text TexTitle = null;
                                if (FolderSubcontent.transform.childCount > i)
                                {
                                    TexTitle = FolderSubcontent.transform.GetChild(i).GetComponent<Text>();
                                }
                                else
                                {
                                    TexTitle = Instantiate(TexTitlePrefab, FolderSubcontent.transform);
                                }
                                Debug.LogError("现在的类型==========="+ nowType);
                                int contentID = 0;
                                TestPaperListVONew testPaperListVO = null;
                                // Kind 1 takes the title and id from the question list. Kind 2
                                // takes the name and id from the paper list and also passes the
                                // paper record on for the redo button.
                                if (nowType == 1)
                                {
                                    TexTitle.text = TopicListVOWWWBack.data.list[i].title;
                                    contentID = TopicListVOWWWBack.data.list[i].id;
                                } else if (nowType == 2)
                                {
                                    TexTitle.text = TestPaperListVOWWWBack.data[i].name;
                                    contentID = TestPaperListVOWWWBack.data[i].id;
                                    testPaperListVO = TestPaperListVOWWWBack.data[i];
                                }
                                // The full question list is passed on to every row, so redo can
                                // later find any of this folder's questions by id.
                                FolderContent(TexTitle, contentID, createNewFolder, TopicListVOWWWBack.data, testPaperListVO);
                            }

                            break;
                        default:
                            GameStart.OpenCommonConfirm("错误提示", TopicListVOWWWBack.message, () =>
                            {

                            }, null);
                            break;

                    }

                }));
            }
            else
            {
                // Only the sub-items that are active now are counted and hidden. This count then
                // moves the children down by exactly what the last expand moved them up. For
                // example, 3 shown items give a shift of -120 and the collapsed size.
                int count = 0;
                for (int i = 0; i < FolderSubcontent.transform.childCount; i++)
                {
                    if (FolderSubcontent.transform.GetChild(i).gameObject.activeSelf)
                    {
                        count++;
                        FolderSubcontent.transform.GetChild(i).gameObject.SetActive(false);
                    }
                }
                Debug.LogError("个数==="+ count);
                SetToOtherParentAgainSetOriginal(IsOpen, folderPrefabRectTran, () => {
                    folderPrefabRectTran.sizeDelta = this.folderPrefabSizeDelta;
                }, _TemporaryOtherParent, count);

                SetContentFavoritesInfoSize();

                ImaOpenOrHide.sprite = _CloseFolder;
                FolderSubcontent.gameObject.SetActive(false);
            }
        });
    }

    private void SetContentFavoritesInfoSize()
    {
    }

    /// <summary>
    /// Moves every direct child of originalParent into the holder, runs the resize, then moves them
    /// back and shifts each by 40 * contentCount (up when IsOpen, down otherwise). SetParent keeps
    /// world positions by default, so the resize does not drag the children through their anchors.
    /// Both passes walk from the last index down, which keeps indices valid while children leave.
    /// The second pass re-appends them in the original sibling order. Every child of the holder is
    /// pulled into the row, so the holder has to be empty on entry.
    /// </summary>
    private void SetToOtherParentAgainSetOriginal(bool IsOpen, Transform originalParent, Action action, Transform setToOtherParent, int contentCount)
    {


        for (int i = originalParent.childCount - 1; i >= 0; i--)
        {
            originalParent.GetChild(i).SetParent(setToOtherParent);
        }
        action();
        
        for (int i = setToOtherParent.childCount - 1; i >= 0; i--)
        {
            Transform transform = setToOtherParent.GetChild(i);
            transform.SetParent(originalParent);
            Vector3 v3 = transform.transform.localPosition;
            if (IsOpen)
            {
                v3.y += 40 * contentCount;
            }
            else
            {
                v3.y -= 40 * contentCount;
            }
            transform.transform.localPosition = v3;
        }
    }


    /// <summary>
    /// Binds the four buttons on one saved item row. Every button first records this item and its
    /// folder in _CreateNewFolder and _ContentID, which the operation overlay's move and delete
    /// later use.
    /// </summary>
    private void FolderContent(Text TexTitle, int contentID, CreateNewFolder createNewFolder, TopicListVO topicListVO, TestPaperListVONew testPaperListVO)
    {
        TexTitle.gameObject.SetActive(true);
        Button button = TexTitle.transform.Find("ImaFenXiang").GetComponent<Button>();
        AddButtonClickListener(button, () =>
        {
            _CreateNewFolder = createNewFolder;
            _ContentID = contentID;
        });
        button = TexTitle.transform.Find("ImaChaKan").GetComponent<Button>();
        AddButtonClickListener(button, () =>
        {
            _CreateNewFolder = createNewFolder;
            _ContentID = contentID;
        });

        // Redo hides the hall panel first, then opens a panel by kind: the question panel for 1
        // and the paper panel for 2.
        button = TexTitle.transform.Find("ImaChongZuo").GetComponent<Button>();
        AddButtonClickListener(button, () =>
        {
            _CreateNewFolder = createNewFolder;
            _ContentID = contentID;
            Singleton_My<UIManager>.Instance.HideWnd("Hall/HallPanel.prefab");
            if(nowType == 1)
            {
                // topicListVO is shared by every row of this folder, so a copy takes the type and
                // the one question, and later redo clicks still search the whole list.
                TopicListVO topicListVO1 = null;
                topicListVO1 = JsonUtility.FromJson<TopicListVO>(JsonUtility.ToJson(topicListVO));
                topicListVO1.type = 9;
                // List.Find returns null when no question has contentID, and that null is still
                // added as the only entry.
                TopicVO topicVO = topicListVO.list.Find(s => s.id == contentID);
                topicListVO1.list = new List<TopicVO>();
                topicListVO1.list.Add(topicVO);

                // The question panel is opened, shown and then given the single-question copy.
                // Back closes the current panel through the Android bridge.
                Singleton_My<UIManager>.Instance.PopUpWnd("Hall/Topic/SubtitleDoTheTitlePanel.prefab");
                Singleton_My<UIManager>.Instance.ShowWnd("Hall/Topic/SubtitleDoTheTitlePanel.prefab", true);
                Singleton_My<UIManager>.Instance.SendMessageToWnd("Hall/Topic/SubtitleDoTheTitlePanel.prefab", UIMsgID.One, topicListVO1);
                MonoSingleton<UnityAndroidCommunicationDemo>.Instance.OnBtnBackPush(() =>
                {
                    Debug.LogError("执行了=============================================");
                    MonoSingleton<UnityAndroidCommunicationDemo>.Instance.btnCloseCurrentPanel();
                }, true);
            }
            else if (nowType == 2)
            {
                Singleton_My<UIManager>.Instance.PopUpWnd("Hall/TestPaper/DoTheExamPaperPanel.prefab");
                Singleton_My<UIManager>.Instance.ShowWnd("Hall/TestPaper/DoTheExamPaperPanel.prefab", true);
                Singleton_My<UIManager>.Instance.ShowWnd("Hall/HallPanel.prefab", true);

                Singleton_My<UIManager>.Instance.SendMessageToWnd("Hall/HallPanel.prefab", UIMsgID.Thirteen, "false");
                Singleton_My<UIManager>.Instance.SendMessageToWnd("Hall/TestPaper/DoTheExamPaperPanel.prefab", UIMsgID.One, testPaperListVO.id.ToString(), "3");
            }

        
        });


        // Opens the move and delete menu for this item and registers a back action that hides it.
        button = TexTitle.transform.Find("ImaOperation").GetComponent<Button>();
        AddButtonClickListener(button, () =>
        {
            _CreateNewFolder = createNewFolder;
            _ContentID = contentID;
            _OperationFolderController.gameObject.SetActive(true);
            MonoSingleton<UnityAndroidCommunicationDemo>.Instance.OnBtnBackPush(() =>
            {
                _OperationFolderController.gameObject.SetActive(false);
            }, true);
        });

        
    }

    /// <summary>
    /// The folder currently selected. A sub-item click sets it to the folder holding that item, and
    /// a manage-row rename click sets it to that folder. DelContent, MoveContent (as the source
    /// folder) and rename confirm read it, and Initi clears it.
    /// </summary>
    CreateNewFolder _CreateNewFolder;

    /// <summary>
    /// A move-to entry. Clicking it moves the recorded item from _CreateNewFolder to this folder.
    /// </summary>
    private void SetFolderInfo(Button butFolderName, CreateNewFolder createNewFolder)
    {
        butFolderName.gameObject.SetActive(true);
        butFolderName.transform.Find("TexFolderName").GetComponent<Text>().text = createNewFolder.name;

        AddButtonClickListener(butFolderName, () =>
        {
            MoveContent(createNewFolder.id, _ContentID, _CreateNewFolder.id);
        });

    }

    /// <summary>
    /// A manage-view row. Rename only records the folder and opens the dialog in mode 2. Delete
    /// posts at once, and on success refetches, which refills the manage list because the mode is
    /// still 1.
    /// </summary>
    private void SetFolderInfo(Text texFoldersName, CreateNewFolder createNewFolder)
    {
        texFoldersName.gameObject.SetActive(true);
        texFoldersName.text = createNewFolder.name;
        Button button = null;

        button = texFoldersName.transform.Find("RenameFolders").GetComponent<Button>();

        AddButtonClickListener(button, () =>
        {
            _CreateNewFolder = createNewFolder;
            ShowSetFoldersName("重命名文件夹", 2);
        });
        button = texFoldersName.transform.Find("DeleteFolders").GetComponent<Button>();
        AddButtonClickListener(button, () =>
        {
            WWWForm wWWForm = new WWWForm();
            wWWForm.AddField("id", createNewFolder.id);
            HttpRequestItem httpRequestItem = new HttpRequestItem("/favorites/delFolder");
            GameStart.Instance.StartCoroutine(httpRequestItem.Request_POST(wWWForm, (backInfo) =>
            {
                WWWBackFourInfo wWWBackInfo = JsonUtility.FromJson<WWWBackFourInfo>(backInfo);
                Debug.LogError("删除文件返回的信息==============="+ backInfo);
                switch (wWWBackInfo.code)
                {
                    case 0:
                        GetFolder(nowType, nowSubject_id);
                        GameStart.OpenCommonConfirm("", "删除文件夹成功");
                        break;
                    default:
                        GameStart.OpenCommonConfirm("", wWWBackInfo.message);
                        break;
                }

            }));
        });
    }

    /// <summary>
    /// Modes other than 1 and 2 set the title and mode but leave the placeholder unchanged.
    /// </summary>
    private void ShowSetFoldersName(string texName, int fileManipulation)
    {
        _TexSetFoldersNameTitle.text = texName;
        _NameFoldersController.gameObject.SetActive(true);
        FileManipulation = fileManipulation;
        if(fileManipulation == 1)
        {
            _Placeholder.text = "请输入文件名";
        } else if (fileManipulation == 2)
        {
            _Placeholder.text = "请输入要修改的文件名";
        }
    }

    /// <summary>
    /// On success it refetches with the current nowType and nowSubject_id, not the arguments, into
    /// whichever list the mode selects.
    /// </summary>
    private void AddFolders(int type, int subject_id, string name)
    {
        WWWForm wWWForm = new WWWForm();
        wWWForm.AddField("type", type);
        wWWForm.AddField("subject_id", subject_id);
        wWWForm.AddField("name", name);
        HttpRequestItem httpRequestItem = new HttpRequestItem("/favorites/createFolder");
        GameStart.Instance.StartCoroutine(httpRequestItem.Request_POST(wWWForm, (backInfo) =>
        {
            WWWBack_List<CreateNewFolder> createNewFolder = JsonUtility.FromJson<WWWBack_List<CreateNewFolder>>(backInfo);
            switch (createNewFolder.code)
            {
                case 0:
                    GetFolder(nowType, nowSubject_id);
                    GameStart.OpenCommonConfirm("", "创建文件夹成功");
                    break;
                default:
                    GameStart.OpenCommonConfirm("", createNewFolder.message);
                    break;
            }

        }));
    }

    /// <summary>
    /// Sends the folder id and the new name. On success the active list is reloaded.
    /// </summary>
    private void RenameFolders( int id, string name)
    {
        WWWForm wWWForm = new WWWForm();
        wWWForm.AddField("id", id);
        wWWForm.AddField("name", name);
        HttpRequestItem httpRequestItem = new HttpRequestItem("/favorites/updateFolder");
        GameStart.Instance.StartCoroutine(httpRequestItem.Request_POST(wWWForm, (backInfo) =>
        {
            WWWBackFourInfo wWWBackInfo = JsonUtility.FromJson<WWWBackFourInfo>(backInfo);
            switch (wWWBackInfo.code)
            {
                case 0:
                    GetFolder(nowType, nowSubject_id);
                    GameStart.OpenCommonConfirm("", "重命名成功");
                    break;
                default:
                    GameStart.OpenCommonConfirm("", wWWBackInfo.message);
                    break;
            }

        }));
    }

    /// <summary>
    /// Relies on _CreateNewFolder and _ContentID set by the item's operation button. Both are sent
    /// as the folder and the item to delete.
    /// </summary>
    private void DelContent()
    {
        WWWForm wWWForm = new WWWForm();
        wWWForm.AddField("folder_id", _CreateNewFolder.id);
        wWWForm.AddField("id", _ContentID);
        HttpRequestItem httpRequestItem = new HttpRequestItem("/favorites/delContent");
        GameStart.Instance.StartCoroutine(httpRequestItem.Request_POST(wWWForm, (backInfo) =>
        {
            WWWBackFourInfo wWWBackInfo = JsonUtility.FromJson<WWWBackFourInfo>(backInfo);
            switch (wWWBackInfo.code)
            {
                case 0:
                    GetFolder(nowType, nowSubject_id);
                    GameStart.OpenCommonConfirm("", "删除成功");
                    break;
                default:
                    GameStart.OpenCommonConfirm("", wWWBackInfo.message);
                    break;
            }

        }));
    }

    /// <summary>
    /// The parameters are the destination folder, the item and the source folder, in that order. On
    /// success the list reloads and the move-to panel is closed through the Android bridge.
    /// </summary>
    private void MoveContent(int to_folder_id, int id, int folder_id)
    {
        Debug.LogError("移动到的文件夹id=="+ to_folder_id + "文件ID===="+ id+ "当前文件夹ID"+ folder_id);
        WWWForm wWWForm = new WWWForm();
        wWWForm.AddField("to_folder_id", to_folder_id);
        wWWForm.AddField("id", id);
        wWWForm.AddField("folder_id", folder_id);
        HttpRequestItem httpRequestItem = new HttpRequestItem("/favorites/moveContent");
        GameStart.Instance.StartCoroutine(httpRequestItem.Request_POST(wWWForm, (backInfo) =>
        {
            WWWBackFourInfo wWWBackInfo = JsonUtility.FromJson<WWWBackFourInfo>(backInfo);
            switch (wWWBackInfo.code)
            {
                case 0:
                    GetFolder(nowType, nowSubject_id);
                    MonoSingleton<UnityAndroidCommunicationDemo>.Instance.btnCloseCurrentPanel();
                    GameStart.OpenCommonConfirm("", "移动成功");
                    break;
                default:
                    GameStart.OpenCommonConfirm("", wWWBackInfo.message);
                    break;
            }

        }));
    }

    /// <summary>
    /// Resets view and state each time the panel is disabled. The pools survive, so the next fetch
    /// reuses their rows.
    /// </summary>
    private void OnDisable()
    {
        Initi();
    }

}
