using System.Globalization;
using System.Resources;

namespace App.Dialogs
{
    /// <summary>
    /// Reads an object (an image, an icon) from a resource manager.
    /// </summary>
    internal static class ObjectLookup
    {
        internal static object GetObject(ResourceManager resourceManager, string name, CultureInfo culture)
        {
            return resourceManager.GetObject(name, culture);
        }
    }
}
