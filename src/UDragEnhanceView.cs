/*
 * Forwards drag input from this area to an EnhanceScrollView: each drag passes the pointer delta,
 * and drag end notifies the view. SetScrollView must be called first, or drags do nothing beyond
 * the base handling.
 */
using UnityEngine;
using UnityEngine.EventSystems;

//拖拽移动enhancescrollview的拖拽操作区域组件
public class UDragEnhanceView : EventTrigger {

	private EnhanceScrollView enhanceScrollView;

	public void SetScrollView(EnhanceScrollView view) {

		enhanceScrollView = view;

	}

	public override void OnBeginDrag(PointerEventData eventData) {

		base.OnBeginDrag(eventData);
	}

	public override void OnDrag(PointerEventData eventData) {

		// Calling the base first keeps EventTrigger entries firing even when no view is set.
		base.OnDrag(eventData);

		if(enhanceScrollView != null) {

			enhanceScrollView.OnDragEnhanceViewMove(eventData.delta);
		}

	}

	public override void OnEndDrag(PointerEventData eventData) {

		base.OnEndDrag(eventData);

		// Without a view, the end of the drag is not reported anywhere.
		if(enhanceScrollView != null) {

			enhanceScrollView.OnDragEnhanceViewEnd();
		}
	}
}
