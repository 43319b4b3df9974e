/*
 * Exposes one public UI Text field for other code or the Inspector to assign.
 */
using UnityEngine;
using UnityEngine.UI;

public class SelfUI_News : MonoBehaviour
{
    public Text text_News;
}
