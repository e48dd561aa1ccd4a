// Replacement for NGUI's BMSymbol: a character sequence (an emotion code) drawn as one sprite, as UIDynFont fills it.
public class BMSymbol
{
	public string sequence;
	public int x;
	public int y;
	public int width;
	public int height;
}
