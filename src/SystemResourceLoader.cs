/*
 * Reads and writes files on the local file system under a fixed root prefix.
 */
using System;
using System.IO;
using Utils;

namespace DataBaseLib
{
    public class SystemResourceLoader : IResourceLoader
	{
		/// <summary>
		/// A prefix joined to every file name by plain concatenation, so it needs a trailing
		/// separator: "Data/" plus "a.txt" gives "Data/a.txt".
		/// </summary>
		private readonly string Path;

		public SystemResourceLoader(string path)
		{
			Path = path;
		}

	    public bool Exists(string file)
	    {
	        return File.Exists(Path + file);
	    }

		public string ReadAllText(string file)
		{
			// Checking first gives a not-found exception that names the full path.
			if (File.Exists(Path + file))
			{
				return File.ReadAllText(Path + file);
			}
			throw new Exception(string.Format("File '{0}' not found", Path + file));
		}

		public byte[] ReadAllBytes(string file)
		{
			if (File.Exists(Path + file))
			{
				return File.ReadAllBytes(Path + file);
			}
			throw new Exception(string.Format("File '{0}' not found", Path + file));
		}

        public void WriteAllText(string path, string contents)
        {
            string fullPath = Path + path;
            // Creates the directory that FilePathHelper.GetPath returns for the full path;
            // CreateDirectory does nothing when that directory already exists.
            Directory.CreateDirectory(FilePathHelper.GetPath(fullPath));
            File.WriteAllText(fullPath, contents);
        }
	}
}
