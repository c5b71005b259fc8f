/*
 * Checks the FLResources pictures: reflection gathers every public static Bitmap property and
 * expects 371 of them, each 24 by 24; the resource manager gives a Bitmap for a known key and null
 * otherwise; and a culture without satellite pictures still yields the neutral ones.
 */
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Xunit;

namespace FaceListResource.Tests {
    // Culture is static, so every test that reads the pictures stays in this one class and
    // none of them runs beside another.
    public class FLResourcesTests {
        [Fact]
        public void EveryPropertyGivesItsPicture() {
            // Filtering on Bitmap drops non-picture members such as ResourceManager from the
            // count.
            PropertyInfo[] faces = typeof(FLResources).GetProperties(BindingFlags.Public | BindingFlags.Static)
                .Where(p => p.PropertyType == typeof(Bitmap)).ToArray();
            Assert.Equal(371, faces.Length);
            foreach (PropertyInfo face in faces) {
                Bitmap picture = (Bitmap)face.GetValue(null);
                Assert.True(picture != null, face.Name + " gave no picture");
                Assert.Equal(new Size(24, 24), picture.Size);
            }
        }

        [Fact]
        public void ResourceManagerFindsAKeyAndGivesNullForAnUnknownOne() {
            Assert.IsType<Bitmap>(FLResources.ResourceManager.GetObject("WW_074_CS"));
            // An unknown key gives null here rather than an exception.
            Assert.Null(FLResources.ResourceManager.GetObject("HI_061_微笑"));
        }

        [Fact]
        public void CultureWithoutSatellitePicturesFallsBackToTheNeutralOnes() {
            FLResources.Culture = new CultureInfo("zh-CN");
            try {
                Assert.NotNull(FLResources.HI_001_微笑);
            } finally {
                // Resetting in finally clears the static culture even when the assertion fails.
                FLResources.Culture = null;
            }
        }
    }
}
