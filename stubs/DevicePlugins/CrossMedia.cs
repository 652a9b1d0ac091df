// Stand-in for the Xam.Plugin.Media package (not served here): the photo gallery is the user's
// Pictures folder, and picking a photo takes its newest .jpg or .png.
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Plugin.Media.Abstractions;

namespace Plugin.Media.Abstractions
{
    public class MediaFile
    {
        public MediaFile(string path)
        {
            Path = path;
        }

        public string Path { get; }

        public Stream GetStream() => File.OpenRead(Path);
    }
}

namespace Plugin.Media
{
    public class CrossMedia
    {
        public static CrossMedia Current { get; } = new CrossMedia();

        public bool IsPickPhotoSupported => true;

        public Task<bool> Initialize() => Task.FromResult(true);

        public Task<MediaFile> PickPhotoAsync()
        {
            var gallery = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.MyPictures));
            var newest = gallery.Exists
                ? gallery.GetFiles().Where(f => f.Extension == ".jpg" || f.Extension == ".png")
                    .OrderByDescending(f => f.LastWriteTimeUtc).FirstOrDefault()
                : null;
            return Task.FromResult(newest == null ? null : new MediaFile(newest.FullName));
        }
    }
}
