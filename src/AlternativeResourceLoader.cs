/*
 * Combines two resource loaders so that the first wins whenever it has the path, and the second
 * serves as the fallback for reads; writes go only to the first.
 */
namespace DataBaseLib
{
    public class AlternativeResourceLoader : IResourceLoader
	{
		private readonly IResourceLoader FirstResourceLoader;
		private readonly IResourceLoader SecondResourceLoader;

		public AlternativeResourceLoader(IResourceLoader firstResourceLoader, IResourceLoader secondResourceLoader)
		{
		    FirstResourceLoader = firstResourceLoader;
		    SecondResourceLoader = secondResourceLoader;
		}

		public bool Exists(string path)
		{
		    return FirstResourceLoader.Exists(path) || SecondResourceLoader.Exists(path);
		}

		public string ReadAllText(string path)
		{
		    // When neither loader has the file, the second loader's ReadAllText decides what
		    // happens.
		    return FirstResourceLoader.Exists(path) ? FirstResourceLoader.ReadAllText(path) : SecondResourceLoader.ReadAllText(path);
		}

		public byte[] ReadAllBytes(string file)
		{
		    return FirstResourceLoader.Exists(file) ? FirstResourceLoader.ReadAllBytes(file) : SecondResourceLoader.ReadAllBytes(file);
		}

	    public void WriteAllText(string path, string contents)
	    {
	        FirstResourceLoader.WriteAllText(path, contents);
	    }
	}
}
