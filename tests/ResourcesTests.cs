/*
 * Checks the Resources class in three ways: each public static string property equals the
 * ResourceManager lookup of the key with the property's name under the current Culture, an unknown
 * key gives null, and with fr-FR set SID_NO_SIGNAL still reads "No Signal".
 */
using System.Globalization;
using System.Reflection;
using Tizen.Tv.App.CoBA.Text.LiveTV;
using Xunit;

namespace LiveTV.Tests
{
    // All cases stay in one class: Resources.Culture is static, and xunit runs one class's cases one after another.
    public class ResourcesTests
    {
        [Fact]
        public void EveryPropertyReadsItsOwnKeyFromTheTable()
        {
            var properties = typeof(Resources).GetProperties(BindingFlags.Public | BindingFlags.Static);
            foreach (var property in properties)
            {
                // Non-string properties, such as ResourceManager and Culture, are skipped.
                if (property.PropertyType != typeof(string)) continue;
                var text = (string)property.GetValue(null)!;
                Assert.False(string.IsNullOrEmpty(text), property.Name);
                // Comparing with GetString under the same Culture ties each property to the key of
                // its own name.
                Assert.Equal(Resources.ResourceManager.GetString(property.Name, Resources.Culture), text);
            }
            Assert.Equal("OK", Resources.COM_SID_OK);
            Assert.Equal("Cable", Resources.SID_CABLE);
            Assert.Equal("Are you sure you want to remove this channel?", Resources.TV_SID_MIX_SURE_WANT_TO_REMOVE_CHANNEL);
        }

        [Fact]
        public void ResourceManagerFindsKnownKeysAndGivesNullForUnknownOnes()
        {
            Assert.Equal("Air", Resources.ResourceManager.GetString("SID_AIR", Resources.Culture));
            Assert.Null(Resources.ResourceManager.GetString("SID_NO_SUCH_KEY", Resources.Culture));
        }

        [Fact]
        public void CultureWithoutItsOwnTableFallsBackToTheNeutralTable()
        {
            Resources.Culture = new CultureInfo("fr-FR");
            try
            {
                Assert.Equal("No Signal", Resources.SID_NO_SIGNAL);
            }
            finally
            {
                // Resetting in finally keeps a failed assertion from leaving fr-FR set for the
                // other cases.
                Resources.Culture = null;
            }
        }
    }
}
