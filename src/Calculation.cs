/// <summary>
/// 计算：拖到格子上的牌交给面板判断。isTesting 为 true 时只检查（悬停），为 false 时记录（松手）；
/// 返回是否答对。
/// </summary>
public delegate bool Calculation(string pointName, int currentNum, DuoMiNuoGameDragAndDrop dragAndDrop, bool isTesting);
