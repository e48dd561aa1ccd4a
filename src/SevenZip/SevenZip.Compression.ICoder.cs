using System;
using System.IO;

namespace SevenZip
{
	/// <summary>
	/// The interface for progress call back.
	/// </summary>
	public interface ICodeProgress
	{
		/// <summary>
		/// Callback progress.
		/// </summary>
		/// <param name="inSize">
		/// Processed size of input stream. Can be null.
		/// </param>
		/// <param name="outSize">
		/// Processed size of output stream. Can be null.
		/// </param>
		void SetProgress(Int64 inSize, Int64 outSize);
	};
	
	/// <summary>
	/// The interface to set coder properies.
	/// </summary>
	public interface ISetCoderProperties
	{
		/// <summary>
		/// propIDs and properties are parallel arrays; the ID at each index names the value at the
		/// same index.
		/// </summary>
		void SetCoderProperties(CoderPropID[] propIDs, object[] properties);
	};
	
	/// <summary>
	/// The interface to write coder properies.
	/// </summary>
	public interface IWriteCoderProperties
	{
		/// <summary>
		/// Writes the settings a decoder needs to read back through SetDecoderProperties.
		/// </summary>
		void WriteCoderProperties(System.IO.Stream outStream);
	}
	
	/// <summary>
	/// The interface to set decoder properties.
	/// </summary>
	public interface ISetDecoderProperties
	{
		/// <summary>
		/// Takes the bytes that WriteCoderProperties produced.
		/// </summary>
		void SetDecoderProperties(byte[] properties);
	}
}
