/*
 * Checks the Strings resource accessors: each public static string property returns non-empty
 * text, the ResourceManager returns null for unknown names, and an untranslated culture falls back
 * to the neutral texts.
 */
using System.Globalization;
using System.Reflection;
using Bootstrapper.Properties;
using Xunit;

namespace Bootstrapper.Tests {
    public class StringsTests {

        [Fact]
        public void EveryPropertyReadsItsTextAndFormats() {
            // Reflection finds every string property, so a newly added resource is checked without
            // changing this test.
            foreach (PropertyInfo property in typeof(Strings).GetProperties(BindingFlags.Public | BindingFlags.Static)) {
                if (property.PropertyType == typeof(string)) {
                    Assert.False(string.IsNullOrEmpty((string)property.GetValue(null)), property.Name);
                }
            }
            Assert.Equal("By clicking Install, you agree to the Terms of service",
                string.Format(Strings.ByClicking, Strings.Install, Strings.TermsOfService));
        }

        [Fact]
        public void ResourceManagerLooksUpByName() {
            Assert.Equal("Cancel", Strings.ResourceManager.GetString("Cancel"));
            Assert.Null(Strings.ResourceManager.GetString("NoSuchText"));
        }

        [Fact]
        public void CultureWithNoTranslationFallsBackToNeutralTexts() {
            try {
                Strings.Culture = new CultureInfo("fr-FR");
                Assert.Equal("Install location", Strings.InstallLocation);
                Assert.Equal("Sorry, but the installation cannot continue.\n\nReason: ", Strings.OperationFailed);
            }
            finally {
                // Culture is static shared state, so resetting it to null in finally keeps later
                // tests on the neutral texts even when an assertion fails.
                Strings.Culture = null;
            }
        }
    }
}
