namespace Utils
{
	public static class FilePathHelper
	{
		/// <summary>
		/// The folder part of a file path, "." for a file with no folder part.
		/// </summary>
		public static string GetPath(string filePath)
		{
			string folder = System.IO.Path.GetDirectoryName(filePath);
			return string.IsNullOrEmpty(folder) ? "." : folder;
		}
	}
}
