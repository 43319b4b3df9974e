// Stand-in for TextMeshPro (TMPro.TMP_Text, TextMeshProUGUI): the package is not here; the text is
// kept so that the start's `show` can print it.
namespace TMPro
{
	public class TMP_Text : UnityEngine.UI.MaskableGraphic
	{
		[UnityEngine.SerializeField] string m_text = "";
		public string text { get => m_text; set => m_text = value ?? ""; }
	}

	public class TextMeshProUGUI : TMP_Text { }
}
