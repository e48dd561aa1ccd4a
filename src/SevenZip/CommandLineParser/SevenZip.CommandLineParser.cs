namespace SevenZip.CommandLineParser
{
	/// <summary>
	/// A switch's type.
	/// </summary>
	public enum SwitchType
	{
		/// <summary>
		/// A simple switch according to its name. The switch takes no parameter.
		/// </summary>
		Simple,
		/// <summary>
		/// A simple switch according to its name with the possibility to negate it using "-" suffix.
		/// </summary>
		PostMinus,
		/// <summary>
		/// A switch with string parameter.
		/// </summary>
		LimitedPostString,
		/// <summary>
		/// A switch with string parameter, which itself is switched, too.
		/// </summary>
		UnLimitedPostString,
		/// <summary>
		/// A switch with char parameter.
		/// </summary>
		PostChar,
	}
}
