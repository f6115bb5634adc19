/*
 * Drives the favourites panel against a game server started for each session and checks its lists
 * and dialog messages. Open starts the Session with a server, opens the panel and waits. Rows,
 * Last and Confirm then read the list rows, build paths to repeated rows and read the common
 * confirm message. Each test disposes its session with using, which stops that session's server.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MyCollectorTests
{
    /// <summary>
    /// Each prefix ends in a slash so a row name can be appended; Rows and Last trim the slash to
    /// find the list object itself.
    /// </summary>
    const string Browse = "FolderController/ScrollFavoritesInfo/ViewportFavoritesInfo/ContentFavoritesInfo/";
    const string Manage = "ManageFolderController/ScrollManageFolder/ViewportManageFolder/ContentManageFolder/";
    const string MoveTo = "MoveToFolderController/ScrollMoveToFolder/ViewportAddToFolder/ContentAddToFolder/";

    static Session Open()
    {
        var s = new Session(server: true);
        // The wait gives the first listing time to arrive before a test reads the rows, as the
        // waits after later actions do.
        s.Run("open UIPrefabs/Hall/MyCollectorPanel.prefab IdClose", "wait 0.1");
        return s;
    }

    /// <summary>The texts of the active rows below a list, in order.</summary>
    static string[] Rows(Session s, string list, string text = "") =>
        s.Player.Obj(list.TrimEnd('/')).transform.Cast<Transform>().Where(t => t.gameObject.activeSelf && t.name.EndsWith("(Clone)"))
            .Select(t => (text == "" ? t : t.Find(text)).GetComponent<Text>().text).ToArray();

    /// <summary>
    /// Indexes the last child of that name as name[count − 1]. With three rows named
    /// TexFoldersName(Clone), it gives list + "TexFoldersName(Clone)[2]".
    /// </summary>
    static string Last(Session s, string list, string row) => list + row + "[" + (s.Player.Obj(list.TrimEnd('/')).transform.Cast<Transform>().Count(t => t.name == row) - 1) + "]";

    /// <summary>
    /// The folder actions in these tests report their outcome in this shared confirm dialog.
    /// </summary>
    static string Confirm(Session s) => s.Player.Obj("/UIRoot/CommonConfirm/TexContent").GetComponent<Text>().text;

    [Fact]
    public void FoldersAreListedPerSubjectAndTypeAndOpenToTheirItems()
    {
        using var s = Open();
        Assert.Equal("我的收藏", Rows(s, Browse, "TexFolderName")[0]);
        // Switching the type tab reloads the folders; clicking the first one opens it to its
        // items.
        s.Run("toggle TitleParent/TexShiJuan", "wait 0.1", "click " + Browse + "FolderPrefab(Clone)", "wait 0.1");
        Assert.Equal(new[] { "数学练习卷1", "数学练习卷2", "数学练习卷3" }, Rows(s, Browse + "FolderPrefab(Clone)/FolderSubcontent"));

        s.Run("toggle SubjectParent/ToggleWuLi", "wait 0.1");
        // A subject with no folders lists no rows and shows the default hint in their place.
        Assert.Empty(Rows(s, Browse));
        Assert.True(s.Player.Obj("FolderController/ScrollFavoritesInfo/DefaultHnit").activeSelf);
    }

    [Fact]
    public void BackLeavesManageModeAndTheExitButtonThenClosesTheFavourites()
    {
        using var s = Open();
        // Back from manage mode returns to the browse list instead of closing the panel; only the
        // exit button closes it.
        s.Run("click ImaManageFolder", "wait 0.1", "back", "wait 0.1");
        Assert.True(s.Player.Obj("FolderController").activeSelf);
        s.Run("click ImaExitCollector");
        Assert.Null(Singleton_My<UIManager>.Instance.FindWndByName("UIPrefabs/Hall/MyCollectorPanel.prefab"));
    }

    [Fact]
    public void AFolderIsCreatedRenamedAndDeletedButNotWithoutAName()
    {
        using var s = Open();
        // Confirming with nothing typed is refused with the empty-name message and creates no
        // folder.
        s.Run("click ImaManageFolder", "wait 0.1", "click ManageFolderController/ButAddFolders", "click NameFoldersController/ButConfirmationRenaming");
        Assert.Equal("文件名不能为空", Confirm(s));

        s.Run("click ManageFolderController/ButAddFolders", "type NameFoldersController/InputNewFolders 错题本", "click NameFoldersController/ButConfirmationRenaming", "wait 0.1");
        Assert.Equal("创建文件夹成功", Confirm(s));
        Assert.Equal("错题本", Rows(s, Manage).Last());

        // The new folder is appended at the end of the manage list, so Last finds its row for
        // renaming and deleting.
        s.Run("click " + Last(s, Manage, "TexFoldersName(Clone)") + "/RenameFolders", "type NameFoldersController/InputNewFolders 难题", "click NameFoldersController/ButConfirmationRenaming", "wait 0.1");
        Assert.Equal("难题", Rows(s, Manage).Last());

        s.Run("click " + Last(s, Manage, "TexFoldersName(Clone)") + "/DeleteFolders", "wait 0.1");
        Assert.Equal("删除文件夹成功", Confirm(s));
        Assert.DoesNotContain("难题", Rows(s, Manage));
    }

    [Fact]
    public void AnItemIsMovedToAnotherFolderAndDeletedThere()
    {
        using var s = Open();
        // Creates a target folder, returns to browsing and opens the first folder, whose first
        // item is the one moved.
        s.Run("click ImaManageFolder", "wait 0.1", "click ManageFolderController/ButAddFolders", "type NameFoldersController/InputNewFolders 移到这里",
            "click NameFoldersController/ButConfirmationRenaming", "wait 0.1", "back", "wait 0.1", "click " + Browse + "FolderPrefab(Clone)", "wait 0.1");
        string item = Browse + "FolderPrefab(Clone)/FolderSubcontent/TexTitlePrefab(Clone)";
        string title = s.Get<Text>(item).text;
        s.Run("click " + item + "/ImaOperation", "click OperationFolderController/ImaOperationFolderBG/ButMoveFolder", "wait 0.1");
        // The folder just created is the last entry in the move-to list.
        s.Run("click " + Last(s, MoveTo, "ButFolderName(Clone)"), "wait 0.1");
        Assert.Equal("移动成功", Confirm(s));

        string folder = Last(s, Browse, "FolderPrefab(Clone)");
        s.Run("click " + folder, "wait 0.1");
        Assert.Equal(new[] { title }, Rows(s, folder + "/FolderSubcontent"));
        s.Run("click " + folder + "/FolderSubcontent/TexTitlePrefab(Clone)/ImaOperation", "click OperationFolderController/ImaOperationFolderBG/ButDelete", "wait 0.1");
        Assert.Equal("删除成功", Confirm(s));
        // The folder is reopened so the list reloads after the delete before the rows are read.
        s.Run("click " + folder, "wait 0.1");
        Assert.Empty(Rows(s, folder + "/FolderSubcontent"));
    }

    [Fact]
    public void AFolderOpenedWithFewerItemsThanItHeldBeforeClosesBackToItsPlaceWhenTheListRefreshes()
    {
        using var s = Open();
        string folder = Browse + "FolderPrefab(Clone)", item = folder + "/FolderSubcontent/TexTitlePrefab(Clone)";
        // Takes the name's height while the folder is closed. After two rounds of opening it and
        // deleting an item, the refreshed list must put it back at that height.
        float closed = s.Player.Obj(folder + "/TexFolderName").transform.localPosition.y;
        s.Run("click " + folder, "wait 0.1", "click " + item + "/ImaOperation", "click OperationFolderController/ImaOperationFolderBG/ButDelete", "wait 0.1");
        s.Run("click " + folder, "wait 0.1", "click " + item + "/ImaOperation", "click OperationFolderController/ImaOperationFolderBG/ButDelete", "wait 0.1");
        Assert.Equal(closed, s.Player.Obj(folder + "/TexFolderName").transform.localPosition.y);
    }

    [Fact]
    public void RedoHandsOnEachQuestionOfAFolderAlone()
    {
        const string Redo = "Hall/Topic/SubtitleDoTheTitlePanel.prefab";
        using var s = Open();
        // Clearing first keeps messages from earlier tests out. Registering Recorder for the redo
        // path makes each opening of it record the message it gets.
        Recorder.Got.Clear();
        Singleton_My<UIManager>.Instance.Register<Recorder>(Redo);
        try
        {
            string item = Browse + "FolderPrefab(Clone)/FolderSubcontent/TexTitlePrefab(Clone)";
            s.Run("click " + Browse + "FolderPrefab(Clone)", "wait 0.1", "click " + item + "[0]/ImaChongZuo", "click " + item + "[1]/ImaChongZuo");
            // Single requires each message to carry exactly one question, with ids 101 and then
            // 102 in click order.
            Assert.Equal(new int?[] { 101, 102 }, Recorder.Got.Select(g => ((TopicListVO)g.Item2).list.Single()?.id));
        }
        finally
        {
            // Puts the base Window back for the redo path, so later tests open it normally even
            // when an assert fails.
            Singleton_My<UIManager>.Instance.Register<Window>(Redo);
        }
    }
}
