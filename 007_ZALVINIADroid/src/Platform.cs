using System;
using System.Threading.Tasks;

namespace Platform
{
    /// <summary>
    /// Saves, reads, checks and deletes the app's own files by name (SaveAndLoad on Android).
    /// </summary>
    public interface ISaveAndLoad
    {
        Task SaveTextAsync(string filename, string text);

        Task SaveBytesAsync(string filename, byte[] bytes);

        Task<string> LoadTextAsync(string filename);

        bool FileExists(string filename);

        void DeleteFile(string filename);

        DateTime FileDate(string filename);
    }
}
