/*
 * Holds scene references for one choice-question item: a title display and answer transforms.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using CoreHotfix.DLogic;

public class ChoiceTopic_SV_Item : MonoBehaviour
{
    public TextAndGraphicManage linkImageTextTitle;
    public Transform[] togAnswerItems;
}
