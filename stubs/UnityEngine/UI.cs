// Stand-in for UnityEngine.UI (Graphic, Image, Text, Slider, Button, TextGenerator, VertexHelper)
// and UnityEngine.EventSystems.UIBehaviour: Unity is not here and nothing is drawn. Text is laid
// out by a plain monospace TextGenerator so that best-fit code has real numbers to work with.
using System;
using System.Collections.Generic;

namespace UnityEngine.EventSystems
{
	public class UIBehaviour : MonoBehaviour { }
}

namespace UnityEngine
{
	public struct UIVertex
	{
		public Vector3 position;
	}

	public struct TextGenerationSettings
	{
		public int fontSize;
		public bool resizeTextForBestFit;
		public Vector2 generationExtents;
	}

	/// <summary>Monospace layout: each character is fontSize wide and high; lines wrap at the width,
	/// and lines below the height are not shown.</summary>
	public class TextGenerator
	{
		readonly List<UIVertex> vertList = new List<UIVertex>();
		public IList<UIVertex> verts => vertList;
		public int characterCountVisible { get; private set; }
		public int lineCount { get; private set; }

		/// <summary>
		/// Always returns true here and ignores the context and the best-fit flag, while Unity's
		/// generator can fail with logged errors and fits the size itself when best-fit is set.
		/// </summary>
		public bool PopulateWithErrors(string str, TextGenerationSettings settings, GameObject context)
		{
			vertList.Clear();
			characterCountVisible = 0;
			lineCount = 0;
			int size = Math.Max(1, settings.fontSize);
			int perLine = Math.Max(1, (int)(settings.generationExtents.x / size));
			int maxLines = (int)(settings.generationExtents.y / size);
			int col = 0, line = 0;
			foreach (char ch in str ?? "")
			{
				if (ch != '\n' && col == perLine) { line++; col = 0; }
				if (line >= maxLines) break;
				lineCount = line + 1;
				characterCountVisible++;
				if (ch == '\n') { line++; col = 0; continue; }
				float x = col * size, y = -line * size;
				vertList.Add(new UIVertex { position = new Vector3(x, y, 0) });
				vertList.Add(new UIVertex { position = new Vector3(x + size, y, 0) });
				vertList.Add(new UIVertex { position = new Vector3(x + size, y - size, 0) });
				vertList.Add(new UIVertex { position = new Vector3(x, y - size, 0) });
				col++;
			}
			return true;
		}
	}
}

namespace UnityEngine.UI
{
	public class VertexHelper
	{
		readonly List<UIVertex> verts = new List<UIVertex>();
		public void Clear() => verts.Clear();
		public void AddUIVertexQuad(UIVertex[] quad) => verts.AddRange(quad);
	}

	public class Graphic : EventSystems.UIBehaviour
	{
		public Color color = Color.white;
		public RectTransform rectTransform => (RectTransform)transform;
		protected virtual void OnPopulateMesh(VertexHelper toFill) { toFill.Clear(); }
		/// <summary>Builds the graphic's mesh, as Unity does when it has changed.</summary>
		public void Rebuild() => OnPopulateMesh(new VertexHelper());
		public Vector2 PixelAdjustPoint(Vector2 p) => new Vector2((float)Math.Round(p.x), (float)Math.Round(p.y));
	}

	public class MaskableGraphic : Graphic { }

	public class Image : MaskableGraphic
	{
		public Sprite sprite;
	}

	public class Text : MaskableGraphic
	{
		[SerializeField] string m_Text = "";
		public Font font;
		public int fontSize = 14;
		public bool resizeTextForBestFit;
		public int resizeTextMinSize = 10;
		public int resizeTextMaxSize = 40;
		protected bool m_DisableFontTextureRebuiltCallback;
		readonly TextGenerator generator = new TextGenerator();
		public TextGenerator cachedTextGenerator => generator;
		/// <summary>
		/// Fixed at 1 here, while Unity works it out from the canvas scale and the font.
		/// </summary>
		public float pixelsPerUnit => 1;

		public virtual string text
		{
			get => m_Text;
			set { m_Text = value ?? ""; Rebuild(); }
		}

		public TextGenerationSettings GetGenerationSettings(Vector2 extents) =>
			new TextGenerationSettings { fontSize = fontSize, resizeTextForBestFit = resizeTextForBestFit, generationExtents = extents };
	}

	public class Selectable : EventSystems.UIBehaviour { }
	public class Button : Selectable { }

	public class Slider : Selectable
	{
		[SerializeField] float m_Value;
		public float minValue = 0;
		[SerializeField] float m_MaxValue = 1;
		public float maxValue { get => m_MaxValue; set { m_MaxValue = value; this.value = m_Value; } }
		/// <summary>
		/// Clamps only; unlike Unity's Slider, it raises no onValueChanged event and never rounds
		/// to whole numbers.
		/// </summary>
		public float value { get => m_Value; set => m_Value = Math.Clamp(value, minValue, Math.Max(minValue, m_MaxValue)); }
	}
}
