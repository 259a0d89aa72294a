/*
 * Checks the ForEach, ForSpecification and IndexOf extension methods on plain arrays.
 */
using System.Collections.Generic;
using Bravevia.Authentication;
using Xunit;

namespace Authentication.Tests
{
    public class EnumerableExtensionTests
    {
        [Fact]
        public void ForEachAndForSpecificationVisitItemsInOrder()
        {
            var seen = new List<int>();
            new[] { 1, 2, 3, 4 }.ForEach(seen.Add);
            new[] { 1, 2, 3, 4 }.ForSpecification(seen.Add, i => i % 2 == 0);
            // ForEach adds 1, 2, 3, 4; ForSpecification adds only the even items, 2 and 4, giving
            // 1, 2, 3, 4, 2, 4 in that order.
            Assert.Equal(new[] { 1, 2, 3, 4, 2, 4 }, seen);
        }

        [Fact]
        public void IndexOfFindsFirstMatchNullsAndMisses()
        {
            // The duplicate "b" is found at its first position, 1.
            Assert.Equal(1, new[] { "a", "b", "b" }.IndexOf("b"));
            // A null item can be searched for and is found at 2.
            Assert.Equal(2, new[] { "a", "b", null }.IndexOf(null));
            Assert.Equal(-1, new[] { "a" }.IndexOf("z"));
            Assert.Equal(-1, new string[0].IndexOf("a"));
        }
    }
}
