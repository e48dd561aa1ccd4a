// Replacement for NGUI's BMGlyph: one glyph of a bitmap font, as the game's UIDynFont fills it.
public class BMGlyph
{
	public int index;
	public int x;
	public int y;
	public int width;
	public int height;
	public int offsetX;
	public int offsetY;
	public int advance;
	public int channel;
	public bool flipped;
}
