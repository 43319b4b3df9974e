using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 设置面板
/// </summary>
public class C_Setting : MonoBehaviour
{
    public Image image_Setting_bg;
}
