/*
 * Declares named-file storage: async text and byte saving, text loading, existence checks,
 * deletion and file dates. Separate "Shared" methods cover text, existence and deletion. Sync
 * forms exist for text and dates.
 */
using System;
using System.Threading.Tasks;

namespace Meridian
{
    public interface ISaveAndLoad
    {
        Task SaveTextSharedAsync(string filename, string text);
        Task SaveTextAsync(string filename, string text);
        Task SaveBytesAsync(string filename, byte[] bytes);
        Task<string> LoadTextAsync(string filename);
        Task<string> LoadTextSharedAsync(string filename);
        bool FileExists(string filename);
        bool SharedFileExists(string filename);
        /// <summary>
        /// DeleteFile is awaitable, while DeleteSharedFile returns nothing to await.
        /// </summary>
        Task DeleteFile(string filename);
        void DeleteSharedFile(string filename);
        DateTime FileDate(string filename);
        Task<DateTime> FileDateAsync(string filename);
        String LoadText(string filename);
        void SaveText(string filename, string text);
	}
}
