/*
 * xUnit tests for MinecraftColors: pure red maps to Dark Red, formatting prefixes the section sign
 * and code with "Your text" as the default, and a tie keeps the earlier entry.
 */
using System.Drawing;
using Xunit;

namespace ColorPickerPro
{
    public class MinecraftColorsTests
    {
        [Fact]
        public void FindNearestGivesDarkRedForPureRed()
        {
            Assert.Equal("Dark Red", MinecraftColors.FindNearest(Color.FromArgb(255, 0, 0)).Name);
        }

        [Fact]
        public void ToMinecraftStringPrefixesTheCode()
        {
            // Dark Red's code is 4, so both overloads start with "§4".
            Assert.Equal("§4Hello", MinecraftColors.ToMinecraftString(Color.FromArgb(255, 0, 0), "Hello"));
            Assert.Equal("§4Your text", MinecraftColors.ToMinecraftString(Color.FromArgb(255, 0, 0)));
        }

        [Fact]
        public void FindNearestKeepsTheEarlierEntryOnATie()
        {
            // (0,0,85) is 7225 from both Black and Dark Blue.
            Assert.Equal("0", MinecraftColors.FindNearest(Color.FromArgb(0, 0, 85)).Code);
        }
    }
}
