/*
 * Links a TextAndGraphics component to a Text. Init hooks OnEachChange as the change callback and
 * forwards the arguments. Each change copies the string into the Text. If the component is active,
 * the coroutine then copies the Text's size onto it at frame end and calls OnLoadingEnd.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class TextAndGraphicManage : BaseItem {
    public TextAndGraphics textAndGraphics;
    public Text            txtAssociated;
    void Update() {
        Input.GetKeyDown(KeyCode.Space);
    }
    public void OnStartInitCurText(string _str, string urlTwo, int _currentGradeID = 400, int _subjectID = 2, string color = "#2D2D2D") {
        textAndGraphics.m_ActionEachChange = OnEachChange;
        textAndGraphics.OnStartInitCurText(_str, urlTwo, _currentGradeID, _subjectID, color);
    }

    void OnEachChange(string str) {
        txtAssociated.text = str;
        // When the component is inactive, only the text is updated. The resize and OnLoadingEnd
        // are skipped.
        if (!textAndGraphics.gameObject.activeInHierarchy) {
            return;
        }
        StartCoroutine(OnToUpdateContemt());
    }

    IEnumerator OnToUpdateContemt() {
        yield return new WaitForEndOfFrame();
        textAndGraphics.GetComponent<RectTransform>().sizeDelta = txtAssociated.GetComponent<RectTransform>().sizeDelta;
        textAndGraphics.OnLoadingEnd();
    }
}
