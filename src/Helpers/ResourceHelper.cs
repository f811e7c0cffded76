/*
 * Opens streams over resources embedded in the running assembly, naming each by prefix plus name.
 */
using System.IO;
using System.Reflection;

namespace LanmeTra.Develop.Helpers
{
    internal static class ResourceHelper
    {
        public static string ResourcePrefix { get; set; }

        public static Stream GetStream(string name)
        {
            // Only a null prefix is replaced, so a prefix set earlier is kept.
            if (ResourcePrefix == null) ResourcePrefix = "LanmeTra.Develop.Resources.";
            return Assembly.GetExecutingAssembly().GetManifestResourceStream(ResourcePrefix + name);
        }
    }
}
