// Stand-in for the InputSimulatorEx package, which no registry here serves. The package injects
// input into the desktop's focused window; under Mono this stand-in does that work inside the
// program: text goes into the focused text box of the active window. Tab, Shift and the arrows go
// through SendKeys; the keys for which Mono's SendKeys would type a stray character act on the
// focused text box here.
using System.Windows.Forms;
using InputSimulatorEx.Native;

namespace InputSimulatorEx
{
    public class InputSimulator
    {
        public KeyboardSimulator Keyboard { get; } = new KeyboardSimulator();
    }

    public class KeyboardSimulator
    {
        private static TextBoxBase FocusedBox()
        {
            Control focused = Form.ActiveForm;
            while (focused is ContainerControl container && container.ActiveControl != null)
            {
                focused = container.ActiveControl;
            }
            return focused as TextBoxBase;
        }

        /// <summary>
        /// Types the text into the focused text box as typing would: it replaces the selection and
        /// leaves the caret after it.
        /// </summary>
        public void TextEntry(string text)
        {
            TextBoxBase box = FocusedBox();
            if (box != null)
            {
                box.SelectedText = text;
            }
        }

        public void KeyPress(VirtualKeyCode key)
        {
            switch (key)
            {
                case VirtualKeyCode.SHIFT:
                    // SendKeys has no key code of its own for a lone Shift.
                    SendKeys.Send("+()");
                    break;
                case VirtualKeyCode.TAB:
                case VirtualKeyCode.LEFT:
                case VirtualKeyCode.UP:
                case VirtualKeyCode.RIGHT:
                case VirtualKeyCode.DOWN:
                    SendKeys.Send("{" + key + "}");
                    break;
                case VirtualKeyCode.DIVIDE:
                    TextEntry("/");
                    break;
                case VirtualKeyCode.DELETE:
                    // Removes the selection, or else the character after the caret.
                    TextBoxBase box = FocusedBox();
                    if (box != null && box.SelectionLength == 0 && box.SelectionStart < box.TextLength)
                    {
                        box.SelectionLength = 1;
                    }
                    TextEntry("");
                    break;
                // Insert, Print Screen, the Windows and menu keys and F1 to F12 change nothing in a
                // text box.
            }
        }
    }
}

namespace InputSimulatorEx.Native
{
    public enum VirtualKeyCode
    {
        TAB,
        SHIFT,
        LEFT,
        UP,
        RIGHT,
        DOWN,
        PRINT,
        INSERT,
        DELETE,
        DIVIDE,
        LWIN,
        APPS,
        F1,
        F2,
        F3,
        F4,
        F5,
        F6,
        F7,
        F8,
        F9,
        F10,
        F11,
        F12,
    }
}
