using System;
using System.Drawing;

namespace TelreLin.Utilities.ColorUtilities
{
    /// <summary>
    /// Contains the RGB values of a color, and provides utility methods to create colors from the HSL color space.
    /// In addition it is offering implicit conversion to the System.Drawing.Color framework class, and explicit conversion back
    /// from System.Drawing.Color.
    /// </summary>
    public class ColorRGB
    {
        public byte R;
        public byte G;
        public byte B;
        public byte A;


        #region Constructors
        
        /// <summary>
        /// Default constructor, creates an opaque white color.
        /// </summary>
        public ColorRGB()
        {
            R = 255;
            G = 255;
            B = 255;
            A = 255;
        }

        
        /// <summary>
        /// Creates a new instance with the specified System.Drawing.Color.
        /// </summary>
        /// <param name="value"></param>
        public ColorRGB(System.Drawing.Color value)
        {
            R = value.R;
            G = value.G;
            B = value.B;
            A = value.A;
        }
        #endregion

        #region Conversions
        /// <summary>
        /// Converts a ColorRGB descriptor type into the more bulky system Drawing.Color structure.
        /// </summary>
        /// <param name="rgb"></param>
        /// <returns></returns>
        public static implicit operator Color(ColorRGB rgb)
        {
            return System.Drawing.Color.FromArgb(rgb.A, rgb.R, rgb.G, rgb.B);
        }

        /// <summary>
        /// Explicit only for symmetry of naming; the conversion loses nothing because all four
        /// channels are copied.
        /// </summary>
        public static explicit operator ColorRGB(Color c)
        {
            return new ColorRGB(c);
        }

        #endregion

        #region HSB

        /// <summary>
        /// Creates a ColorRGB from the HSL color space values.
        /// </summary>
        /// <param name="H">The hue as a value in [0,1] corresponding to an angle of [0,360].</param>
        /// <param name="S">The saturation with a value in [0,1].</param>
        /// <param name="L">The lightness with a value in [0,1].</param>
        /// <returns></returns>
        public static ColorRGB FromHSL(double H, double S, double L)
        {
            return FromHSLA(H, S, L, 1);
        }

        public static ColorRGB FromHSLA(double H, double S, double L, double A)
        {
            // Only values above 1 are clamped; a negative alpha reaches Convert.ToByte and throws
            // OverflowException.
            if (A > 1) A = 1;

            double r, g, b;
            r = L; g = L; b = L; // default to gray
            double v;

            // v is the larger of the RGB components in [0,1], m the smaller; for L = 0.5, S = 1
            // this gives v = 1 and m = 0, a fully saturated colour.
            v = (L <= 0.5) ? (L * (1.0 + S)) : (L + S - L * S);
            // When v is zero the lightness is zero, so the gray default of black is kept and the
            // division by v below is avoided.
            if (v > 0)
            {
                double m;
                double sv;
                int sextant;
                double fract, vsf, mid1, mid2;

                m = L + L - v;
                sv = (v - m) / v;
                // Hue is scaled to [0,6) so its integer part selects one of six sextants of the
                // colour wheel and the fraction places it within that sextant. A hue of exactly 1
                // is the same angle as 0.
                H = H % 1.0 * 6.0;
                sextant = (int)H;
                fract = H - sextant;
                // vsf is the part of the spread v - m that the hue fraction covers; mid1 rises
                // from m and mid2 falls from v across the sextant.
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
            // Convert.ToByte rounds to the nearest integer, so 0.5 * 255 = 127.5 becomes 128 (ties
            // go to even). Values outside [0,1] throw instead of being clamped.
            return new ColorRGB()
            {
                R = Convert.ToByte(r * 255.0f),
                G = Convert.ToByte(g * 255.0f),
                B = Convert.ToByte(b * 255.0f),
                A = Convert.ToByte(A * 255.0f)
            };
        }

        /// <summary>
        /// Hue property.
        /// </summary>
        public float H { get { return ((Color)this).GetHue() / 360.0F; } }

        /// <summary>
        /// Saturation property.
        /// </summary>
        public float S { get { return ((Color)this).GetSaturation(); } }

        /// <summary>
        /// Lightness/brightness property.
        /// </summary>
        public float L { get { return ((Color)this).GetBrightness(); } }
        #endregion
    }


}
