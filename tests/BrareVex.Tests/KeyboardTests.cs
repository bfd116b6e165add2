using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace BrareVex.Tests
{
    public class KeyboardTests : UiTest
    {
        private static OnscreenKeyboard OpenKeyboard()
        {
            // The keyboard is opened through the main window's button, as a user would open it.
            Click(Start(), "btnKeyboard");
            return Window<OnscreenKeyboard>();
        }

        private static void AssertLanguage(int language, string radio, string colour, int width, int height)
        {
            Startup startup = Window<Startup>();
            Control logo = startup.Controls["picLogo"];
            Assert.Equal(language, Startup.LANGUAGE);
            Assert.True(((RadioButton)startup.Controls[radio]).Checked);
            Assert.Equal(ColorTranslator.FromHtml(colour).ToArgb(), logo.BackColor.ToArgb());
            Assert.Equal(new Size(width, height), logo.Size);
        }

        [Fact]
        public void StartsInBengali_AndItsLanguageMovesTheMainWindowsAlong()
        {
            OnscreenKeyboard keyboard = OpenKeyboard();
            Assert.Equal("ক", Label(keyboard, "btnJ"));
            // The main window starts in English, so opening the keyboard is what moves it to
            // Bengali.
            AssertLanguage(2, "rdoBengali", "#fff", 29, 30);
            Click(keyboard, "rdoArabic");
            Assert.Equal("ت", Label(keyboard, "btnJ"));
            AssertLanguage(3, "rdoArabic", "#fff", 29, 30);
            Click(keyboard, "rdoEnglish");
            Assert.Equal("j", Label(keyboard, "btnJ"));
            AssertLanguage(1, "rdoEnglish", "#758ff2", 30, 31);
        }

        [Fact]
        public void ShiftFnAndCapsRelabelTheKeys()
        {
            OnscreenKeyboard keyboard = OpenKeyboard();
            Click(keyboard, "rdoEnglish");
            Click(keyboard, "btnShiftLeft");
            Assert.Equal(new[] { "A", "!", "<" }, new[] { Label(keyboard, "btnA"), Label(keyboard, "btnOne"), Label(keyboard, "btnComa") });
            // Either Shift key toggles the same state, so the right one undoes the left.
            Click(keyboard, "btnShiftRight");
            Assert.Equal(new[] { "a", "1", "," }, new[] { Label(keyboard, "btnA"), Label(keyboard, "btnOne"), Label(keyboard, "btnComa") });
            Click(keyboard, "btnFn");
            Assert.Equal(new[] { "F1", "F12" }, new[] { Label(keyboard, "btnOne"), Label(keyboard, "btnEqual") });
            Click(keyboard, "btnFn");
            Assert.Equal(new[] { "1", "=" }, new[] { Label(keyboard, "btnOne"), Label(keyboard, "btnEqual") });
            Click(keyboard, "btnCaps");
            // Caps changes letters and the semicolon key, but not the number keys.
            Assert.Equal(new[] { "A", ":", "1" }, new[] { Label(keyboard, "btnA"), Label(keyboard, "btnSemicolon"), Label(keyboard, "btnOne") });
            Click(keyboard, "btnCaps");
            Assert.Equal("a", Label(keyboard, "btnA"));
            // Caps lock leaves the Bengali layout alone.
            Click(keyboard, "rdoBengali");
            Click(keyboard, "btnCaps");
            Assert.Equal("র্", Label(keyboard, "btnA"));
        }

        [Fact]
        public void ArabicAndBengaliLabelsTypeTheirOwnCharacters()
        {
            OnscreenKeyboard keyboard = OpenKeyboard();
            Click(keyboard, "rdoArabic");
            Assert.Equal("ض", Label(keyboard, "btnQ"));
            Assert.Equal("و", Label(keyboard, "btnComa"));
            Click(keyboard, "btnShiftLeft");
            Assert.Equal("|", Label(keyboard, "btnBackSlash"));
            // Bengali shows what English shows on the keys that type their labels.
            Click(keyboard, "rdoBengali");
            Assert.Equal(new[] { "~", "<", ">", "?", "|", "{", "}" }, new[] { Label(keyboard, "btnBackquote"), Label(keyboard, "btnComa"), Label(keyboard, "btnFullstop"),
                Label(keyboard, "btnForwardSlash"), Label(keyboard, "btnBackSlash"), Label(keyboard, "btnOpenSquareBracket"), Label(keyboard, "btnCloseSquareBracket") });
            // Shift gives the plain English symbols, the reverse of what English does.
            Click(keyboard, "btnShiftLeft");
            Assert.Equal(new[] { "`", ",", ".", "/", "\\", "[", "]" }, new[] { Label(keyboard, "btnBackquote"), Label(keyboard, "btnComa"), Label(keyboard, "btnFullstop"),
                Label(keyboard, "btnForwardSlash"), Label(keyboard, "btnBackSlash"), Label(keyboard, "btnOpenSquareBracket"), Label(keyboard, "btnCloseSquareBracket") });
        }

        [Fact]
        public void SpecialLettersKeyOpensThePanelOfTheLanguage_AndClosingItShowsTheKeyboard()
        {
            OnscreenKeyboard keyboard = OpenKeyboard();
            Click(keyboard, "btnSpecialLetters");
            Assert.False(keyboard.Visible);
            Window<BengaliSpecialLetters>().Close();
            // Pump runs the queued window messages so the panel's closing reaches the keyboard.
            Pump();
            Assert.True(keyboard.Visible);
            Click(keyboard, "rdoArabic");
            Click(keyboard, "btnSpecialLetters");
            Assert.False(keyboard.Visible);
            Window<ArabicSpecialLetters>().Close();
            Pump();
            Assert.True(keyboard.Visible);
            // English has no panel.
            Click(keyboard, "rdoEnglish");
            Click(keyboard, "btnSpecialLetters");
            Assert.True(keyboard.Visible);
            // No special-letters window of any kind was opened.
            Assert.Null(Window<SpecialLetters>());
        }

        [Fact]
        public void ClicksTypeIntoTheFocusedBoxOfTheFeedbackForm()
        {
            Startup startup = Start();
            Click(startup, "btnKeyboard");
            Click(startup, "btnFeedback");
            OnscreenKeyboard keyboard = Window<OnscreenKeyboard>();
            Rate rate = Window<Rate>();
            TextBox name = (TextBox)rate.Controls["txtName"];
            // Typing goes to the focused box of the active form, and Pump lets the focus settle.
            rate.Activate();
            name.Focus();
            Pump();
            // Arabic and Bengali letter and number keys type their labels; Arabic's shifted 7 shows "&&".
            // Win leaves the keys after it plain.
            foreach (string key in new[] { "rdoEnglish", "btnWin", "btnH", "btnI", "btnShiftLeft", "btnA", "btnShiftLeft", "btnCaps", "btnB", "btnEqual", "btnCaps",
                "btnFn", "btnOne", "btnFn", "btnC", "rdoArabic", "btnComa", "btnQ", "btnOne", "btnShiftLeft", "btnSeven", "btnShiftLeft",
                "rdoBengali", "btnJ", "btnF", "btnOne", "btnSpecialLetters" })
            {
                Click(keyboard, key);
            }
            Click(Window<BengaliSpecialLetters>().Controls[0]);
            Window<BengaliSpecialLetters>().Close();
            Pump();
            // Shift A gives "A", caps B gives "B", and Fn then One gives F1, which adds no text.
            // Arabic gives "وض١&" and Bengali gives "কা১", and the panel's first letter adds "আ".
            Assert.Equal("hiAB=cوض١&কা১আ", name.Text);
            Click(keyboard, "btnLeft");
            Click(keyboard, "btnLeft");
            Click(keyboard, "btnDel");
            // Two Lefts leave the caret before "১". Del removes "১" and Backspace removes "া".
            Click(keyboard, "btnBackspace");
            Assert.Equal("hiAB=cوض١&কআ", name.Text);
        }
    }
}
