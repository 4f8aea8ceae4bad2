/*
 * Checks two parsers on their own. Urlparser.Parse splits a custom-scheme link into protocol,
 * action and query parameters. UserNameSurnameParser.StripTitles removes titles before and after a
 * full name and returns the first name and the remaining surnames as a pair.
 */
using Selnotor.Users.API.Helpers;
using UrlParsing;
using Xunit;

namespace IXNEDEX.Podepisovac.Tests
{
    public class UrlAndNameParsingTests
    {
        [Fact]
        public void SigningLinkGivesActionAndRecordAndUser()
        {
            var model = Urlparser.Parse("podepisovaci://podepsat-zaznam/?id=1201&userid=7");

            Assert.Equal("podepisovaci", model.Protocol);
            Assert.Equal("podepsat-zaznam", model.Action);
            Assert.Equal("1201", model.QueryParameters["id"]);
            Assert.Equal("7", model.QueryParameters["userid"]);
        }

        [Fact]
        public void LinkWithoutProtocolIsRefused()
        {
            // A link with no scheme part must throw ArgumentException rather than return a partly
            // filled model.
            Assert.Throws<ArgumentException>(() => Urlparser.Parse("podepsat-zaznam?id=1"));
        }

        [Fact]
        public void TitlesAreStrippedFromFullName()
        {
            // The leading title and the title after the comma are dropped, and both remaining
            // surnames stay together as the second item.
            Assert.Equal(("Jan", "Novák Svoboda"), UserNameSurnameParser.StripTitles("Ing. Jan Novák Svoboda, Ph.D."));
            // Once the title is stripped only one word is left, and the test expects that to be
            // refused.
            Assert.Throws<ArgumentException>(() => UserNameSurnameParser.StripTitles("Ing. Novák"));
        }
    }
}
