/*
 * Tests two extension helpers: GetColumnNames returns a DataTable's column names in column order,
 * and GetDisplayName maps an enum member through its Description key to the Localizer's text for
 * that key. The localization test points the static Localizer at a temporary language file and
 * afterwards puts back the earlier directory and language.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using Bravevia.NcEditor.Localization;
using NcCam.Infrastructure;
using Xunit;

namespace NcCamInfrastructure.Tests
{
    public class ExtensionTests
    {
        private enum Sample
        {
            [Description("Sample.Cut")]
            Cut,
            Mark,
        }

        [Fact]
        public void GetColumnNamesKeepsTheTablesColumnOrder()
        {
            var table = new DataTable();
            // A table with no columns yields an empty sequence, not null.
            Assert.Empty(table.GetColumnNames());

            table.Columns.Add("Name");
            table.Columns.Add("Count", typeof(int));
            table.Columns.Add("Length", typeof(double));
            Assert.Equal(new[] { "Name", "Count", "Length" }, table.GetColumnNames());
        }

        [Fact]
        public void GetDisplayNameLocalizesTheDescriptionKey()
        {
            // Without a Description the name is empty; without a text for the key it is the member name.
            Assert.Equal(string.Empty, Sample.Mark.GetDisplayName());
            Assert.Equal("Cut", Sample.Cut.GetDisplayName());

            // Localizer state is static, so it is saved here and restored in the finally block for
            // the tests that run later.
            string savedDir = Localizer.LanguageDirectory, savedLang = Localizer.Lang;
            string dir = Path.Combine(Path.GetTempPath(), "nccam-lang-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                // A language file holds key=text lines; this key matches the Description on
                // Sample.Cut.
                File.WriteAllText(Path.Combine(dir, "en-US.lang"), "Sample.Cut=Cutting\n");
                Localizer.LanguageDirectory = dir;
                Localizer.InitializeByLang("en-US");
                Assert.Equal("Cutting", Sample.Cut.GetDisplayName());
            }
            finally
            {
                Localizer.LanguageDirectory = savedDir;
                Localizer.InitializeByLang(savedLang);
                Directory.Delete(dir, true);
            }
        }
    }
}
