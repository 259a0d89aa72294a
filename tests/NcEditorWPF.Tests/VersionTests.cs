/*
 * Tests ProductVersionInfo comparisons. Versions compare number by number with any "-suffix"
 * ignored, and when the shared parts tie, more parts rank higher. Equality also needs the same
 * product. Comparing two products, or a part that is not a number, throws.
 */
using System;
using System.Linq;
using NcEditorWPF.UpdataCenter;
using Xunit;

namespace NcEditorWPF.Tests
{
    public class VersionTests
    {
        private static ProductVersionInfo V(string version, string product = "CAD01020100")
        {
            return new ProductVersionInfo { productFeature = product, version = version };
        }

        [Fact]
        public void NewestVersionIsFoundPartByPart()
        {
            // The update check keeps the greatest of the published versions.
            var records = new[] { V("1.9.3"), V("1.10"), V("1.2.0-beta") };
            // Aggregate keeps the greater of each pair, so "1.10" wins because 10 > 9 as a number,
            // not as text.
            ProductVersionInfo latest = records.Aggregate((a, b) => b > a ? b : a);
            Assert.Equal("1.10", latest.version);
            Assert.True(latest > V("1.9.9"));
            Assert.True(V("1.2.0") > V("1.2"));
            Assert.True(V("1.2") < V("1.2.1-rc"));
            Assert.Equal(0, V("2.0.0-beta").CompareTo(V("2.0.0")));
        }

        [Fact]
        public void EqualityIgnoresTheSuffixButNotTheProduct()
        {
            Assert.True(V("1.2-beta") == V("1.2"));
            // "1.2.0" ranks above "1.2", so the extra zero part also breaks equality.
            Assert.False(V("1.2") == V("1.2.0"));
            Assert.False(V("1.2") == V("1.2", "other"));
            Assert.False(V("1.2") == null);
        }

        [Fact]
        public void OtherProductsOrUnreadableVersionsCannotBeCompared()
        {
            Assert.Throws<ArgumentException>(() => V("1.2") > V("1.1", "other"));
            Assert.Equal("Error Version", Assert.Throws<Exception>(() => V("1.a") > V("1.1")).Message);
        }
    }
}
