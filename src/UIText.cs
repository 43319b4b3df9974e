/*
 * A Text subclass that builds its own mesh and records the resulting line count in VisibleLines.
 * UseFitSettings fills cachedTextGenerator at the set font size, or with best fit on, at the
 * largest size whose layout shows every character. OnPopulateMesh then turns the generator's pixel
 * vertices into pixel-snapped quads.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;

public class UIText : Text
{
	public int VisibleLines { get; private set; }

	//字数过多 自适应 决定显示多少行    2020.5.25
	private void UseFitSettings()
	{
		TextGenerationSettings settings = GetGenerationSettings(rectTransform.rect.size);
		// Best fit is switched off in the settings so the generator uses exactly the size the loop
		// sets.
		settings.resizeTextForBestFit = false;

		//禁用最佳匹配，使用原来的字体大小
		if (!resizeTextForBestFit)
		{
			cachedTextGenerator.PopulateWithErrors(text, settings, gameObject);
			return;
		}

		//启用最佳匹配，从最大字体开始计算高度 
		int min = resizeTextMinSize;
		int textLength = text.Length;
		// With max 40 and min 10 it tries 40, 39 and so on, stopping at the first size where all
		// characters are visible; if none fits, the generator keeps the min-size result.
		for (int i = resizeTextMaxSize; i >= min; --i)
		{
			settings.fontSize = i;
			cachedTextGenerator.PopulateWithErrors(text, settings, gameObject);
			if (cachedTextGenerator.characterCountVisible == textLength)
			{
				break;
			}
		}
	}

	private readonly UIVertex[] _tmpVerts = new UIVertex[4];

	protected override void OnPopulateMesh(VertexHelper toFill)
	{
		if (null == font)
		{
			return;
		}

		// Set while generating so the font-texture-rebuilt callback doesn't request another
		// rebuild mid-pass, and cleared on both exits below.
		m_DisableFontTextureRebuiltCallback = true;

		UseFitSettings();

		IList<UIVertex> verts = cachedTextGenerator.verts;
		float unitsPerPixel = 1 / pixelsPerUnit;
		int vertCount = verts.Count;

		//没有可显示的文本
		if (vertCount <= 0)
		{
			toFill.Clear();
			m_DisableFontTextureRebuiltCallback = false;
			VisibleLines = cachedTextGenerator.lineCount;
			return;
		}

		Vector2 roundingOffset = new Vector2(verts[0].position.x, verts[0].position.y) * unitsPerPixel;
		// The first vertex is snapped to the pixel grid, and the same shift is applied to every
		// vertex so glyphs keep their spacing.
		roundingOffset = PixelAdjustPoint(roundingOffset) - roundingOffset;
		toFill.Clear();
		for (int i = 0; i < vertCount; ++i)
		{
			// i & 3 is i mod 4; every four vertices form one character quad, emitted when slot 3
			// fills, as at i = 7 for the second glyph.
			int tempVertsIndex = i & 3;
			_tmpVerts[tempVertsIndex] = verts[i];
			_tmpVerts[tempVertsIndex].position *= unitsPerPixel;
			if (roundingOffset != Vector2.zero)
			{
				_tmpVerts[tempVertsIndex].position.x += roundingOffset.x;
				_tmpVerts[tempVertsIndex].position.y += roundingOffset.y;
			}

			if (tempVertsIndex == 3)
				toFill.AddUIVertexQuad(_tmpVerts);
		}

		m_DisableFontTextureRebuiltCallback = false;

		VisibleLines = cachedTextGenerator.lineCount;
	}
}
