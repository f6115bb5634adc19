/*
 * Turns named child buttons into a calculator keyboard. OnInitNumberKeyboardPanel binds each
 * digit, operator and '=' button to a callback that sends one character to AllToStr, and binds the
 * delete button to DelToStr. The caller owns the text being built. Because each binding assigns
 * the listener's onClick, calling init again replaces the handlers instead of stacking them.
 */
using System;
using UnityEngine;

public class NumberKeyboardPanel : MonoBehaviour
{

    public void OnInitNumberKeyboardPanel(Action<char> AllToStr, Action DelToStr)
    {
        RigisterButtonObjectEvent("btn1", (p) => { AllToStr('1'); });
        RigisterButtonObjectEvent("btn2", (p) => { AllToStr('2'); });
        RigisterButtonObjectEvent("btn3", (p) => { AllToStr('3'); });
        RigisterButtonObjectEvent("btn4", (p) => { AllToStr('4'); });
        RigisterButtonObjectEvent("btn5", (p) => { AllToStr('5'); });
        RigisterButtonObjectEvent("btn6", (p) => { AllToStr('6'); });
        RigisterButtonObjectEvent("btn7", (p) => { AllToStr('7'); });
        RigisterButtonObjectEvent("btn8", (p) => { AllToStr('8'); });
        RigisterButtonObjectEvent("btn9", (p) => { AllToStr('9'); });
        RigisterButtonObjectEvent("btn0", (p) => { AllToStr('0'); });
        RigisterButtonObjectEvent("btn.", (p) => { AllToStr('.'); });
        RigisterButtonObjectEvent("btn+", (p) => { AllToStr('+'); });
        RigisterButtonObjectEvent("btn-", (p) => { AllToStr('-'); });
        // Multiply and divide send the symbols '×' and '÷', not '*' and '/', so whatever parses
        // the text must accept them.
        RigisterButtonObjectEvent("btnTimes", (p) => { AllToStr('×'); });
        RigisterButtonObjectEvent("btnDiv", (p) => { AllToStr('÷'); });
        RigisterButtonObjectEvent("btn=", (p) => { AllToStr('='); });
        RigisterButtonObjectEvent("btnDelete",(p)=> { DelToStr(); });
    }

    protected void RigisterButtonObjectEvent(string buttonName, EventTriggerListener.VoidDelegate delHandle)
    {
        GameObject button = UnityHelper.FindTheChildNode(gameObject, buttonName).gameObject;

        if (button != null)
        {
            // Assigning rather than adding means one handler per button; a later registration on
            // the same button overwrites this one.
            EventTriggerListener.Get(button).onClick = delHandle;
        }
    }

}
