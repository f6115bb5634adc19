using System;

/// <summary>
/// A book of a subject and where the user stands in it.
/// </summary>
[Serializable]
public class SubjectVO
{
    public int id;
    public string name;
    public string chapters;
    public string nodes;
    public string knowledges;
    public int level;
    public int is_buy;
    public int bookID;
    public int chapters_id;
    public int barrier_id;
    public int subject_id;
    public int grade_id;
    public int edition_id;
    public string share_url;
    public string share_img;
    public string summary;
}
