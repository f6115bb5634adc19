/*
 * Binds a physics symbol keyboard: each named button sends its symbol to AllToStr and delete calls
 * DelToStr, using the same single-handler registration as the number keyboard.
 */
using System;
using UnityEngine;

public class PhysicsKeyboarPanel : MonoBehaviour
{
    public void OnInitNumberKeyboardPanel(Action<char> AllToStr, Action DelToStr)
    {
        // "μm" is sent one character at a time, so AllToStr receives 'μ' then 'm'.
        RigisterButtonObjectEvent("btnμm", (p) => { string str = "μm"; for (int i = 0; i < str.Length; i++) { AllToStr(str[i]); } });
        RigisterButtonObjectEvent("btn℃", (p) => { AllToStr('℃'); });
        RigisterButtonObjectEvent("btn°", (p) => { AllToStr('°'); });
        RigisterButtonObjectEvent("btnμ", (p) => { AllToStr('μ'); });
        RigisterButtonObjectEvent("btnθ", (p) => { AllToStr('θ'); });
        RigisterButtonObjectEvent("btnΩ", (p) => { AllToStr('Ω'); });
        RigisterButtonObjectEvent("btnη", (p) => { AllToStr('η'); });
        RigisterButtonObjectEvent("btnΔ", (p) => { AllToStr('Δ'); });
        RigisterButtonObjectEvent("btnρ", (p) => { AllToStr('ρ'); });
        
        RigisterButtonObjectEvent("btnDelete", (p) => { DelToStr(); });
    }

    protected void RigisterButtonObjectEvent(string buttonName, EventTriggerListener.VoidDelegate delHandle)
    {
        GameObject button = UnityHelper.FindTheChildNode(gameObject, buttonName).gameObject;

        if (button != null)
        {
            // Assignment replaces any earlier onClick on this button.
            EventTriggerListener.Get(button).onClick = delHandle;
        }
    }
}
