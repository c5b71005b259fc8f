using System;
using System.Drawing;
using System.Text;
using FaceListResource;

namespace FaceListExample {
    // Prints the size of the picture for each key on the command line, or of HI_001_微笑 with none.
    public static class Program {
        public static void Main(string[] args) {
            // The keys hold Chinese characters, so they are written as UTF-8 whatever the locale.
            Console.OutputEncoding = new UTF8Encoding(false);
            if (args.Length == 0) {
                Bitmap face = FLResources.HI_001_微笑;
                Console.WriteLine("HI_001_微笑 {0}x{1}", face.Width, face.Height);
            }
            foreach (string key in args) {
                Bitmap picture = (Bitmap)FLResources.ResourceManager.GetObject(key, FLResources.Culture);
                Console.WriteLine(picture == null ? key + " not found" : string.Format("{0} {1}x{2}", key, picture.Width, picture.Height));
            }
        }
    }
}
