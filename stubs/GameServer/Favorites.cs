// Stand-in for the game's server: the favourites folders (/favorites/...), kept in memory per subject_id and type.
using System.Collections.Generic;

public class Favorites
{
    class Folder
    {
        public int id;
        public string name;
        public int type;
        public int subject_id;
        public List<Dictionary<string, object>> items = new List<Dictionary<string, object>>();
    }

    readonly List<Folder> _folders = new List<Folder>();
    int _nextFolderId = 1;

    /// <summary>
    /// Saving an item happens outside the calls the game makes here, so 数学 (subject 2) starts
    /// with one folder per type holding three items; the other subjects start empty.
    /// </summary>
    public Favorites()
    {
        Folder topics = Add("我的收藏", 1, 2);
        Folder papers = Add("我的收藏", 2, 2);
        for (int n = 1; n <= 3; n++)
        {
            topics.items.Add(Topic(100 + n, n, 2));
            papers.items.Add(Paper(200 + n, n, 2));
        }
    }

    Folder Add(string name, int type, int subject_id)
    {
        Folder folder = new Folder { id = _nextFolderId++, name = name, type = type, subject_id = subject_id };
        _folders.Add(folder);
        return folder;
    }

    static Dictionary<string, object> Topic(int id, int n, int subject_id)
    {
        int x = n + 1, y = n + 2, sum = x + y;
        return new Dictionary<string, object>
        {
            ["id"] = id, ["title"] = x + " + " + y + " = ?", ["subject_id"] = subject_id, ["grade_id"] = 1,
            ["model_id"] = 1, ["model_name"] = "单选题", ["type"] = "1", ["typeChildSun"] = 0, ["flag"] = 0,
            ["option_a"] = (sum - 1).ToString(), ["option_b"] = sum.ToString(),
            ["option_c"] = (sum + 1).ToString(), ["option_d"] = (sum + 2).ToString(), ["answer"] = "B",
            ["analysis"] = x + " + " + y + " = " + sum, ["parse"] = x + " + " + y + " = " + sum,
            ["user_answer"] = "", ["taking"] = "0",
        };
    }

    static Dictionary<string, object> Paper(int id, int n, int subject_id)
    {
        string[] difficulty = { "简单", "中等", "困难" };
        return new Dictionary<string, object>
        {
            ["id"] = id, ["name"] = "数学练习卷" + n, ["subject_id"] = subject_id, ["hot"] = 0, ["score"] = 100,
            ["content_count"] = 10 + 5 * n, ["difficulty"] = difficulty[(n - 1) % 3], ["subject_name"] = "数学",
            ["tag"] = "", ["share_url"] = "", ["share_img"] = "", ["report"] = new List<object>(), ["currentDataType"] = 0,
        };
    }

    Folder Find(int id)
    {
        return _folders.Find(f => f.id == id);
    }

    bool NameTaken(string name, int type, int subject_id, int exceptId)
    {
        return _folders.Exists(f => f.name == name && f.type == type && f.subject_id == subject_id && f.id != exceptId);
    }

    static object View(Folder folder)
    {
        return new { id = folder.id, name = folder.name, type = folder.type };
    }

    static string Fail(string message)
    {
        return Routes.Reply(-1, message, null);
    }

    public string Answer(string name, Dictionary<string, string> fields)
    {
        string folderName;
        fields.TryGetValue("name", out folderName);
        folderName = (folderName ?? "").Trim();
        Folder folder;
        switch (name)
        {
            case "getFolders":
                int type = Routes.Int(fields, "type"), subject_id = Routes.Int(fields, "subject_id");
                List<object> list = new List<object>();
                foreach (Folder f in _folders)
                    if (f.type == type && f.subject_id == subject_id)
                        list.Add(View(f));
                return Routes.Ok(list);

            case "getFavorites":
                folder = Find(Routes.Int(fields, "folder_id"));
                if (folder == null)
                    return Fail("文件夹不存在");
                if (folder.type == 1)
                    return Routes.Ok(new { type = folder.type, img_url = "", math_url = "", list = folder.items });
                return Routes.Ok(folder.items);

            case "createFolder":
                int newType = Routes.Int(fields, "type"), newSubject = Routes.Int(fields, "subject_id");
                if (folderName == "")
                    return Fail("请输入文件夹名称");
                if (NameTaken(folderName, newType, newSubject, 0))
                    return Fail("文件夹名称已存在");
                return Routes.Ok(new List<object> { View(Add(folderName, newType, newSubject)) });

            case "updateFolder":
                folder = Find(Routes.Int(fields, "id"));
                if (folder == null)
                    return Fail("文件夹不存在");
                if (folderName == "")
                    return Fail("请输入要修改的文件名");
                if (NameTaken(folderName, folder.type, folder.subject_id, folder.id))
                    return Fail("文件夹名称已存在");
                folder.name = folderName;
                return Routes.Ok(null);

            case "delFolder":
                folder = Find(Routes.Int(fields, "id"));
                if (folder == null)
                    return Fail("文件夹不存在");
                _folders.Remove(folder);
                return Routes.Ok(null);

            case "delContent":
                folder = Find(Routes.Int(fields, "folder_id"));
                if (folder == null)
                    return Fail("文件夹不存在");
                int removed = folder.items.RemoveAll(i => (int)i["id"] == Routes.Int(fields, "id"));
                return removed == 0 ? Fail("收藏内容不存在") : Routes.Ok(null);

            case "moveContent":
                folder = Find(Routes.Int(fields, "folder_id"));
                Folder target = Find(Routes.Int(fields, "to_folder_id"));
                if (folder == null || target == null)
                    return Fail("文件夹不存在");
                if (target == folder)
                    return Fail("已在该文件夹中");
                int id = Routes.Int(fields, "id");
                Dictionary<string, object> item = folder.items.Find(i => (int)i["id"] == id);
                if (item == null)
                    return Fail("收藏内容不存在");
                folder.items.Remove(item);
                if (!target.items.Exists(i => (int)i["id"] == id))
                    target.items.Add(item);
                return Routes.Ok(null);
        }
        return null;
    }
}
