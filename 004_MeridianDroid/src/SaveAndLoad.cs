/*
 * Implements ISaveAndLoad for the dependency service using plain files in two places. Private
 * files live in the Personal special folder and are reached through CreatePathToFile. Shared files
 * live in a LocationSharing folder under the public Documents directory. Writes replace any
 * existing file, reads throw if the file is missing, and File.Delete treats an absent file as no
 * error. Several async methods complete synchronously.
 */
using System.IO;
using System.Threading.Tasks;
using MeridianClassLibrary;
using Android.OS;
using Xamarin.Forms;
using System;
using Android.Util;

[assembly: Dependency(typeof(Meridian.Droid.SaveAndLoad))]

namespace Meridian.Droid
{
    public class SaveAndLoad : ISaveAndLoad
    {
        public async Task SaveTextAsync(string filename, string text)
        {
            string pathToFile = CreatePathToFile(filename);
            using (StreamWriter sw = File.CreateText(pathToFile))
            {
                await sw.WriteAsync(text);
            }
        }

        /// <summary>
        /// Creates the LocationSharing folder if it is absent before writing. The path is built the
        /// same way as in CreatePathToSharedFile.
        /// </summary>
        public async Task SaveTextSharedAsync(string filename, string text)
        {
            var dir = new Java.IO.File(Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryDocuments), "LocationSharing");
            if (!dir.Exists())
            {
                dir.Mkdirs();
            }
            string pathToFile = System.IO.Path.Combine(dir.AbsolutePath, filename);
            Log.Debug("FilePath to save file ", pathToFile);
            using (StreamWriter sw = File.CreateText(pathToFile))
            {
                await sw.WriteAsync(text);
            }

        }

        /// <summary>
        /// File.Create rejects a buffer size of zero. The Math.Max guard therefore gives an empty
        /// array a one-byte buffer, and the result is an empty file.
        /// </summary>
        public async Task SaveBytesAsync(string filename, byte[] bytes)
        {
            string pathToFile = CreatePathToFile(filename);
            // The buffer size is set to the byte count (at least one byte), so the whole array goes
            // out in one write.
            using (FileStream sw = File.Create(pathToFile, Math.Max(1, bytes.Length), FileOptions.Asynchronous))
            {
                await sw.WriteAsync(bytes, 0, bytes.Length);
            }
        }

        public async Task<string> LoadTextAsync(string filename)
        {
            string pathToFile = CreatePathToFile(filename);
            using (StreamReader sr = File.OpenText(pathToFile))
            {
                return await sr.ReadToEndAsync();
            }
        }

        /// <summary>
        /// Unlike SaveTextSharedAsync, this does not create the folder; a missing folder or file
        /// makes OpenText throw.
        /// </summary>
        public async Task<string> LoadTextSharedAsync(string filename)
        {
            string pathToFile = CreatePathToSharedFile(filename);
            using (StreamReader sr = File.OpenText(pathToFile))
            {
                return await sr.ReadToEndAsync();
            }
        }
        /// <summary>
        /// Only builds the path; the directory is neither created nor checked.
        /// </summary>
        static string CreatePathToSharedFile(string filename)
        {
            var file = new Java.IO.File(Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryDocuments), "LocationSharing");
            return System.IO.Path.Combine(file.AbsolutePath, filename);
        }



        public bool FileExists(string filename)
        {
            return File.Exists(CreatePathToFile(filename));
        }

        /// <summary>
        /// Relative names are resolved under the Personal special folder. A rooted filename
        /// replaces that base, because Path.Combine keeps the later absolute path.
        /// </summary>
        string CreatePathToFile(string filename)
        {
            return System.IO.Path.Combine(System.Environment.GetFolderPath
                        (System.Environment.SpecialFolder.Personal), filename);
        }

        string CreatePathToFile(string path, string filename)
        {
            return Path.Combine(path, filename);
        }

        /// <summary>
        /// Runs File.Delete synchronously, so the returned task is already complete when the method
        /// returns.
        /// </summary>
        public async Task DeleteFile(string filename)
        {
            File.Delete(CreatePathToFile(filename));
        }

        public DateTime FileDate(string filename)
        {
            return File.GetLastWriteTime(CreatePathToFile(filename));
        }

        /// <summary>
        /// Does the same lookup as FileDate, run synchronously and wrapped in a completed task.
        /// </summary>
        public async Task<DateTime> FileDateAsync(string filename)
        {
            return File.GetLastWriteTime(CreatePathToFile(filename));

        }

        public string LoadText(string filename)
        {
            string pathToFile = CreatePathToFile(filename);
            using (StreamReader sr = File.OpenText(pathToFile))
            {
                return sr.ReadToEnd();
            }
        }

        public void SaveText(string filename, string text)
        {
            string pathToFile = CreatePathToFile(filename);
            using (StreamWriter sw = File.CreateText(pathToFile))
            {
                sw.Write(text);
            }
        }

        /// <summary>
        /// Throws if the LocationSharing folder itself is missing; an absent file alone is not an
        /// error.
        /// </summary>
        public void DeleteSharedFile(string filename)
        {
            File.Delete(CreatePathToSharedFile(filename));
        }

        public bool SharedFileExists(string filename)
        {
            return File.Exists(CreatePathToSharedFile(filename));
        }

    }

}
