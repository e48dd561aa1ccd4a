public enum EPngType
{
	Bitmap,
}
