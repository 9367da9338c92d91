/*
 * ResourceManager subclass that passes its base name and assembly straight through and adds
 * nothing.
 */
using System.Reflection;
using System.Resources;

namespace DraveVan.Properties {
    public class CustomResourceManager : ResourceManager {
        public CustomResourceManager(string baseName, Assembly assembly) : base(baseName, assembly) {
        }
    }
}
