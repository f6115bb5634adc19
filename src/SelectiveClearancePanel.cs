/*
 * A game panel with a level-select screen. Awake finds its four child sections by name.
 * ShowSelectiveClearance then shows the selector with the first level toggle on, and hides the
 * background, shared parts and game control. Subclasses also get ExitGame from MiniGamePanel.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 有选关界面的小游戏面板
/// </summary>
public class SelectiveClearancePanel : MiniGamePanel
{
    /// <summary>
    /// 游戏背景相关
    /// </summary>
    private Transform _GameBg;

    /// <summary>
    /// 游戏控制器
    /// </summary>
    private Transform _GameControl;

    /// <summary>
    /// ---------游戏公用部分---------------
    /// </summary>
    private Transform _GameCommunal;

    /// <summary>
    /// ---------选关控制器部分--------------
    /// </summary>
    private Transform _SelectiveClearanceController;
    private Toggle _ToggleGuanKa1;

    protected void Awake()
    {
        _GameBg = transform.Find("GameBg");
        _GameControl = transform.Find("GameControl");
        _GameCommunal = transform.Find("GameCommunal");
        _SelectiveClearanceController = transform.Find("SelectiveClearanceController");
        // The path is under the selector; if a child is renamed, Find returns null and the
        // GetComponent call throws here.
        _ToggleGuanKa1 = _SelectiveClearanceController.Find("GuankaGroup/ToggleGuanKa1").GetComponent<Toggle>();
    }

    /// <summary>
    /// 显示选关界面，隐藏游戏界面
    /// </summary>
    public void ShowSelectiveClearance()
    {
        _SelectiveClearanceController.gameObject.SetActive(true);
        // Resets the choice to the first level each time the selector opens.
        _ToggleGuanKa1.isOn = true;
        _GameBg.gameObject.SetActive(false);
        _GameCommunal.gameObject.SetActive(false);
        _GameControl.gameObject.SetActive(false);
    }
}
