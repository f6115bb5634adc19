/*
 * Forwards this object's begin-drag, drag and end-drag events to three public actions that other
 * code sets. A null action makes its event do nothing.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Hands the drag events of its object to the actions the panels set.
/// </summary>
public class UGUIApiEvent : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler
{
    /// <summary>
    /// Each action gets the event's PointerEventData typed as object, so a handler must cast it
    /// back.
    /// </summary>
    public Action<object> IBeginDragHandler_Action;
    public Action<object> IDragHandler_Action;
    public Action<object> IEndDragHandler_Action;

    public void OnBeginDrag(PointerEventData eventData)
    {
        if (IBeginDragHandler_Action != null)
        {
            IBeginDragHandler_Action(eventData);
        }
    }

    public void OnDrag(PointerEventData eventData)
    {
        if (IDragHandler_Action != null)
        {
            IDragHandler_Action(eventData);
        }
    }

    public void OnEndDrag(PointerEventData eventData)
    {
        if (IEndDragHandler_Action != null)
        {
            IEndDragHandler_Action(eventData);
        }
    }
}
