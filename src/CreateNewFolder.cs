using System;

/// <summary>
/// A favourites folder: its id, name and type (1 questions, 2 papers).
/// </summary>
[Serializable]
public class CreateNewFolder
{
    public int id;
    public string name;
    public int type;
}
