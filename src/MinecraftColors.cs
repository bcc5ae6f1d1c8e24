/*
 * Maps any RGB color to the closest of sixteen fixed Minecraft chat colors and builds a formatted
 * string from it. FindNearest scans the private table linearly, and ToMinecraftString calls it to
 * prefix text with the winning code.
 */
using System.Drawing;
using System.Collections.Generic;

namespace ColorPickerPro
{
    public static class MinecraftColors
    {
        /// <summary>
        /// The hex string and the Color in each entry hold the same values. List order matters
        /// because ties go to the earlier entry.
        /// </summary>
        private static readonly List<MinecraftColor> Colors = new List<MinecraftColor>()
        {
            new MinecraftColor("0", "Black", "#000000", Color.FromArgb(0, 0, 0)),
            new MinecraftColor("1", "Dark Blue", "#0000AA", Color.FromArgb(0, 0, 170)),
            new MinecraftColor("2", "Dark Green", "#00AA00", Color.FromArgb(0, 170, 0)),
            new MinecraftColor("3", "Dark Aqua", "#00AAAA", Color.FromArgb(0, 170, 170)),
            new MinecraftColor("4", "Dark Red", "#AA0000", Color.FromArgb(170, 0, 0)),
            new MinecraftColor("5", "Dark Purple", "#AA00AA", Color.FromArgb(170, 0, 170)),
            new MinecraftColor("6", "Gold", "#FFAA00", Color.FromArgb(255, 170, 0)),
            new MinecraftColor("7", "Gray", "#AAAAAA", Color.FromArgb(170, 170, 170)),
            new MinecraftColor("8", "Dark Gray", "#555555", Color.FromArgb(85, 85, 85)),
            new MinecraftColor("9", "Blue", "#5555FF", Color.FromArgb(85, 85, 255)),
            new MinecraftColor("a", "Green", "#55FF55", Color.FromArgb(85, 255, 85)),
            new MinecraftColor("b", "Aqua", "#55FFFF", Color.FromArgb(85, 255, 255)),
            new MinecraftColor("c", "Red", "#FF5555", Color.FromArgb(255, 85, 85)),
            new MinecraftColor("d", "Light Purple", "#FF55FF", Color.FromArgb(255, 85, 255)),
            new MinecraftColor("e", "Yellow", "#FFFF55", Color.FromArgb(255, 255, 85)),
            new MinecraftColor("f", "White", "#FFFFFF", Color.FromArgb(255, 255, 255))
        };

        public static MinecraftColor FindNearest(Color c)
        {
            MinecraftColor nearest = Colors[0];
            // Starting at MaxValue means the first entry's distance, at most 195075, always
            // replaces it.
            double min = double.MaxValue;

            foreach (var mc in Colors)
            {
                // Only R, G and B are compared, so the alpha value of c has no effect on the
                // match.
                double dr = mc.Color.R - c.R;
                double dg = mc.Color.G - c.G;
                double db = mc.Color.B - c.B;

                // Squared Euclidean distance in RGB; the square root is skipped because it keeps
                // the ordering. Example: pure red (255,0,0) is 7225 from Dark Red (170,0,0) and
                // 14450 from Red (255,85,85), so Dark Red wins.
                double d = dr * dr + dg * dg + db * db;
                // Strict less-than keeps the earlier table entry when two distances are equal.
                if (d < min)
                {
                    min = d;
                    nearest = mc;
                }
            }

            return nearest;
        }

        public static string ToMinecraftString(Color c, string text = "Your text")
        {
            MinecraftColor mc = FindNearest(c);
            // For example, pure red with the default text yields "§4Your text", because Dark Red
            // is nearest.
            return $"§{mc.Code}{text}";
        }
    }
}
