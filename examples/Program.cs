/*
 * Parses the first argument as an HTML color, then prints the nearest Minecraft color's code, name
 * and hex, followed by the color's formatted string.
 */
using System;
using System.Drawing;

namespace ColorPickerPro
{
    public static class Program
    {
        // Usage: <#RRGGBB> [text]
        public static void Main(string[] args)
        {
            Color color = ColorTranslator.FromHtml(args[0]);
            MinecraftColor nearest = MinecraftColors.FindNearest(color);
            Console.WriteLine($"{nearest.Code} {nearest.Name} {nearest.Hex}");
            // Without a second argument, the one-argument overload supplies its own default text.
            Console.WriteLine(args.Length > 1 ? MinecraftColors.ToMinecraftString(color, args[1]) : MinecraftColors.ToMinecraftString(color));
        }
    }
}
