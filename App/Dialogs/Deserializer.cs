namespace App.Dialogs
{
	using System;
	using System.IO;

	/// <summary>
	/// Reads the string and number table that StringPool and BlobReader use. The shipped build kept
	/// that table in an encrypted manifest resource, which is not part of these sources: this is a
	/// plain reader that decodes nothing, and it stops with an error naming the missing resource.
	/// </summary>
	internal static class Deserializer
	{
		internal static byte[] Read(int offset, Stream stream)
		{
			if (stream == null)
			{
				throw new InvalidOperationException("The string and number table (StringPool's encrypted manifest resource) is not part of these sources.");
			}
			using (MemoryStream memory = new MemoryStream())
			{
				stream.Position = offset;
				stream.CopyTo(memory);
				return memory.ToArray();
			}
		}
	}
}
