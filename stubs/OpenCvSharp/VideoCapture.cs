// Stand-in for the OpenCvSharp camera API, with only the members CapturarFoto calls: these
// machines have no webcam. Camera 0 gives as its frames the picture file named by the environment
// variable CAMERA_IMAGE; with that unset or the file missing, the camera does not open.
using System;
using System.Drawing;
using System.IO;

namespace OpenCvSharp
{
    public enum VideoCaptureAPIs
    {
        ANY = 0
    }

    public class Mat
    {
        internal Bitmap image;

        public bool Empty()
        {
            return image == null;
        }
    }

    public class VideoCapture
    {
        private Bitmap picture;

        public VideoCapture(int index, VideoCaptureAPIs apiPreference)
        {
            Open(index, apiPreference);
        }

        public bool Open(int index, VideoCaptureAPIs apiPreference)
        {
            Release();
            string path = Environment.GetEnvironmentVariable("CAMERA_IMAGE");
            if (index == 0 && !string.IsNullOrEmpty(path) && File.Exists(path))
            {
                using (Image file = Image.FromFile(path))
                {
                    picture = new Bitmap(file);
                }
            }
            return IsOpened();
        }

        public bool IsOpened()
        {
            return picture != null;
        }

        public bool Read(Mat image)
        {
            image.image?.Dispose();
            image.image = IsOpened() ? new Bitmap(picture) : null;
            return IsOpened();
        }

        public void Release()
        {
            picture?.Dispose();
            picture = null;
        }
    }
}

namespace OpenCvSharp.Extensions
{
    public static class BitmapConverter
    {
        public static Bitmap ToBitmap(Mat src)
        {
            return new Bitmap(src.image);
        }
    }
}
