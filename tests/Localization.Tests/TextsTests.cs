/*
 * Checks the Texts accessors with xUnit: every public static string property must be non-empty,
 * lookup by key must match the property, French must fall back to neutral text, and a format
 * string must hold both arguments.
 */
using System.Globalization;
using System.Linq;
using System.Reflection;
using Xunit;

namespace Localization.Tests
{
    public class TextsTests
    {
        [Fact]
        public void EveryPropertyReturnsText()
        {
            // Reflection collects the names of empty string properties, so a failure lists all of
            // them at once.
            var empty = typeof(Texts)
                .GetProperties(BindingFlags.Public | BindingFlags.Static)
                .Where(p => p.PropertyType == typeof(string))
                .Where(p => string.IsNullOrEmpty((string)p.GetValue(null)))
                .Select(p => p.Name)
                .ToList();

            Assert.Empty(empty);
        }

        [Fact]
        public void LookUpByKeyMatchesPropertyAndUnknownKeyGivesNull()
        {
            Assert.Equal(Texts.CollapseAll, Texts.ResourceManager.GetString("CollapseAll"));
            Assert.Null(Texts.ResourceManager.GetString("NoSuchKey"));
        }

        [Fact]
        public void CultureWithoutTranslationFallsBackToNeutralText()
        {
            var neutral = Texts.Cancel;
            try
            {
                Texts.Culture = CultureInfo.GetCultureInfo("fr-FR");
                // Passes only while no French resource defines Cancel.
                Assert.Equal(neutral, Texts.Cancel);
            }
            finally
            {
                // Culture is static, so resetting it keeps other tests on the default culture.
                Texts.Culture = null;
            }
        }

        [Fact]
        public void FormatStringHoldsItsValues()
        {
            var text = string.Format(Texts.NameXCannotBeSameAsY, "Player", "Enemy");

            Assert.Contains("Player", text);
            Assert.Contains("Enemy", text);
        }
    }
}
