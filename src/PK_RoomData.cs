/// <summary>
/// 获取房间信息
/// </summary>
[System.Serializable]
public class PK_RoomData
{
    /// <summary>
    /// 游戏房间
    /// </summary>
    public int room_id;



    /// <summary>
    /// create_time : 2019-08-26 17:03:19
    /// </summary>
    public string create_time;

    /// <summary>
    /// class : 1v1
    /// </summary>
    public string room_type;

    /// <summary>
    /// grade_id : 3
    /// </summary>
    public string grade_id;

    /// <summary>
    /// chapter_ids : ["3277"]
    /// </summary>
    public string chapter_ids;

    /// <summary>
    /// subject_id : 4
    /// </summary>
    public string subject_id;

    /// <summary>
    /// book_id : 1379
    /// </summary>
    public string book_id;

    /// <summary>
    /// status : start
    /// </summary>
    public string status;

    /// <summary>
    /// question_count : 10
    /// </summary>
    public int question_count;

    /// <summary>
    /// book_name : 浙教版  科学 二年级 上册
    /// </summary>
    public string book_name;

    /// <summary>
    /// share_url :  
    /// </summary>
    public string share_url;

    /// <summary>
    /// share_title :  
    /// </summary>
    public string share_title;

    /// <summary>
    /// share_content :  
    /// </summary>
    public string share_content;

    /// <summary>
    /// share_img :  
    /// </summary>
    public string share_img;

    /// <summary>
    ///当前打开房间的类型  1 教材  2 
    /// </summary>
    public int curOpenRoomType;
    /// <summary>
    /// 难度
    /// </summary>
    public int difficulty;
}
