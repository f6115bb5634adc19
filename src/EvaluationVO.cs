/*
 * One evaluation entry, identified by id, with integer type and status codes.
 */
using System;

/// <summary>
/// 启智数学--思维能力的一项测评
/// </summary>
[Serializable]
public class EvaluationVO
{
    public int type;
    public int id;
    public int status;
}
