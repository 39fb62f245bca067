/*
 * Abstracts reading and writing files by path, as text or bytes.
 */
namespace DataBaseLib
{
	public interface IResourceLoader
	{
		bool 	Exists(string path);
		string 	ReadAllText(string path);
		byte[] 	ReadAllBytes(string file);
		void 	WriteAllText(string path, string contents);
	}
}
