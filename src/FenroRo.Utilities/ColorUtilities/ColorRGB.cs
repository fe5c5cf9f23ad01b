/*
 * Holds an 8-bit RGBA colour that converts to and from System.Drawing.Color and can be built from
 * hue, saturation and lightness given in 0..1. The H, S and L properties convert back through
 * Color's GetHue, GetSaturation and GetBrightness, with hue scaled from degrees to 0..1.
 */
using System;
using System.Drawing;
using System.Windows.Media;
using Color = System.Drawing.Color;

namespace FenroRo.Utilities.ColorUtilities
{
    public class ColorRGB
    {
        public byte R;
        public byte G;
        public byte B;
        public byte A;


        /// <summary>
        /// Defaults to opaque white.
        /// </summary>
        public ColorRGB()
        {
            R = 255;
            G = 255;
            B = 255;
            A = 255;
        }

        public ColorRGB(Color value)
        {
            R = value.R;
            G = value.G;
            B = value.B;
            A = value.A;
        }


        /// <summary>
        /// Implicit so the HSL properties and callers can use Color members directly; the reverse
        /// cast is explicit.
        /// </summary>
        public static implicit operator Color(ColorRGB rgb)
        {
            return Color.FromArgb(rgb.A, rgb.R, rgb.G, rgb.B);
        }

        public static explicit operator ColorRGB(Color c)
        {
            return new ColorRGB(c);
        }
        public static ColorRGB FromHSL(double H, double S, double L)
        {
            return FromHSLA(H, S, L, 1.0);
        }

        /// <summary>
        /// Inputs are expected in 0..1. Alpha above 1 is clamped to 1, while any channel landing
        /// outside 0..255 after scaling makes Convert.ToByte throw OverflowException.
        /// </summary>
        public static ColorRGB FromHSLA(double H, double S, double L, double A)
        {
            if (A > 1f)
            {
                A = 1;
            }


            double r = L;   // default to gray
            double g = L;
            double b = L;
            double v;
            double m;
            double sv;
            int sextant;
            double fract, vsf, mid1, mid2;

            // v is the largest channel and m the smallest. With S 0, v and m both equal L and
            // every case is gray. L 0 gives v 0, so the switch is skipped and the result is black.
            v = (L <= 0.5) ? (L * (1.0 + S)) : (L + S - (L * S));

            if (v > 0)
            {
                m = L + L - v;
                sv = (v - m) / v;
                // Hue is scaled to 0..6; its integer part picks the sextant and fract is the
                // position inside it. For H 0.5, S 1, L 0.5: v 1, m 0, sextant 3, fract 0, giving
                // r 0, g 1, b 1.
                H = H % 1.0 * 6.0;
                sextant = (int)H;
                fract = H - sextant;
                vsf = v * sv * fract;
                mid1 = m + vsf;
                mid2 = v - vsf;

                switch (sextant)
                {
                    case 0:
                        r = v;
                        g = mid1;
                        b = m;
                        break;

                    case 1:
                        r = mid2;
                        g = v;
                        b = m;
                        break;

                    case 2:
                        r = m;
                        g = v;
                        b = mid1;
                        break;

                    case 3:
                        r = m;
                        g = mid2;
                        b = v;
                        break;

                    case 4:
                        r = mid1;
                        g = m;
                        b = v;
                        break;

                    case 5:
                        r = v;
                        g = m;
                        b = mid2;
                        break;
                }
            }

            // Convert.ToByte rounds to the nearest integer, so 0.5 × 255 = 127.5 becomes 128.
            return new ColorRGB
            {
                R = Convert.ToByte(r * 255.0f),
                G = Convert.ToByte(g * 255.0f),
                B = Convert.ToByte(b * 255.0f),
                A = Convert.ToByte(A * 255.0f)
            };
        }

        /// <summary>
        /// Gets the hue-saturation-lightness (HSL) hue value.
        /// </summary>
        public float H => ((Color)this).GetHue() / 360f;

        /// <summary>
        /// Gets the hue-saturation-lightness (HSL) saturation value.
        /// </summary>
        public float S => ((Color)this).GetSaturation();

        /// <summary>
        /// Gets the hue-saturation-lightness (HSL) lightness value.
        /// </summary>
        public float L => ((Color)this).GetBrightness();
    }
}
