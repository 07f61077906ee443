/*
 * Holds the shared palette and three helpers: GetFont hands out cached Segoe UI fonts, while
 * StyleTabButton and ScaleIcon apply that palette and those fonts to buttons and icon images.
 * Every caller asking for the same size and style gets the same Font object.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Inteliska.Core
{
    /// <summary>The colours and fonts the forms share.</summary>
    public static class Theme
    {
        public static readonly Color Primary = Color.FromArgb(15, 118, 110);
        private static readonly Color PrimaryDark = Color.FromArgb(17, 94, 89);
        public static readonly Color PrimaryTint = Color.FromArgb(224, 242, 240);
        public static readonly Color Text = Color.FromArgb(15, 23, 42);
        public static readonly Color TextMuted = Color.FromArgb(100, 116, 139);
        public static readonly Color Surface = Color.White;
        public static readonly Color Border = Color.FromArgb(226, 232, 240);
        public static readonly Color Success = Color.FromArgb(22, 163, 74);
        public static readonly Color Info = Color.FromArgb(37, 99, 235);
        public static readonly Color Danger = Color.FromArgb(220, 38, 38);

        /// <summary>
        /// Fonts are created once per size and style and kept for the life of the process; callers
        /// share them, so disposing one would break every control using it.
        /// </summary>
        private static readonly Dictionary<string, Font> fonts = new Dictionary<string, Font>();

        public static Font GetFont(float size, FontStyle style)
        {
            // The key uses the invariant culture so 10.5 is always "10.5" and not "10,5"; 10.5
            // Bold gives "10.5|1".
            string key = size.ToString(System.Globalization.CultureInfo.InvariantCulture) + "|" + (int)style;
            // The lock lets callers on several threads use the cache without two of them filling
            // it at once.
            lock (fonts)
            {
                Font f;
                if (!fonts.TryGetValue(key, out f))
                {
                    f = new Font("Segoe UI", size, style, GraphicsUnit.Point);
                    fonts[key] = f;
                }
                return f;
            }
        }

        // A segmented tab: the active one filled with the primary colour, the others plain.
        public static void StyleTabButton(Button b, bool active)
        {
            b.FlatStyle = FlatStyle.Flat;
            b.FlatAppearance.BorderSize = 0;
            b.UseVisualStyleBackColor = false;
            b.Cursor = Cursors.Hand;
            b.Font = GetFont(10.5f, FontStyle.Bold);
            b.BackColor = active ? Primary : Surface;
            b.ForeColor = active ? Color.White : TextMuted;
            // Hover and press share one colour, so an active tab darkens and an inactive one takes
            // the light tint.
            b.FlatAppearance.MouseOverBackColor = active ? PrimaryDark : PrimaryTint;
            b.FlatAppearance.MouseDownBackColor = active ? PrimaryDark : PrimaryTint;
        }

        // Draws img into a size x size square, keeping its proportions, with padding pixels left free on each side.
        public static Image ScaleIcon(Image img, int size, int padding)
        {
            if (img == null) return null;
            // A new bitmap is returned on each call and the caller owns it; null input gives null.
            Bitmap result = new Bitmap(size, size);
            // Example: size 32 and padding 4 give box 24; a 48x24 image scales by min(0.5, 1) =
            // 0.5 to 24x12 and is drawn at (4, 10). Max(1, …) keeps the box and the drawn size at
            // least one pixel when the padding or a thin image would make them zero.
            int box = Math.Max(1, size - 2 * padding);
            float scale = Math.Min((float)box / img.Width, (float)box / img.Height);
            int w = Math.Max(1, (int)Math.Round(img.Width * scale));
            int h = Math.Max(1, (int)Math.Round(img.Height * scale));
            using (Graphics g = Graphics.FromImage(result))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.PixelOffsetMode = PixelOffsetMode.HighQuality;
                g.DrawImage(img, (size - w) / 2, (size - h) / 2, w, h);
            }
            return result;
        }
    }
}
