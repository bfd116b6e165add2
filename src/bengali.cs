/*
 * Holds static read-only lookup tables that map a single Keys value, or an ordered tuple of two to
 * six nullable Keys values, to a string. Being static readonly, each table can only be assigned in
 * a static initializer or constructor.
 */
using System.Collections.Generic;
using System.Data.Common;
using System.Text.Json;
using System.Timers;
using System.Windows.Forms;

namespace BrareVex
{
    partial class Bengali
    {
        public static readonly Dictionary<Keys, string> OneKey;

        public static readonly Dictionary<Keys, string> Lowers;

        public static readonly Dictionary<Keys, string> Caps;

        /// <summary>
        /// Tuple keys compare element by element, so (A, B) and (B, A) are separate entries, and a
        /// null slot matches only null.
        /// </summary>
        public static readonly Dictionary<(Keys?, Keys?), string> TwoKeys;

        public static readonly Dictionary<(Keys?, Keys?), string> TwoCapKeys;

        public static readonly Dictionary<(Keys?, Keys?), string> TwoLowerKeys;

        public static readonly Dictionary<(Keys?, Keys?, Keys?), string> ThreeKeys;

        public static readonly Dictionary<(Keys?, Keys?, Keys?, Keys?), string> FourKeys;

        public static readonly Dictionary<(Keys?, Keys?, Keys?, Keys?, Keys?), string> FiveKeys;

        public static readonly Dictionary<(Keys?, Keys?, Keys?, Keys?, Keys?, Keys?), string> SixKeys;

        /// <summary>
        /// Has the same three-key tuple shape as ThreeKeys, so one key tuple can be looked up in
        /// either table.
        /// </summary>
        public static readonly Dictionary<(Keys?, Keys?, Keys?), string> KeyMapBengali;

        public static readonly Dictionary<(Keys?, Keys?, Keys?, Keys?), string> KeyMapBengali4;
    }
}
