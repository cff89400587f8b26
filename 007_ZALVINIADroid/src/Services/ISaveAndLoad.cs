/*
 * Declares the file operations the app needs on the device: saving text or bytes, loading text,
 * checking existence, deleting, and reading a file's date either synchronously or asynchronously.
 */
using System;
using System.Threading.Tasks;
using Android.OS;
using Environment = Android.OS.Environment;
using Java.IO;

namespace ZALVINIA.Droid.Services
{
	public interface ISaveAndLoad
	{
		Task SaveTextAsync (string filename, string text);

		Task SaveBytesAsync (string filename, byte[] bytes);

		Task<string> LoadTextAsync (string filename);

		bool FileExists (string filename);

		Task DeleteFile (string filename);

		DateTime FileDate (string filename);

		Task<DateTime> FileDateAsync (string filename);
	}
}
