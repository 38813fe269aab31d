/*
 * Checks, by reflection over the static non-public Bitmap properties of Resources, that each icon
 * loads and matches ResourceManager, and that icons still load with Resources.Culture set to
 * fr-FR.
 */
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using PachydermGH.Properties;
using Xunit;

public class ResourcesTests
{
    static readonly PropertyInfo[] Icons = typeof(Resources)
        .GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
        .Where(p => p.PropertyType == typeof(Bitmap)).ToArray();

    [Fact]
    public void EveryIconIsReadFromTheEmbeddedResources()
    {
        // Adding or removing a Bitmap property on Resources means changing this count.
        Assert.Equal(36, Icons.Length);
        foreach (PropertyInfo icon in Icons)
        {
            Bitmap bitmap = (Bitmap)icon.GetValue(null);
            Assert.NotNull(bitmap);
            Assert.Equal(bitmap.Size, ((Bitmap)Resources.ResourceManager.GetObject(icon.Name)).Size);
        }
    }

    [Fact]
    public void CultureWithoutSatelliteFallsBackToNeutralIcons()
    {
        Resources.Culture = new CultureInfo("fr-FR");
        try
        {
            foreach (PropertyInfo icon in Icons)
                Assert.NotNull(icon.GetValue(null));
        }
        finally
        {
            // The finally block resets the shared static culture so fr-FR cannot leak into other
            // tests.
            Resources.Culture = null;
        }
    }
}
