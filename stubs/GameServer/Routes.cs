// Stand-in for the game's server: the replies to each path, in the envelope {"code","message","data"} the game reads.
using System;
using System.Collections.Generic;
using System.Text.Encodings.Web;
using System.Text.Json;

public class Routes
{
    static readonly JsonSerializerOptions _options = new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

    /// <summary>The subjects of the statistics buttons: 数学, 物理, 化学, 奥数.</summary>
    static readonly int[] _subjects = { 2, 8, 9, 11 };

    static readonly string[] _gradeNames =
        { "一年级", "二年级", "三年级", "四年级", "五年级", "六年级", "七年级", "八年级", "九年级" };

    int _refreshCount;
    readonly HashSet<string> _issued = new HashSet<string>();
    readonly Favorites _favorites = new Favorites();

    public static string Reply(int code, string message, object data)
    {
        return JsonSerializer.Serialize(new { code = code, message = message, data = data }, _options);
    }

    public static string Ok(object data)
    {
        return Reply(0, "ok", data);
    }

    public static int Int(Dictionary<string, string> fields, string name, int fallback = 0)
    {
        string value;
        int result;
        return fields.TryGetValue(name, out value) && int.TryParse(value, out result) ? result : fallback;
    }

    /// <summary>
    /// The game puts UrlConsts.newUrlPrefix ("https://api.example/api") before its relative paths,
    /// so "/api" is dropped first; the version check ("https://download.example/version") has no
    /// prefix. Null means the path is unknown.
    /// </summary>
    public string Answer(string path, Dictionary<string, string> fields)
    {
        bool api = path.StartsWith("/api/", StringComparison.Ordinal);
        if (api)
            path = path.Substring(4);
        if (path.Length > 1 && path.EndsWith("/", StringComparison.Ordinal))
            path = path.TrimEnd('/');
        if (api && path != "/user/refresh")
        {
            string refused = CheckToken(fields);
            if (refused != null)
                return refused;
        }

        switch (path)
        {
            case "/user/refresh":
                _refreshCount++;
                _issued.Add("token-" + _refreshCount);
                return Ok(new { token = "token-" + _refreshCount });
            case "/version":
                string version;
                if (!fields.TryGetValue("version", out version) || version == "")
                    version = "1.0.0";
                return Ok(new { version = version, is_update = 0, is_force = 0, download_url = "", content = "已是最新版本" });
            case "/userCenter/getQusetionCount":
                return Ok(Week(Int(fields, "subject_id"), (s, d) => new { question_count = QuestionCount(s, d) }));
            case "/userCenter/getAccuracy":
                return Ok(Week(Int(fields, "subject_id"), (s, d) => new { accuracy = Accuracy(s, d) }));
            case "/userCenter/getConsum":
                return Ok(Week(Int(fields, "subject_id"), (s, d) => new { consum = Consum(s, d) }));
            case "/userCenter/getBookDetail":
                int book = Int(fields, "book_menu_id");
                int total = 20 + book % 10;
                int count = book * 7 % (total + 1);
                return Ok(new { star = count * 2, count = count, total = total });
            case "/book/getUserStudyStatus":
                return Ok(StudyStatus());
            case "/book/getGrades":
                List<object> grades = new List<object>();
                for (int i = 0; i < _gradeNames.Length; i++)
                    grades.Add(new { grade_id = i + 1, name = _gradeNames[i] });
                return Ok(grades);
        }
        if (path.StartsWith("/favorites/", StringComparison.Ordinal))
            return _favorites.Answer(path.Substring("/favorites/".Length), fields);
        return null;
    }

    /// <summary>
    /// The game's login is not among the calls made here, so a request without a token is answered.
    /// The token last handed out by /user/refresh is valid; one handed out before it has expired
    /// (-101, the game refreshes it); a token never handed out belongs to no login (-100).
    /// </summary>
    string CheckToken(Dictionary<string, string> fields)
    {
        string token;
        if (!fields.TryGetValue("token", out token) || token == "" || token == "token-" + _refreshCount)
            return null;
        if (_issued.Contains(token))
            return Reply(-101, "token已过期", null);
        return Reply(-100, "登录已过期", null);
    }

    /// <summary>Seven days, oldest first, one entry per day.</summary>
    static List<object> Week(int subject, Func<int, int, object> day)
    {
        List<object> list = new List<object>();
        for (int d = 0; d < 7; d++)
            list.Add(day(subject, d));
        return list;
    }

    /// <summary>10..69 questions, under the curve's 100.</summary>
    static int QuestionCount(int subject, int day)
    {
        return 10 + (subject * 7 + day * 13) % 60;
    }

    /// <summary>55..99 percent.</summary>
    static int Accuracy(int subject, int day)
    {
        return 55 + (subject * 5 + day * 9) % 45;
    }

    /// <summary>15..164 minutes, under the curve's 200.</summary>
    static int Consum(int subject, int day)
    {
        return 15 + (subject * 11 + day * 23) % 150;
    }

    /// <summary>
    /// The week of all four subjects summed up: the question count, the mean accuracy, and the
    /// minutes of use as a string (taking is a string wherever the game declares it).
    /// </summary>
    static object StudyStatus()
    {
        int questions = 0, accuracy = 0, minutes = 0;
        foreach (int subject in _subjects)
        {
            for (int d = 0; d < 7; d++)
            {
                questions += QuestionCount(subject, d);
                accuracy += Accuracy(subject, d);
                minutes += Consum(subject, d);
            }
        }
        return new { question_count = questions, accuracy = accuracy / (_subjects.Length * 7), taking = minutes.ToString() };
    }
}
