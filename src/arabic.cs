using System.Collections.Generic;
using System.Windows.Forms;

namespace BrareVex
{
    /// <summary>
    /// Static lookup tables for the Arabic layout, keyed by the Windows Forms Keys value of the
    /// physical key. Only the key code is used, so modifier bits must be stripped before lookup.
    /// </summary>
    internal class Arabic
    {
        /// <summary>
        /// Keys absent from this table have no Arabic mapping. A value may hold more than one
        /// character, as B yields a two-letter lam-alef, so callers must insert the whole string.
        /// </summary>
        public static readonly Dictionary<Keys, string> NormalKeys = new()
        {
            { Keys.Oemtilde, "ذ" },
            { Keys.D0, "٠" },
            { Keys.D1, "١" },
            { Keys.D2, "٢" },
            { Keys.D3, "٣" },
            { Keys.D4, "٤" },
            { Keys.D5, "٥" },
            { Keys.D6, "٦" },
            { Keys.D7, "٧" },
            { Keys.D8, "٨" },
            { Keys.D9, "٩" },
            { Keys.OemMinus, "-" },
            { Keys.Oemplus, "=" },
            { Keys.Q, "ض" },
            { Keys.W, "ص" },
            { Keys.E, "ث" },
            { Keys.R, "ق" },
            { Keys.T, "ف" },
            { Keys.Y, "غ" },
            { Keys.U, "ع" },
            { Keys.I, "ه" },
            { Keys.O, "خ" },
            { Keys.P, "ح" },
            { Keys.OemOpenBrackets, "ج" },
            { Keys.OemCloseBrackets, "د" },
            { Keys.A, "ش" },
            { Keys.S, "س" },
            { Keys.D, "ي" },
            { Keys.F, "ب" },
            { Keys.G, "ل" },
            { Keys.H, "ا" },
            { Keys.J, "ت" },
            { Keys.K, "ن" },
            { Keys.L, "م" },
            { Keys.Oem1, "ك" },
            { Keys.Oem7, "ط" },
            { Keys.Oem5, @"\" },
            { Keys.Z, "ئ" },
            { Keys.X, "ء" },
            { Keys.C, "ؤ" },
            { Keys.V, "ر" },
            { Keys.B, "لا" },
            { Keys.N, "ى" },
            { Keys.M, "ة" },
            { Keys.Oemcomma, "و" },
            { Keys.OemPeriod, "ز" },
            { Keys.OemQuestion, "ظ" },
        };

        /// <summary>
        /// Holds the same set of keys as NormalKeys, so a key found in one is found in the other.
        /// Several values are lone combining diacritics that attach to the preceding character.
        /// </summary>
        public static readonly Dictionary<Keys, string> ShiftKeys = new()
        {
            { Keys.Oemtilde, "ّ" },
            { Keys.D0, ")" },
            { Keys.D1, "!" },
            { Keys.D2, "@" },
            { Keys.D3, "#" },
            { Keys.D4, "$" },
            { Keys.D5, "%" },
            { Keys.D6, "^" },
            { Keys.D7, "&" },
            { Keys.D8, "*" },
            { Keys.D9, "(" },
            { Keys.OemMinus, "_" },
            { Keys.Oemplus, "+" },
            { Keys.Q, "َ" },
            { Keys.W, "ً" },
            { Keys.E, "ُ" },
            { Keys.R, "ٌ" },
            { Keys.T, "لإ" },
            { Keys.Y, "إ" },
            { Keys.U, "‘" },
            { Keys.I, "÷" },
            { Keys.O, "×" },
            { Keys.P, "؛" },
            { Keys.OemOpenBrackets, "<" },
            { Keys.OemCloseBrackets, ">" },
            { Keys.A, "ِ" },
            { Keys.S, "ٍ" },
            { Keys.D, "]" },
            { Keys.F, "[" },
            { Keys.G, "لأ" },
            { Keys.H, "أ" },
            { Keys.J, "ـ" },
            { Keys.K, "،" },
            { Keys.L, "/" },
            { Keys.Oem1, ":" },
            { Keys.Oem7, "\"" },
            { Keys.Oem5, "|" },
            { Keys.Z, "~" },
            { Keys.X, "ْ" },
            { Keys.C, "}" },
            { Keys.V, "{" },
            { Keys.B, "لآ" },
            { Keys.N, "آ" },
            { Keys.M, "’" },
            { Keys.Oemcomma, "," },
            { Keys.OemPeriod, "." },
            { Keys.OemQuestion, "؟" },
        };
    }
}
