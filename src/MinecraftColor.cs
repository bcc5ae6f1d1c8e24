/*
 * Holds one Minecraft color entry: its code, display name, hex string and matching Color. All four
 * are set once in the constructor and are read-only after that.
 */
using System.Drawing;

namespace ColorPickerPro
{
    public class MinecraftColor
    {
        public MinecraftColor(string code, string name, string hex, Color color)
        {
            Code = code;
            Name = name;
            Hex = hex;
            Color = color;
        }

        public string Code { get; }
        public string Name { get; }
        public string Hex { get; }
        public Color Color { get; }
    }
}
