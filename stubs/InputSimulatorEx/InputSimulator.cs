// Stand-in for the InputSimulatorEx package, which no registry here serves. The package injects
// input into the desktop's focused window; under Mono this stand-in does that work inside the
// program: text goes into the focused text box of the active window, keys go through SendKeys.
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
        /// <summary>
        /// Types the text into the focused text box as typing would: it replaces the selection and
        /// leaves the caret after it.
        /// </summary>
        public void TextEntry(string text)
        {
            Control focused = Form.ActiveForm;
            while (focused is ContainerControl container && container.ActiveControl != null)
            {
                focused = container.ActiveControl;
            }
            if (focused is TextBoxBase box)
            {
                box.SelectedText = text;
            }
        }

        public void KeyPress(VirtualKeyCode key)
        {
            // SendKeys has no key code of its own for a lone Shift or for Print Screen.
            switch (key)
            {
                case VirtualKeyCode.SHIFT:
                    SendKeys.Send("+()");
                    break;
                case VirtualKeyCode.PRINT:
                    SendKeys.Send("{PRTSC}");
                    break;
                default:
                    SendKeys.Send("{" + key + "}");
                    break;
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
        F1,
        F2,
        F3,
        F4,
        F5,
        F6,
        F7,
        F8,
    }
}
