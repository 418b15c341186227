/*
 * Checks that EnumeratedRadioButton's Value reads as an empty string before any item is chosen and
 * that the last value set is the one read back.
 */
using CALSARIXCustomControls;
using Xunit;

namespace CALSARIX.Tests
{
    public class ControlsTests
    {
        [Fact]
        public void EnumeratedRadioButtonValueIsEmptyUntilSetAndSetTwiceReadsBackTheSecond()
        {
            EnumeratedRadioButton radio = new EnumeratedRadioButton();
            radio.Items.Add("1");
            radio.Items.Add("2");
            Assert.Equal("", radio.Value);
            radio.Value = "1";
            radio.Value = "2";
            Assert.Equal("2", radio.Value);
        }
    }
}
