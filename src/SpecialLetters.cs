using System;

namespace BrareVex
{
    /// <summary>
    /// The letters and marks of a script that the keyboard's layout doesn't show. A click types
    /// the letter into the focused window as the keyboard's label keys do; closing the panel shows
    /// the keyboard again.
    /// </summary>
    public class SpecialLetters : KeyPanel
    {
        static InputSimulatorEx.InputSimulator sim = new InputSimulatorEx.InputSimulator();

        public SpecialLetters(OnscreenKeyboard keyboard, string title, string[] letters)
            : base(title, Math.Min(7, letters.Length), letters, letters, sim.Keyboard.TextEntry)
        {
            FormClosed += (sender, e) => keyboard.Show();
        }
    }

    /// <summary>
    /// The independent vowels, vowel signs, ৎ, ঃ and ৳ that the Bengali layout doesn't show.
    /// </summary>
    public class BengaliSpecialLetters : SpecialLetters
    {
        public BengaliSpecialLetters(OnscreenKeyboard keyboard)
            : base(keyboard, "Bengali", new[] { "আ", "ই", "ঈ", "উ", "ঊ", "ঋ", "এ", "ঐ", "ঔ", "ো", "ৌ", "ৎ", "ঃ", "৳" })
        {
        }
    }

    /// <summary>
    /// Alef wasla and the marks that the Arabic layout doesn't show: superscript alef, maddah,
    /// hamza above and below.
    /// </summary>
    public class ArabicSpecialLetters : SpecialLetters
    {
        public ArabicSpecialLetters(OnscreenKeyboard keyboard)
            : base(keyboard, "Arabic", new[] { "ٱ", "ٰ", "ٓ", "ٔ", "ٕ" })
        {
        }
    }
}
