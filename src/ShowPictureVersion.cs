/*
 * XML record mapping Version and Count elements to a picture-set version and picture count.
 */
using System;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

public class ShowPictureVersion
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	public ShowPictureVersion()
	{
	}

	[XmlElement("Version")]
	public int iVersion;

	[XmlElement("Count")]
	public int iCount;
}
