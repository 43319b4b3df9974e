/*
 * Inspector references for a module button: its name text and a star image array that starts with
 * five slots.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 模组按钮上的名字和星星
/// </summary>
public class SelfUI_MoZu : MonoBehaviour
{
    public Text text_Name;
    public Image[] images_Star = new Image[5];
}
