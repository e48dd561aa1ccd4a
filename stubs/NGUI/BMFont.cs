// Replacement for NGUI's BMFont, written from the game's UIDynFont: glyphs by character code and symbols by
// sequence, created on request.
using System.Collections.Generic;

public class BMFont
{
	public int charSize = 16;
	public int texWidth;
	public int texHeight;
	public List<BMSymbol> symbols = new List<BMSymbol>();

	Dictionary<int, BMGlyph> mGlyphs = new Dictionary<int, BMGlyph>();

	public BMGlyph GetGlyph(int index, bool createIfMissing)
	{
		BMGlyph glyph;
		if (!mGlyphs.TryGetValue(index, out glyph) && createIfMissing)
		{
			glyph = new BMGlyph();
			glyph.index = index;
			mGlyphs.Add(index, glyph);
		}
		return glyph;
	}

	public BMGlyph GetGlyph(int index)
	{
		return GetGlyph(index, false);
	}

	public void Clear()
	{
		mGlyphs.Clear();
	}

	public BMSymbol GetSymbol(string sequence, bool createIfMissing)
	{
		foreach (BMSymbol s in symbols)
			if (s.sequence == sequence) return s;
		if (!createIfMissing) return null;
		BMSymbol sym = new BMSymbol();
		sym.sequence = sequence;
		symbols.Add(sym);
		return sym;
	}

	public void ClearSymbol()
	{
		symbols.Clear();
	}
}
