/*
 * Reads every public static string property of Resources by reflection and fails, naming the
 * property, if any is null or empty. The assembly attribute below turns off parallel test runs for
 * the whole test assembly, which the dialog tests rely on since they share Application.OpenForms.
 */
using System.Reflection;
using DraveVan.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DraveVan.Tests {
    public class ResourcesTests {
        [Fact]
        public void EveryTextIsEmbedded() {
            foreach (PropertyInfo property in typeof(Resources).GetProperties(BindingFlags.Public | BindingFlags.Static)) {
                if (property.PropertyType == typeof(string)) {
                    Assert.False(string.IsNullOrEmpty((string)property.GetValue(null)), property.Name);
                }
            }
        }
    }
}
