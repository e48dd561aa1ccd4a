// Replacement for the LZMA SDK's coder property ids (SevenZip.CoderPropID), which ISetCoderProperties names;
// no caller sets a property, so it holds no ids.
namespace SevenZip
{
	public enum CoderPropID
	{
	}
}
