/// <summary>
/// Holds the card number and piece dropped into one double slot.
/// </summary>
public class LiangGePointInfo
{
    public int currentNum;

    public DuoMiNuoGameDragAndDrop dragAndDrop;
}
