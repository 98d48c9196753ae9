// Stand-in for the maker's video decoding (not rebuilt): a camera whose source is a folder of
// image files, given in name order, or one image file.
using System;
using System.Drawing;
using System.IO;
using System.Linq;

namespace TGMT
{
    public class Camera
    {
        static readonly string[] _extensions = { ".jpg", ".jpeg", ".png", ".bmp" };
        readonly string[] _files;
        int _next;

        /// <summary>
        /// Throws when the source is neither an image file nor a folder.
        /// </summary>
        public Camera(string source)
        {
            if (Directory.Exists(source))
            {
                _files = Directory.GetFiles(source).Where(f => _extensions.Contains(Path.GetExtension(f).ToLowerInvariant()))
                    .OrderBy(f => f, StringComparer.Ordinal).ToArray();
            }
            else if (File.Exists(source))
            {
                _files = new[] { source };
            }
            else
            {
                throw new FileNotFoundException("Không mở được camera: " + source);
            }
        }

        /// <summary>
        /// The next frame, or null once every image was given.
        /// </summary>
        public Bitmap Read()
        {
            if (_next >= _files.Length)
            {
                return null;
            }
            using (var image = Image.FromFile(_files[_next++]))
            {
                return new Bitmap(image);
            }
        }
    }
}
