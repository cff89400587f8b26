/*
 * Implements the platform file interface by resolving each file name against the Personal special
 * folder. It uses System.IO to save and read text or bytes, check existence, delete files and read
 * modification times.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Environment = System.Environment;

namespace ZALVINIA.Droid
{
	public class SaveAndLoad : Platform.ISaveAndLoad
	{
		public async Task SaveTextAsync(string filename, string text)
		{
			var filePath = CreatePathToFile(filename);
			// CreateText overwrites an existing file, so each save replaces the whole content.
			using (StreamWriter sw = File.CreateText(filePath))
			{
				await sw.WriteAsync(text);
			}
		}

		public async Task SaveBytesAsync(string filename, byte[] bytes)
		{
			var filePath = CreatePathToFile(filename);
			var options = FileOptions.Asynchronous;
			// Buffer size equals the payload length (at least one byte); a null array throws
			// before the file is created.
			using (Stream sw = File.Create(filePath, Math.Max(1, bytes.Length), options))
			{
				await sw.WriteAsync(bytes, 0, bytes.Length);
			}
		}

		public async Task<string> LoadTextAsync(string filename)
		{
			var filePath = CreatePathToFile(filename);
			// Throws if the file does not exist, so callers can check FileExists first.
			using (StreamReader sr = File.OpenText(filePath))
			{
				return await sr.ReadToEndAsync();
			}
		}

		public bool FileExists(string filename)
		{
			var path = CreatePathToFile(filename);
			return File.Exists(path);
		}

		static string CreatePathToFile(string filename)
		{
			var docsPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
			// Path.Combine returns filename unchanged when it is rooted, so an absolute name
			// bypasses the Personal folder.
			return Path.Combine(docsPath, filename);
		}

		public void DeleteFile(string filename)
		{
			// File.Delete does not throw when the file is already absent.
			File.Delete(CreatePathToFile(filename));
		}

		public DateTime FileDate(string filename)
		{
			return File.GetLastWriteTime(CreatePathToFile(filename));
		}
	}
}
