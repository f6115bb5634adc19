using System;

/// <summary>
/// A book's progress: the stars earned and the knowledge points broken through of the total.
/// </summary>
[Serializable]
public class BookStarsVO
{
    public int star;
    public int count;
    public int total;
}
