using System;

/// <summary>
/// A chapter or checkpoint of a book: its stars out of the total.
/// </summary>
[Serializable]
public class ChapterVO
{
    public int id;
    public string name;
    public int star;
    public int total_star;
    public int min_difficulty;
}
