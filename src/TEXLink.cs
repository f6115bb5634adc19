/*
 * Works out, for each link box of the TEXDraw on the same object, whether a pointer press or hover
 * falls inside it. Screen positions are turned into the graphic's local space through its canvas
 * camera. The base update only runs while the graphic accepts raycasts.
 */
using UnityEngine;
using UnityEngine.Events;

[RequireComponent(typeof(TEXDraw))]
[AddComponentMenu("TEXDraw/TEXLink UI", 4)]
public class TEXLink : TEXLinkBase {
	protected override int SamplePointerStatus(int linkIdx) {
		// Status codes are 0 for none, 1 for hover and 2 for press. Presses are checked first, so
		// they take priority over hover.
		if (linkIdx >= m_DrawingContext.linkBoxRect.Count) return 0;
		// Check press
		Vector2 localMousePos;
		for (int i = 0; i < input_PressPos.Count; i++) {
			Vector2 mousePressPos = input_PressPos[i];
			if (RectTransformUtility.ScreenPointToLocalPointInRectangle((RectTransform)transform, mousePressPos, triggerCamera, out localMousePos)) {

				if (m_DrawingContext.linkBoxRect[linkIdx].Contains(localMousePos)) {
					return 2;
				}
			}
		}
		// Check hover
		if (Input.mousePresent) {
			if (RectTransformUtility.ScreenPointToLocalPointInRectangle((RectTransform)transform, input_HoverPos, triggerCamera, out localMousePos)) {

				if (m_DrawingContext.linkBoxRect[linkIdx].Contains(localMousePos)) {
					return 1;
				}
			}
		}

		return 0;
	}

	protected override void OnEnable() {
		base.OnEnable();
		target = GetComponent<TEXDraw>();
		var uitarget = (TEXDraw)target;
		triggerCamera = uitarget.canvas.worldCamera;
	}

	protected override void Update() {
		if (((TEXDraw)target).raycastTarget) {
			base.Update();
		}
	}
}

[System.Serializable]
public class TEXLinkClickEvent : UnityEvent<string> { }
