/*
 * Loads every bitmap resource through reflection and checks that culture lookups fall back to
 * neutral images.
 */
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using ExaltAccountManager.Properties;
using Xunit;

namespace Tests
{
    public class ResourcesTests
    {
        [Fact]
        public void EveryBitmapPropertyReturnsItsBitmap()
        {
            // The resource properties are static and non-public, so both flags are needed; the
            // count then pins the set at 325.
            PropertyInfo[] properties = typeof(Resources)
                .GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
                .Where(p => p.PropertyType == typeof(Bitmap))
                .ToArray();

            Assert.Equal(325, properties.Length);
            foreach (PropertyInfo property in properties)
                Assert.True(property.GetValue(null) is Bitmap, property.Name);

            Assert.Equal(new Size(100, 100), Resources.Logo_100x100.Size);
        }

        [Fact]
        public void ACultureWithoutResourcesFallsBackToTheNeutralBitmap()
        {
            Resources.Culture = new CultureInfo("de-DE");
            try
            {
                Assert.Equal(new Size(36, 36), Resources.ic_edit_black_36dp.Size);
            }
            finally
            {
                // Culture is shared static state, so it is reset even when the assertion fails.
                Resources.Culture = null;
            }
        }
    }
}
