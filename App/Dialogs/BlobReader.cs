namespace App.Dialogs
{
	using System;

	/// <summary>
	/// Reads numbers from the string and number table that StringPool loads. That table was kept in
	/// an encrypted resource that is not part of these sources: this is a plain reader that decodes
	/// nothing, and reading stops with the error StringPool gives for the missing resource.
	/// </summary>
	internal static class BlobReader
	{
		internal static int ReadInt32(int index)
		{
			return BitConverter.ToInt32(StringPool.Table, index);
		}

		internal static float ReadSingle(int index)
		{
			return BitConverter.ToSingle(StringPool.Table, index);
		}
	}
}
