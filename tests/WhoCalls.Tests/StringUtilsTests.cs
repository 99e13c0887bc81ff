using WhoCalls.PortableLogic;
using Xunit;

namespace WhoCalls.Tests
{
    // The initials a caller's avatar shows when there is no photo.
    public class StringUtilsTests
    {
        /// <summary>
        /// Initials are upper case. Surrounding spaces are ignored, and digits and signs yield
        /// none.
        /// </summary>
        [Theory]
        [InlineData("John Smith", "JS")]
        [InlineData("JohnSmith", "JS")]
        [InlineData("madonna", "M")]
        [InlineData("  anna  ", "A")]
        [InlineData("+7 999", "")]
        [InlineData("", "")]
        public void MakeInitials_TakesCamelCaseOrWordStarts(string name, string initials)
        {
            Assert.Equal(initials, StringUtils.MakeInitials(name));
        }
    }
}
