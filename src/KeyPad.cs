using System.Windows.Forms;

namespace BrareVex
{
    /// <summary>
    /// Numeric keypad that sends its keys in SendKeys syntax, as the keyboard's keypad-style
    /// handlers do.
    /// </summary>
    public class KeyPad : KeyPanel
    {
        public KeyPad() : base("KeyPad", 4,
            new[] { "7", "8", "9", "/", "4", "5", "6", "*", "1", "2", "3", "-", "0", ".", "Del", "+", "Enter" },
            new[] { "7", "8", "9", "{DIVIDE}", "4", "5", "6", "{MULTIPLY}", "1", "2", "3", "{SUBTRACT}", "0", ".", "{DEL}", "{ADD}", "~" },
            SendKeys.Send)
        {
        }
    }
}
