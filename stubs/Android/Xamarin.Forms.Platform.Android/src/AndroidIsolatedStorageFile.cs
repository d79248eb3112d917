// Stand-in for the Android application store of Xamarin.Forms (where UriImageSource keeps its image
// cache): the application's isolated storage, as the Android platform uses.
using System;
using System.IO;
using System.IO.IsolatedStorage;
using System.Threading.Tasks;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
    internal class AndroidIsolatedStorageFile : IIsolatedStorageFile
    {
        private readonly IsolatedStorageFile store = IsolatedStorageFile.GetUserStoreForApplication();

        public Task CreateDirectoryAsync(string path)
        {
            store.CreateDirectory(path);
            return Task.CompletedTask;
        }

        public Task<bool> GetDirectoryExistsAsync(string path) => Task.FromResult(store.DirectoryExists(path));

        public Task<bool> GetFileExistsAsync(string path) => Task.FromResult(store.FileExists(path));

        public Task<DateTimeOffset> GetLastWriteTimeAsync(string path) => Task.FromResult(store.GetLastWriteTime(path));

        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access) => Task.FromResult<Stream>(store.OpenFile(path, mode, access));

        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access, FileShare share) => Task.FromResult<Stream>(store.OpenFile(path, mode, access, share));
    }
}
