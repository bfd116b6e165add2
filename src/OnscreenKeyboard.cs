/*
 * Implements a floating on-screen keyboard form in three layouts (English, Bengali, Arabic) that
 * turns button clicks into keystrokes, either as SendKeys strings or through a shared
 * InputSimulator instance. Toggle fields for shift, ctrl, alt, fn and caps hold the shared state.
 * The modifier buttons flip them, the layout methods relabel the keys from the checked language
 * radio button and the shift flag, and SendKey reads them to choose a function key, a prefixed
 * SendKeys string or the button's label. Letter and number-row keys go through SendKey, while most
 * punctuation keys type whatever label the current layout gave them. Loading the form or changing
 * language relabels the keys first, then resets fonts based on the new labels, then updates the
 * shared Startup state.
 */
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace BrareVex
{
    public class OnscreenKeyboard : Form
    {
        /// <summary>
        /// One simulator shared by every instance of the form, since it is static. It serves the
        /// paths that do not use SendKeys syntax: single virtual-key presses, and entering a
        /// button's label as text.
        /// </summary>
        static InputSimulatorEx.InputSimulator sim = new InputSimulatorEx.InputSimulator();
        /// <summary>
        /// The checked one of these three radio buttons picks the layout used by Load,
        /// btnShift_Click, btnCaps_Click, btnSpecialLetters_Click and SendKey. InitializeComponent
        /// checks rdoBengali, so Bengali is the starting layout unless a constructor checks another
        /// button.
        /// </summary>
        public RadioButton rdoEnglish;
        public RadioButton rdoBengali;
        public RadioButton rdoArabic;

        bool English = true;
        bool fn;
        int Language = 1;
        /// <summary>
        /// WinForms reads CreateParams when it creates the window handle, so a change to this
        /// getter only takes effect on a new handle.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Keeps every style the base form computed and ORs one more extended-style bit on
                // top, so no base setting is lost.
                cp.ExStyle |= 0x08000000;
                return cp;
            }
        }
        /// <summary>
        /// Leaves rdoBengali checked as InitializeComponent set it, so Load builds the Bengali
        /// layout.
        /// </summary>
        public OnscreenKeyboard()
        {
            InitializeComponent();
        }
        public OnscreenKeyboard(bool English)
        {
            InitializeComponent();
            // Only the English flag is stored here; the layout follows the radio buttons, not this
            // field.
            this.English = English;
            // With true, this raises rdoEnglish's CheckedChanged before the form loads. With false
            // nothing fires, because rdoEnglish already starts unchecked and Bengali stays the
            // default.
            rdoEnglish.Checked = English;
        }
        /// <summary>
        /// Latched modifier flags. Each click on a Ctrl, Alt or Shift button flips one, and SendKey
        /// never clears them, so a modifier applies to every later key until its button is clicked
        /// again.
        /// </summary>
        bool shift, ctrl, alt;
        /// <summary>
        /// Mouse-down position in client coordinates; OnscreenKeyboard_MouseMove measures the drag
        /// from it.
        /// </summary>
        Point lastPoint;
        /// <summary>
        /// Runs when the form loads, and btnFn_Click also calls it directly to redraw. Each branch
        /// relabels the keys, then applies a font to every control whose label the font test
        /// selects, then stores language code 1, 2 or 3 in Startup. Finally it checks the matching
        /// Startup radio button and passes a logo resource, a colour string and two numbers to
        /// Startup.ChangeLogo.
        /// </summary>
        private void OnscreenKeyboard_Load(object sender, EventArgs e)
        {
            // Bengali is tested first, then Arabic, and English is the fallback, so with no radio
            // button checked the English layout is built.
            if (rdoBengali.Checked)
            {
                DefaultBengaliLayout();
                Font style = new Font("SolaimanLipi", 16F, FontStyle.Bold);
                SetFontForAllControls(this, style);
                Startup.LANGUAGE = 2;
                Startup.rdoBengali.Checked = true;
                Startup.ChangeLogo(Properties.Resources.logo_red, "#fff", 29, 30);
            }
            else if (rdoArabic.Checked)
            {
                ArabicLayout();
                Font style = new Font("Calibri", 20F, FontStyle.Regular);
                SetFontForAllControls(this, style);
                Startup.LANGUAGE = 3;
                Startup.rdoArabic.Checked = true;
                Startup.ChangeLogo(Properties.Resources.logo_black, "#fff", 29, 30);
            }
            else
            {
                EnglishLayout();
                Font style = new Font("Times New Roman", 20F, FontStyle.Regular);
                SetFontForAllControls(this, style);
                Startup.LANGUAGE = 1;
                Startup.rdoEnglish.Checked = true;
                Startup.ChangeLogo(Properties.Resources.keyboard_logo, "#758ff2", 30, 31);
            }
        }
        private void btn1_Click(object sender, EventArgs e)
        {
            // Sends the digit straight through SendKeys, so unlike the btnOne to btnEight handlers
            // further down it ignores fn, the modifiers and the layout label.
            SendKeys.Send("1");
        }
        private void btn2_Click(object sender, EventArgs e)
        {

            SendKeys.Send("2");
        }

        private void btn3_Click(object sender, EventArgs e)
        {
            SendKeys.Send("3");
        }

        private void btnPlus_Click(object sender, EventArgs e)
        {
            // {ADD} is the SendKeys name for the keypad plus key. SendKey finds neither a
            // number-row index nor a button for it, so only a modifier prefix or a plain send can
            // apply.
            SendKey("{ADD}");
        }

        private void btnEnter_Click(object sender, EventArgs e)
        {
            // "~" is Enter in SendKeys syntax. SendKey's lookup "btn~" finds no button, so Enter
            // never types a label, even in Bengali or Arabic; with shift on it goes out as "+~".
            SendKey("~");
        }

        private void btn4_Click(object sender, EventArgs e)
        {
            // Same SendKey path as btnFour_Click: "4" is row 3 of SendKey's number row, so with fn
            // on it presses F4 instead.
            SendKey("4");
        }

        private void btn5_Click(object sender, EventArgs e)
        {
            SendKey("5");
        }

        private void btn6_Click(object sender, EventArgs e)
        {
            SendKey("6");
        }

        private void btn7_Click(object sender, EventArgs e)
        {
            SendKey("7");
        }

        private void btn8_Click(object sender, EventArgs e)
        {
            SendKey("8");
        }

        private void btn9_Click(object sender, EventArgs e)
        {
            SendKey("9");
        }

        private void btnC_Click(object sender, EventArgs e)
        {
            // SendKey finds "btnC" for this key, so in Bengali or Arabic it types btnC's current
            // label rather than a Latin c.
            SendKey("c");
        }

        private void btnMinus_Click(object sender, EventArgs e)
        {
            // "-" is row 10 of SendKey's number row and "=" is row 11, so with fn on these press
            // F11 and F12.
            SendKey("-");
        }

        private void btnEqual_Click(object sender, EventArgs e)
        {
            SendKey("=");
        }

        private void btnX_Click(object sender, EventArgs e)
        {
            SendKey("x");
        }

        private void btnDiv_Click(object sender, EventArgs e)
        {
            // A single virtual-key press that bypasses SendKey, so fn and the latched modifiers
            // have no effect on it.
            sim.Keyboard.KeyPress(InputSimulatorEx.Native.VirtualKeyCode.DIVIDE);
        }

        private void btnDot_Click(object sender, EventArgs e)
        {
            // Types the label of whichever button raised the event, so the sender must be a
            // Button; the text follows the current layout.
            Button btn = (Button)sender;
            sim.Keyboard.TextEntry(btn.Text);
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            // Presses Delete directly; ctrl, alt and shift are not applied.
            sim.Keyboard.KeyPress(InputSimulatorEx.Native.VirtualKeyCode.DELETE);
        }

        private void btnA_Click(object sender, EventArgs e)
        {
            // SendKey expects letters in lower case. In English, caps or shift turns "a" into
            // "+a", and in other layouts the lookup "btnA" finds the button whose label gets
            // typed.
            SendKey("a");
        }

        private void btnShift_Click(object sender, EventArgs e)
        {
            // Flips shift before the relabel so the layout method picks the shifted or unshifted
            // label set. Every layout method also sets fn to false and restores the Fn button
            // colour.
            shift = !shift;
            if (rdoBengali.Checked)
            {
                DefaultBengaliLayout();
            }
            else if (rdoArabic.Checked)
            {
                ArabicLayout();
            }
            else
            {
                EnglishLayout();
            }
            // KeyPress sends a key-down and a key-up, so no Shift is held for the next key. The
            // shifted output comes from SendKey's "+" prefix or from the relabelled keys.
            sim.Keyboard.KeyPress(InputSimulatorEx.Native.VirtualKeyCode.SHIFT);
        }

        /// <summary>
        /// Sends one key in SendKeys syntax with at most one modifier prefix. With fn on, a
        /// number-row key presses F1 to F12 and fn changes no other key. Then ctrl, alt and shift
        /// come in that order, and when several are on only the first applies: "c" goes out as
        /// "^c", "%c" or "+c". A key already in braces gets the prefix in front, so shift turns
        /// "{BS}" into "+{BS}". In Bengali and Arabic, a letter or number-row key with no ctrl or
        /// alt types its label instead. In English, caps lock sends a letter with shift.
        /// </summary>
        public void SendKey(string c)
        {
            // row is the key's index in the number row and -1 for every other string, including
            // multi-character ones. For example "1" gives 0, "0" gives 9, "=" gives 11, and "{BS}"
            // or "~" give -1.
            int row = "1234567890-=".IndexOf(c);
            // A number-row key maps to its button by position in this array, which must follow the
            // row string's order. Any other key is looked up by name, so "q" becomes "btnQ". When
            // no control has that name, for example "btn{BS}", the lookup yields null.
            Button key = row >= 0 ? new[] { btnOne, btnTwo, btnThree, btnFour, btnFive, btnSix, btnSeven, btnEight, btnNine, btnZero, btnMinus, btnEqual }[row]
                : Controls["btn" + c.ToUpper()] as Button;
            // fn only changes number-row keys; any other key passes through to the modifier checks
            // below even while fn is on.
            if (fn && row >= 0)
            {
                // Relies on F1 to F12 being consecutive in VirtualKeyCode: row 0 gives F1, row 9
                // (the "0" key) gives F10 and row 11 gives F12. A key pressed this way takes no
                // modifiers.
                sim.Keyboard.KeyPress(InputSimulatorEx.Native.VirtualKeyCode.F1 + row);
            }
            else if (ctrl)
            {

                // "^" is Ctrl in SendKeys syntax. Because ctrl is tested before the layout branch,
                // Ctrl+letter sends the Latin letter in every language, for example "^c".
                SendKeys.Send("^" + c);

            }
            else if (alt)
            {
                // "%" is Alt in SendKeys syntax; alt only applies when ctrl is off.
                SendKeys.Send("%" + c);
            }
            else if (!rdoEnglish.Checked && key != null)
            {
                // "&&" in a label shows one ampersand.
                sim.Keyboard.TextEntry(key.Text.Replace("&&", "&"));
            }
            else if (shift || caps && char.IsLetter(c, 0))
            {
                // This branch is reached in English, or in any layout when no button matched the
                // key. Caps counts only for letters, so with caps on "a" becomes "+a" while "~"
                // goes out plain; shift and caps together still give "+a".
                SendKeys.Send("+" + c);
            }
            else
            {
                // The plain case sends the string unchanged, so English letters come out in lower
                // case.
                SendKeys.Send(c);
            }
        }

        private void btnS_Click(object sender, EventArgs e)
        {
            SendKey("s");
        }

        private void btnD_Click(object sender, EventArgs e)
        {
            SendKey("d");
        }

        private void btnF_Click(object sender, EventArgs e)
        {
            SendKey("f");
        }

        private void btnG_Click(object sender, EventArgs e)
        {
            SendKey("g");
        }

        private void btnH_Click(object sender, EventArgs e)
        {
            SendKey("h");
        }

        private void btnJ_Click(object sender, EventArgs e)
        {
            SendKey("j");
        }

        private void btnK_Click(object sender, EventArgs e)
        {
            SendKey("k");
        }

        private void btnL_Click(object sender, EventArgs e)
        {
            SendKey("l");
        }

        private void btnQ_Click(object sender, EventArgs e)
        {
            SendKey("q");
        }

        private void btnW_Click(object sender, EventArgs e)
        {
            SendKey("w");
        }

        private void btnE_Click(object sender, EventArgs e)
        {
            SendKey("e");
        }

        private void btnR_Click(object sender, EventArgs e)
        {
            SendKey("r");
        }

        private void btnT_Click(object sender, EventArgs e)
        {
            SendKey("t");
        }

        private void btnY_Click(object sender, EventArgs e)
        {
            SendKey("y");
        }

        private void btnU_Click(object sender, EventArgs e)
        {
            SendKey("u");
        }

        private void btnI_Click(object sender, EventArgs e)
        {
            SendKey("i");
        }

        private void btnO_Click(object sender, EventArgs e)
        {
            SendKey("o");
        }

        private void btnP_Click(object sender, EventArgs e)
        {
            SendKey("p");
        }

        private void btnZ_Click(object sender, EventArgs e)
        {
            SendKey("z");
        }

        private void btnX_Click_1(object sender, EventArgs e)
        {
            // Handler that InitializeComponent wires to btnX; it sends the same key as btnX_Click.
            SendKey("x");
        }

        private void btnC_Click_1(object sender, EventArgs e)
        {
            SendKey("c");
        }

        private void btnV_Click(object sender, EventArgs e)
        {
            SendKey("v");
        }

        private void btnB_Click(object sender, EventArgs e)
        {
            SendKey("b");
        }

        private void btnN_Click(object sender, EventArgs e)
        {
            SendKey("n");
        }

        private void btnM_Click(object sender, EventArgs e)
        {
            SendKey("m");
        }

        private void btnEsc_Click(object sender, EventArgs e)
        {
            // Sent straight through SendKeys, so ctrl, alt and shift are not applied to Escape.
            SendKeys.Send("{ESC}");
        }

        private void btnCtrl_Click(object sender, EventArgs e)
        {
            // Both Ctrl buttons share this handler and this single flag, but only btnCtrlLeft's
            // colour shows the state.
            ctrl = !ctrl;
            if (ctrl == true)
            {
                btnCtrlLeft.BackColor = SystemColors.ControlDark;
            }
            else
            {
                btnCtrlLeft.BackColor = SystemColors.Control;
            }

        }



        private void btnAlt_Click(object sender, EventArgs e)
        {
            // Both Alt buttons share this handler and flag; only btnAltLeft is recoloured.
            alt = !alt;
            if (alt == true)
            {
                btnAltLeft.BackColor = SystemColors.ControlDark;
            }
            else
            {
                btnAltLeft.BackColor = SystemColors.Control;
            }
        }

        private void btnSpace_Click(object sender, EventArgs e)
        {
            // Space goes straight to SendKeys, ignoring the modifiers and the layout.
            SendKeys.Send(" ");
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void btnF1_Click(object sender, EventArgs e)
        {
            // Sends F1 as a SendKeys string whether or not fn is on.
            SendKeys.Send("{F1}");
        }

        private void btnF2_Click(object sender, EventArgs e)
        {
            SendKeys.Send("{F2}");
        }

        private void btnF3_Click(object sender, EventArgs e)
        {
            SendKeys.Send("{F3}");
        }

        private void btnF4_Click(object sender, EventArgs e)
        {
            SendKeys.Send("{F4}");
        }

        private void btnUnicode_Click(object sender, EventArgs e)
        {
        }

        private void btn0_Click(object sender, EventArgs e)
        {
            SendKey("0");
        }

        private void btnComa_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            // Types btnComa's current label; in the Arabic unshifted layout that label is an
            // Arabic letter, not a comma.
            sim.Keyboard.TextEntry(btn.Text);
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            // Alt is the only modifier these arrow keys honour: "%{UP}" sends Alt+Up, and
            // otherwise a plain Up key is pressed with ctrl and shift ignored.
            if (alt == true)
            {
                SendKeys.Send("%{UP}");
            }
            else
            {
                sim.Keyboard.KeyPress(InputSimulatorEx.Native.VirtualKeyCode.UP);
            }

        }

        private void btnLeft_Click(object sender, EventArgs e)
        {
            if (alt == true)
            {
                SendKeys.Send("%{LEFT}");
            }
            else
            {
                sim.Keyboard.KeyPress(InputSimulatorEx.Native.VirtualKeyCode.LEFT);
            }
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            if (alt == true)
            {
                SendKeys.Send("%{DOWN}");
            }
            else
            {
                sim.Keyboard.KeyPress(InputSimulatorEx.Native.VirtualKeyCode.DOWN);
            }

        }

        private void btnRight_Click(object sender, EventArgs e)
        {
            if (alt == true)
            {
                SendKeys.Send("%{RIGHT}");
            }
            else
            {
                sim.Keyboard.KeyPress(InputSimulatorEx.Native.VirtualKeyCode.RIGHT);
            }

        }

        private void OnscreenKeyboard_MouseDown(object sender, MouseEventArgs e)
        {
            // MouseDown and MouseMove are raised for the form's own surface only, so a drag has to
            // start between the buttons.
            lastPoint = new Point(e.X, e.Y);
        }

        private void OnscreenKeyboard_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Moves the form by how far the cursor has moved since MouseDown. Because the form
                // follows the cursor, the cursor stays near lastPoint: a press at (10,10) and a
                // move to (15,12) shift the form 5 pixels right and 2 down.
                this.Left += e.X - lastPoint.X;
                this.Top += e.Y - lastPoint.Y;
            }
        }

        private void btnCLose_Click(object sender, EventArgs e)
        {
            // Close on this form also closes the KeyPad window opened by btnKeyPad_Click, since
            // that window is owned by it.
            this.Close();
        }

        private void btnKeyPad_Click(object sender, EventArgs e)
        {
            // Setting Owner keeps the KeyPad above this form and closes it together with this
            // form.
            new KeyPad() { Owner = this }.Show();
        }

        private void btnSemicolon_Click(object sender, EventArgs e)
        {
            // Both branches type the label, so shift acts only through the label that the layout
            // or caps put on the button.
            Button btn = (Button)sender;
            if (shift == true)
            {
                sim.Keyboard.TextEntry(btn.Text);
            }
            else
            {
                sim.Keyboard.TextEntry(btn.Text);
            }

        }

        private void btnBackquote_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            // Types the backquote button's label, which differs with both language and shift.
            sim.Keyboard.TextEntry(btn.Text);

        }

        private void btnExSign_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            // With fn on this key presses F1; the five handlers that follow use F2 to F5 the same
            // way, and otherwise the button's label is typed.
            if (fn == true)
            {
                sim.Keyboard.KeyPress(InputSimulatorEx.Native.VirtualKeyCode.F1);
            }
            else if (shift == true)
            {
                sim.Keyboard.TextEntry(btn.Text);
            }
            else
            {
                sim.Keyboard.TextEntry(btn.Text);
            }

        }

        private void btnAt_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            if (fn == true)
            {
                sim.Keyboard.KeyPress(InputSimulatorEx.Native.VirtualKeyCode.F2);
            }
            else if (shift == true)
            {
                sim.Keyboard.TextEntry(btn.Text);
            }
            else
            {
                sim.Keyboard.TextEntry(btn.Text);
            }

        }

        private void btnHash_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            if (fn == true)
            {
                sim.Keyboard.KeyPress(InputSimulatorEx.Native.VirtualKeyCode.F3);
            }
            else if (shift == true)
            {
                sim.Keyboard.TextEntry(btn.Text);
            }
            else
            {
                sim.Keyboard.TextEntry(btn.Text);
            }

        }

        private void btnDollar_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            if (fn == true)
            {
                sim.Keyboard.KeyPress(InputSimulatorEx.Native.VirtualKeyCode.F4);
            }
            else if (shift == true)
            {
                sim.Keyboard.TextEntry(btn.Text);
            }
            else
            {
                sim.Keyboard.TextEntry(btn.Text);
            }

        }

        private void btnPercent_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            if (fn == true)
            {
                sim.Keyboard.KeyPress(InputSimulatorEx.Native.VirtualKeyCode.F5);
            }
            else if (shift == true)
            {
                // Braces make SendKeys send the label as a literal character: the label "%" goes
                // out as "{%}", while a bare "%" would be read as an Alt prefix.
                SendKeys.Send("{" + btn.Text + "}");
            }
            else
            {
                sim.Keyboard.TextEntry(btn.Text);
            }
        }

        private void btnCaret_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            if (fn == true)
            {

                sim.Keyboard.KeyPress(InputSimulatorEx.Native.VirtualKeyCode.F6);
            }
            else if (shift == true)
            {
                SendKeys.Send("{" + btn.Text + "}");
            }
            else
            {
                sim.Keyboard.TextEntry(btn.Text);
            }

        }

        private void btnAnd_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            if (fn == true)
            {

                sim.Keyboard.KeyPress(InputSimulatorEx.Native.VirtualKeyCode.F7);
            }
            else if (shift == true)
            {
                SendKeys.Send("{" + btn.Text + "}");
            }
            else
            {
                sim.Keyboard.TextEntry(btn.Text);
            }
        }

        private void btnOpenP_Click(object sender, EventArgs e)
        {

        }

        private void btnCloseP_Click(object sender, EventArgs e)
        {

        }

        private void btnTab_Click(object sender, EventArgs e)
        {
            // Tab is pressed directly, so ctrl, alt and shift are not applied.
            sim.Keyboard.KeyPress(InputSimulatorEx.Native.VirtualKeyCode.TAB);

        }

        private void btnStar_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            if (fn == true)
            {
                sim.Keyboard.KeyPress(InputSimulatorEx.Native.VirtualKeyCode.F8);
            }
            else if (shift == true)
            {
                SendKeys.Send("{" + btn.Text + "}");
            }
            else
            {
                sim.Keyboard.TextEntry(btn.Text);
            }

        }

        private void btnFullstop_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            sim.Keyboard.TextEntry(btn.Text);
        }

        private void btnSingleQuote_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            if (shift == true)
            {
                sim.Keyboard.TextEntry(btn.Text);
            }
            else
            {
                sim.Keyboard.TextEntry(btn.Text);

            }

        }

        private void btnF5_Click(object sender, EventArgs e)
        {
            // F5 as a direct virtual-key press, independent of fn.
            sim.Keyboard.KeyPress(InputSimulatorEx.Native.VirtualKeyCode.F5);

        }

        private void btnF6_Click(object sender, EventArgs e)
        {
            sim.Keyboard.KeyPress(InputSimulatorEx.Native.VirtualKeyCode.F6);
        }

        private void btnF7_Click(object sender, EventArgs e)
        {
            sim.Keyboard.KeyPress(InputSimulatorEx.Native.VirtualKeyCode.F7);
        }

        private void btnPrintScr_Click(object sender, EventArgs e)
        {
            // Presses Print Screen as a single virtual key.
            sim.Keyboard.KeyPress(InputSimulatorEx.Native.VirtualKeyCode.PRINT);
        }

        private void btnIns_Click(object sender, EventArgs e)
        {
            // Insert is pressed directly, with no modifiers.
            sim.Keyboard.KeyPress(InputSimulatorEx.Native.VirtualKeyCode.INSERT);
        }

        private void btnWin_Click(object sender, EventArgs e)
        {
            // Presses and releases the left Windows key on its own; a following key click is not
            // combined with it.
            sim.Keyboard.KeyPress(InputSimulatorEx.Native.VirtualKeyCode.LWIN);
        }

        private void btnPro_Click(object sender, EventArgs e)
        {
            // APPS is the application (context menu) key.
            sim.Keyboard.KeyPress(InputSimulatorEx.Native.VirtualKeyCode.APPS);
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows a fixed text in a message box; the form's context menu reaches it.
            MessageBox.Show("Developed By Sample Software Ltd.\nEmail : info@sample-software.example\nContact : 0000000000\nSample City");
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnDel_Click_1(object sender, EventArgs e)
        {
            // Handler wired to btnDel; it presses Delete with no modifiers.
            sim.Keyboard.KeyPress(InputSimulatorEx.Native.VirtualKeyCode.DELETE);
        }

        private void btnFn_Click(object sender, EventArgs e)
        {
            // Toggles function mode and clears shift, redrawing the layout unshifted if shift was
            // on. The number row is labelled F1 to F12 while fn is on and shows plain digits when
            // it is off. Any layout redraw sets fn back to false.
            if (shift)
            {
                shift = false;
                // Calling the Load handler redraws the layout, reapplies fonts and Startup state,
                // and sets fn to false. The toggle on the next line then always turns fn on: with
                // shift and fn both on, one click leaves fn on and shift off.
                OnscreenKeyboard_Load(sender, e);
            }
            fn = !fn;
            shift = false;
            if (fn)
            {
                btnFn.BackColor = SystemColors.ControlDark;
                // These labels match SendKey's F1 + row mapping: btnZero is row 9, so it shows
                // "F10" and presses F10.
                btnOne.Text = "F1";
                btnTwo.Text = "F2";
                btnThree.Text = "F3";
                btnFour.Text = "F4";
                btnFive.Text = "F5";
                btnSix.Text = "F6";
                btnSeven.Text = "F7";
                btnEight.Text = "F8";
                btnNine.Text = "F9";
                btnZero.Text = "F10";
                btnMinus.Text = "F11";
                btnEqual.Text = "F12";

            }
            else
            {
                btnFn.BackColor = SystemColors.Control;
                // The labels go back to ASCII digits in every language. In Bengali or Arabic,
                // SendKey types the label, so after fn is switched off btnOne types "1" until the
                // next layout redraw restores the native digit.
                btnOne.Text = "1";
                btnTwo.Text = "2";
                btnThree.Text = "3";
                btnFour.Text = "4";
                btnFive.Text = "5";
                btnSix.Text = "6";
                btnSeven.Text = "7";
                btnEight.Text = "8";
                btnNine.Text = "9";
                btnZero.Text = "0";
                btnMinus.Text = "-";
                btnEqual.Text = "=";
            }
        }

        bool caps;
        private void btnCaps_Click(object sender, EventArgs e)
        {
            // Only the English layout reacts; in Bengali or Arabic the click does nothing. It
            // changes the letter, semicolon and quote labels and leaves shift as it is. While it
            // is on, SendKey sends the letter keys as capitals.
            if (rdoEnglish.Checked)
            {
                // The caps flag stays as set here even after a language change; SendKey only reads
                // it in English or when no button matches a key.
                caps = !caps;
                if (caps)
                {
                    btnCaps.BackColor = SystemColors.ControlDark;
                    // These labels only show caps; the layout methods overwrite them from shift
                    // alone on the next shift or language change, while caps keeps its value.
                    btnA.Text = "A";
                    btnB.Text = "B";
                    btnC.Text = "C";
                    btnD.Text = "D";
                    btnE.Text = "E";
                    btnF.Text = "F";
                    btnG.Text = "G";
                    btnH.Text = "H";
                    btnI.Text = "I";
                    btnJ.Text = "J";
                    btnK.Text = "K";
                    btnL.Text = "L";
                    btnM.Text = "M";
                    btnN.Text = "N";
                    btnO.Text = "O";
                    btnP.Text = "P";
                    btnQ.Text = "Q";
                    btnR.Text = "R";
                    btnS.Text = "S";
                    btnT.Text = "T";
                    btnU.Text = "U";
                    btnV.Text = "V";
                    btnW.Text = "W";
                    btnX.Text = "X";
                    btnY.Text = "Y";
                    btnZ.Text = "Z";
                    // Semicolon and quote type their labels, so caps also changes what these two
                    // keys type.
                    btnSemicolon.Text = ":";
                    btnSingleQuote.Text = "\"";
                }
                else
                {
                    btnCaps.BackColor = SystemColors.Control;
                    btnA.Text = "a";
                    btnB.Text = "b";
                    btnC.Text = "c";
                    btnD.Text = "d";
                    btnE.Text = "e";
                    btnF.Text = "f";
                    btnG.Text = "g";
                    btnH.Text = "h";
                    btnI.Text = "i";
                    btnJ.Text = "j";
                    btnK.Text = "k";
                    btnL.Text = "l";
                    btnM.Text = "m";
                    btnN.Text = "n";
                    btnO.Text = "o";
                    btnP.Text = "p";
                    btnQ.Text = "q";
                    btnR.Text = "r";
                    btnS.Text = "s";
                    btnT.Text = "t";
                    btnU.Text = "u";
                    btnV.Text = "v";
                    btnW.Text = "w";
                    btnX.Text = "x";
                    btnY.Text = "y";
                    btnZ.Text = "z";
                    btnSemicolon.Text = ";";
                    btnSingleQuote.Text = "'";
                }
            }
        }

        private void btnZero_Click(object sender, EventArgs e)
        {
            // Handler wired to btnZero: "0" is row 9 in SendKey, so with fn on it presses F10.
            SendKey("0");
        }

        private void rdoEnglish_CheckedChanged(object sender, EventArgs e)
        {
            // Same steps as Load's English branch. Relabelling comes first because the font pass
            // chooses controls by their new text.
            EnglishLayout();
            Font style = new Font("Times New Roman", 20F, FontStyle.Regular);
            SetFontForAllControls(this, style);
            Startup.LANGUAGE = 1;
            Startup.rdoEnglish.Checked = true;
            Startup.ChangeLogo(Properties.Resources.keyboard_logo, "#758ff2", 30, 31);
        }

        private void rdoBengali_CheckedChanged(object sender, EventArgs e)
        {

            // Same order as the English handler: labels, then font, then the Startup state.
            // Language code 2 is Bengali, as in OnscreenKeyboard_Load.
            DefaultBengaliLayout();
            // One Font instance is shared by every control the font pass selects.
            Font style = new Font("SolaimanLipi", 16F, FontStyle.Bold);
            SetFontForAllControls(this, style);
            Startup.LANGUAGE = 2;
            Startup.rdoBengali.Checked = true;
            Startup.ChangeLogo(Properties.Resources.logo_red, "#fff", 29, 30);
        }

        /// <summary>
        /// Relabels the keys for Bengali in the current shift state and sets fn to false. The
        /// letter and number keys type these labels through SendKey.
        /// </summary>
        public void DefaultBengaliLayout()
        {
            // Clearing fn means the number row no longer maps to F1 to F12 in SendKey; these
            // labels overwrite any "F1" to "F12" text.
            fn = false;
            btnFn.BackColor = SystemColors.Control;
            // The shift flag picks one full label set. Only btnShiftLeft is recoloured to show it;
            // btnShiftRight keeps its colour.
            if (shift)
            {
                btnShiftLeft.BackColor = SystemColors.ControlDark;
                // Shifted digits become ASCII symbols. SendKey enters them as text, so "%" or "^"
                // is typed literally instead of being read as a SendKeys prefix.
                btnOne.Text = "!";
                btnTwo.Text = "@";
                btnThree.Text = "#";
                btnFour.Text = "$";
                btnFive.Text = "%";
                btnSix.Text = "^";
                btnSeven.Text = "ঁ";
                btnEight.Text = "*";
                btnNine.Text = "(";
                btnZero.Text = ")";
                btnMinus.Text = "_";
                btnEqual.Text = "+";
                btnA.Text = "ৃ";
                btnB.Text = "ণ";
                btnC.Text = "ৈ";
                btnD.Text = "ী";
                btnE.Text = "ঢ";
                btnF.Text = "অ";
                btnG.Text = "।";
                btnH.Text = "ভ";
                btnI.Text = "ঞ";
                btnJ.Text = "খ";
                btnK.Text = "থ";
                btnL.Text = "ধ";
                btnM.Text = "শ";
                btnN.Text = "ষ";
                btnO.Text = "ঘ";
                btnP.Text = "ঢ়";
                btnQ.Text = "ং";
                btnR.Text = "ফ";
                btnS.Text = "ূ";
                btnT.Text = "ঠ";
                btnU.Text = "ঝ";
                btnV.Text = "ল";
                btnW.Text = "য়";
                btnX.Text = "ৗ";
                btnY.Text = "ছ";
                btnZ.Text = "্য";
                btnSemicolon.Text = ":";
                btnSingleQuote.Text = "\"";
                btnComa.Text = "<";
                btnFullstop.Text = ">";
                btnForwardSlash.Text = "?";
                btnBackSlash.Text = "|";
                btnOpenSquareBracket.Text = "{";
                btnCloseSquareBracket.Text = "}";
                btnBackquote.Text = "~";
            }
            else
            {
                btnShiftLeft.BackColor = SystemColors.Control;
                // Unshifted, the number row shows Bengali digits, and SendKey types these labels.
                btnOne.Text = "১";
                btnTwo.Text = "২";
                btnThree.Text = "৩";
                btnFour.Text = "৪";
                btnFive.Text = "৫";
                btnSix.Text = "৬";
                btnSeven.Text = "৭";
                btnEight.Text = "৮";
                btnNine.Text = "৯";
                btnZero.Text = "০";
                btnMinus.Text = "-";
                btnEqual.Text = "=";
                btnA.Text = "র্";
                btnB.Text = "ন";
                btnC.Text = "ে";
                btnD.Text = "ি";
                btnE.Text = "ড";
                btnF.Text = "া";
                btnG.Text = "্";
                btnH.Text = "ব";
                btnI.Text = "হ";
                btnJ.Text = "ক";
                btnK.Text = "ত";
                btnL.Text = "দ";
                btnM.Text = "ম";
                btnN.Text = "স";
                btnO.Text = "গ";
                btnP.Text = "ড়";
                btnQ.Text = "ঙ";
                btnR.Text = "প";
                btnS.Text = "ু";
                btnT.Text = "ট";
                btnU.Text = "জ";
                btnV.Text = "র";
                btnW.Text = "য";
                btnX.Text = "ও";
                btnY.Text = "চ";
                btnZ.Text = "্র";
                btnSemicolon.Text = ";";
                btnSingleQuote.Text = "'";
                btnComa.Text = ",";
                btnFullstop.Text = ".";
                btnForwardSlash.Text = "/";
                btnBackSlash.Text = "\\";
                btnOpenSquareBracket.Text = "[";
                btnCloseSquareBracket.Text = "]";
                btnBackquote.Text = "`";
            }

        }

        public void SetFontSize(float fontSize)
        {

        }

        /// <summary>
        /// Relabels the keys for English in the current shift state and sets fn to false. In
        /// English, SendKey does not type letter or number-row labels; they only show what the
        /// "+"-prefixed SendKeys string produces. The punctuation keys still type their labels.
        /// </summary>
        public void EnglishLayout()
        {
            fn = false;
            btnFn.BackColor = SystemColors.Control;
            if (shift)
            {
                btnShiftLeft.BackColor = SystemColors.ControlDark;
                btnOne.Text = "!";
                btnTwo.Text = "@";
                btnThree.Text = "#";
                btnFour.Text = "$";
                btnFive.Text = "%";
                btnSix.Text = "^";
                // A single "&" in button text marks a mnemonic, so "&&" is needed to display one
                // ampersand; SendKey's label branch reduces it back to "&".
                btnSeven.Text = "&&";
                btnEight.Text = "*";
                btnNine.Text = "(";
                btnZero.Text = ")";
                btnMinus.Text = "_";
                btnEqual.Text = "+";
                btnA.Text = "A";
                btnB.Text = "B";
                btnC.Text = "C";
                btnD.Text = "D";
                btnE.Text = "E";
                btnF.Text = "F";
                btnG.Text = "G";
                btnH.Text = "H";
                btnI.Text = "I";
                btnJ.Text = "J";
                btnK.Text = "K";
                btnL.Text = "L";
                btnM.Text = "M";
                btnN.Text = "N";
                btnO.Text = "O";
                btnP.Text = "P";
                btnQ.Text = "Q";
                btnR.Text = "R";
                btnS.Text = "S";
                btnT.Text = "T";
                btnU.Text = "U";
                btnV.Text = "V";
                btnW.Text = "W";
                btnX.Text = "X";
                btnY.Text = "Y";
                btnZ.Text = "Z";
                btnSemicolon.Text = ":";
                btnComa.Text = "<";
                btnFullstop.Text = ">";
                btnSingleQuote.Text = "\"";
                btnForwardSlash.Text = "?";
                btnBackSlash.Text = "|";
                btnOpenSquareBracket.Text = "{";
                btnCloseSquareBracket.Text = "}";
                btnBackquote.Text = "~";

            }
            else
            {
                btnShiftLeft.BackColor = SystemColors.Control;
                btnOne.Text = "1";
                btnTwo.Text = "2";
                btnThree.Text = "3";
                btnFour.Text = "4";
                btnFive.Text = "5";
                btnSix.Text = "6";
                btnSeven.Text = "7";
                btnEight.Text = "8";
                btnNine.Text = "9";
                btnZero.Text = "0";
                btnMinus.Text = "-";
                btnEqual.Text = "=";
                btnA.Text = "a";
                btnB.Text = "b";
                btnC.Text = "c";
                btnD.Text = "d";
                btnE.Text = "e";
                btnF.Text = "f";
                btnG.Text = "g";
                btnH.Text = "h";
                btnI.Text = "i";
                btnJ.Text = "j";
                btnK.Text = "k";
                btnL.Text = "l";
                btnM.Text = "m";
                btnN.Text = "n";
                btnO.Text = "o";
                btnP.Text = "p";
                btnQ.Text = "q";
                btnR.Text = "r";
                btnS.Text = "s";
                btnT.Text = "t";
                btnU.Text = "u";
                btnV.Text = "v";
                btnW.Text = "w";
                btnX.Text = "x";
                btnY.Text = "y";
                btnZ.Text = "z";
                btnSemicolon.Text = ";";
                btnComa.Text = ",";
                btnFullstop.Text = ".";
                btnSingleQuote.Text = "'";
                btnForwardSlash.Text = "/";
                btnBackSlash.Text = "\\";
                btnOpenSquareBracket.Text = "[";
                btnCloseSquareBracket.Text = "]";
                btnBackquote.Text = "`";

            }
        }

        /// <summary>
        /// Recurses through the control tree, giving each selected control the font and a white
        /// background.
        /// </summary>
        private void SetFontForAllControls(Control parent, Font font)
        {
            foreach (Control control in parent.Controls)
            {

                // A control whose text is empty or only ASCII letters and spaces is skipped and
                // keeps its current font. This covers "Shift", "caps lock", the radio buttons, the
                // unlabelled space bar and English letter keys such as "a". Digits, symbols, "F1"
                // and non-Latin labels do match and get the font.
                if (!Regex.IsMatch(control.Text, @"^[A-Za-z\s]*$"))
                {
                    control.Font = font;
                    control.BackColor = System.Drawing.Color.White;
                    // Children are searched only when their parent was selected, so a skipped
                    // container's children are left unchanged.
                    if (control.HasChildren)
                    {
                        SetFontForAllControls(control, font);

                    }
                }
            }
        }

        /// <summary>
        /// Arabic labels for the current shift state; also sets fn to false. Keys that type their
        /// own label enter these characters; unshifted, btnComa types "و". The letter and number
        /// keys type their labels through SendKey.
        /// </summary>
        public void ArabicLayout()
        {
            // Like the other layouts, clearing fn overwrites any F1 to F12 labels and stops
            // SendKey's function-key mapping.
            fn = false;
            btnFn.BackColor = SystemColors.Control;
            if (shift == true)
            {
                btnShiftLeft.BackColor = SystemColors.ControlDark;
                btnBackquote.Text = "ّ";
                btnOne.Text = "!";
                btnTwo.Text = "@";
                btnThree.Text = "#";
                btnFour.Text = "$";
                btnFive.Text = "%";
                btnSix.Text = "^";
                btnSeven.Text = "&&";
                btnEight.Text = "*";
                btnNine.Text = "(";
                btnZero.Text = ")";
                btnMinus.Text = "_";
                btnEqual.Text = "+";
                btnQ.Text = "َ";
                btnW.Text = "ً";
                btnE.Text = "ُ";
                btnR.Text = "ٌ";
                btnT.Text = "لإ";
                btnY.Text = "إ";
                btnU.Text = "‘";
                btnI.Text = "÷";
                btnO.Text = "×";
                btnP.Text = "؛";
                btnOpenSquareBracket.Text = "<";
                btnCloseSquareBracket.Text = ">";
                btnA.Text = "ِ";
                btnS.Text = "ٍ";
                btnD.Text = "]";
                btnF.Text = "[";
                btnG.Text = "لأ";
                btnH.Text = "أ";
                btnJ.Text = "ـ";
                btnK.Text = "،";
                btnL.Text = "/";
                btnSemicolon.Text = ":";
                btnSingleQuote.Text = "\"";
                btnZ.Text = "~";
                btnX.Text = "ْ";
                btnC.Text = "}";
                btnV.Text = "{";
                btnB.Text = "لآ";
                btnN.Text = "آ";
                btnM.Text = "’";
                btnComa.Text = ",";
                btnFullstop.Text = ".";
                btnForwardSlash.Text = "؟";
                btnBackSlash.Text = "|";
            }
            else
            {
                btnShiftLeft.BackColor = SystemColors.Control;
                btnBackquote.Text = "ذ";
                btnOne.Text = "١";
                btnTwo.Text = "٢";
                btnThree.Text = "٣";
                btnFour.Text = "٤";
                btnFive.Text = "٥";
                btnSix.Text = "٦";
                btnSeven.Text = "٧";
                btnEight.Text = "٨";
                btnNine.Text = "٩";
                btnZero.Text = "٠";
                btnMinus.Text = "-";
                btnEqual.Text = "=";
                btnQ.Text = "ض";
                btnW.Text = "ص";
                btnE.Text = "ث";
                btnR.Text = "ق";
                btnT.Text = "ف";
                btnY.Text = "غ";
                btnU.Text = "ع";
                btnI.Text = "ه";
                btnO.Text = "خ";
                btnP.Text = "ح";
                btnOpenSquareBracket.Text = "ج";
                btnCloseSquareBracket.Text = "د";
                btnA.Text = "ش";
                btnS.Text = "س";
                btnD.Text = "ي";
                btnF.Text = "ب";
                btnG.Text = "ل";
                btnH.Text = "ا";
                btnJ.Text = "ت";
                btnK.Text = "ن";
                btnL.Text = "م";
                btnSemicolon.Text = "ك";
                btnSingleQuote.Text = "ط";
                btnBackSlash.Text = "\\";
                btnZ.Text = "ئ";
                btnX.Text = "ء";
                btnC.Text = "ؤ";
                btnV.Text = "ر";
                // Some labels hold more than one character; SendKey or the label handlers enter
                // the whole label in a single call.
                btnB.Text = "لا";
                btnN.Text = "ى";
                btnM.Text = "ة";
                btnComa.Text = "و";
                btnFullstop.Text = "ز";
                btnForwardSlash.Text = "ظ";
            }
        }

        private void btnOpenSquareBracket_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            // The bracket and slash keys type their labels, so in Arabic unshifted these buttons
            // type letters.
            sim.Keyboard.TextEntry(btn.Text);
        }

        private void btnCloseSquareBracket_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            sim.Keyboard.TextEntry(btn.Text);
        }

        private void btnForwardSlash_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            sim.Keyboard.TextEntry(btn.Text);
        }

        private void btnBackSlash_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            sim.Keyboard.TextEntry(btn.Text);
        }

        private void rdoArabic_CheckedChanged(object sender, EventArgs e)
        {
            // Relabels first, then refonts based on the new labels, then stores language code 3
            // and the Arabic logo in Startup, as Load does.
            ArabicLayout();
            Font style = new Font("Calibri", 20F, FontStyle.Regular);
            SetFontForAllControls(this, style);
            Startup.LANGUAGE = 3;
            Startup.rdoArabic.Checked = true;
            Startup.ChangeLogo(Properties.Resources.logo_black, "#fff", 29, 30);
        }

        private void btnBackspace_Click(object sender, EventArgs e)
        {
            // "{BS}" matches no number-row index and no button, so in every layout Backspace goes
            // out as a SendKeys string; with ctrl on it is sent as "^{BS}".
            SendKey("{BS}");
        }

        private void btnNine_Click(object sender, EventArgs e)
        {
            // "9" is row 8 of SendKey's number row, so with fn on this key presses F9; the
            // handlers that follow map 1 to 8 onto F1 to F8 the same way.
            SendKey("9");
        }

        private void btnOne_Click(object sender, EventArgs e)
        {
            SendKey("1");
        }

        private void btnTwo_Click(object sender, EventArgs e)
        {
            SendKey("2");
        }

        private void btnThree_Click(object sender, EventArgs e)
        {
            SendKey("3");
        }

        private void btnFour_Click(object sender, EventArgs e)
        {
            SendKey("4");
        }

        private void btnFive_Click(object sender, EventArgs e)
        {
            SendKey("5");
        }

        private void btnSix_Click(object sender, EventArgs e)
        {
            SendKey("6");
        }

        private void btnSeven_Click(object sender, EventArgs e)
        {
            SendKey("7");
        }

        private void btnEight_Click(object sender, EventArgs e)
        {
            SendKey("8");
        }

        private void btnSpecialLetters_Click(object sender, EventArgs e)
        {
            // The special-letters window is given this form and shown, and this keyboard is
            // hidden. In English neither branch runs and the click does nothing.
            if (rdoArabic.Checked)
            {
                new ArabicSpecialLetters(this).Show();
                this.Hide();
            }
            else if (rdoBengali.Checked)
            {
                new BengaliSpecialLetters(this).Show();
                this.Hide();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created items such as contextMenuStrip1, so disposing
            // it releases them with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnBackspace = new System.Windows.Forms.Button();
            this.btnEnter = new System.Windows.Forms.Button();
            this.btnQ = new System.Windows.Forms.Button();
            this.btnW = new System.Windows.Forms.Button();
            this.btnE = new System.Windows.Forms.Button();
            this.btnR = new System.Windows.Forms.Button();
            this.btnT = new System.Windows.Forms.Button();
            this.btnY = new System.Windows.Forms.Button();
            this.btnU = new System.Windows.Forms.Button();
            this.btnI = new System.Windows.Forms.Button();
            this.btnO = new System.Windows.Forms.Button();
            this.btnP = new System.Windows.Forms.Button();
            this.btnA = new System.Windows.Forms.Button();
            this.btnS = new System.Windows.Forms.Button();
            this.btnG = new System.Windows.Forms.Button();
            this.btnD = new System.Windows.Forms.Button();
            this.btnH = new System.Windows.Forms.Button();
            this.btnF = new System.Windows.Forms.Button();
            this.btnJ = new System.Windows.Forms.Button();
            this.btnK = new System.Windows.Forms.Button();
            this.btnL = new System.Windows.Forms.Button();
            this.btnZ = new System.Windows.Forms.Button();
            this.btnX = new System.Windows.Forms.Button();
            this.btnB = new System.Windows.Forms.Button();
            this.btnC = new System.Windows.Forms.Button();
            this.btnN = new System.Windows.Forms.Button();
            this.btnV = new System.Windows.Forms.Button();
            this.btnM = new System.Windows.Forms.Button();
            this.btnComa = new System.Windows.Forms.Button();
            this.btnCtrlLeft = new System.Windows.Forms.Button();
            this.btnAltLeft = new System.Windows.Forms.Button();
            this.btnShiftLeft = new System.Windows.Forms.Button();
            this.btnEsc = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnLeft = new System.Windows.Forms.Button();
            this.btnUp = new System.Windows.Forms.Button();
            this.btnDown = new System.Windows.Forms.Button();
            this.btnRight = new System.Windows.Forms.Button();
            this.btnBackquote = new System.Windows.Forms.Button();
            this.btnOne = new System.Windows.Forms.Button();
            this.btnTwo = new System.Windows.Forms.Button();
            this.btnThree = new System.Windows.Forms.Button();
            this.btnFour = new System.Windows.Forms.Button();
            this.btnFive = new System.Windows.Forms.Button();
            this.btnSix = new System.Windows.Forms.Button();
            this.btnSeven = new System.Windows.Forms.Button();
            this.btnNine = new System.Windows.Forms.Button();
            this.btnZero = new System.Windows.Forms.Button();
            this.btnSemicolon = new System.Windows.Forms.Button();
            this.btnEight = new System.Windows.Forms.Button();
            this.btnTab = new System.Windows.Forms.Button();
            this.btnSingleQuote = new System.Windows.Forms.Button();
            this.btnFullstop = new System.Windows.Forms.Button();
            this.btnIns = new System.Windows.Forms.Button();
            this.btnEqual = new System.Windows.Forms.Button();
            this.btnMinus = new System.Windows.Forms.Button();
            this.btnOpenSquareBracket = new System.Windows.Forms.Button();
            this.btnCloseSquareBracket = new System.Windows.Forms.Button();
            this.btnBackSlash = new System.Windows.Forms.Button();
            this.btnCaps = new System.Windows.Forms.Button();
            this.btnAltRight = new System.Windows.Forms.Button();
            this.btnShiftRight = new System.Windows.Forms.Button();
            this.btnForwardSlash = new System.Windows.Forms.Button();
            this.btnCtrlRight = new System.Windows.Forms.Button();
            this.btnFn = new System.Windows.Forms.Button();
            this.btnWin = new System.Windows.Forms.Button();
            this.btnPro = new System.Windows.Forms.Button();
            this.btnSpace = new System.Windows.Forms.Button();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rdoEnglish = new System.Windows.Forms.RadioButton();
            this.rdoBengali = new System.Windows.Forms.RadioButton();
            this.rdoArabic = new System.Windows.Forms.RadioButton();
            this.btnSpecialLetters = new System.Windows.Forms.Button();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnBackspace
            // 
            this.btnBackspace.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnBackspace.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBackspace.Location = new System.Drawing.Point(850, 11);
            this.btnBackspace.Name = "btnBackspace";
            this.btnBackspace.Size = new System.Drawing.Size(95, 47);
            this.btnBackspace.TabIndex = 20;
            this.btnBackspace.Text = "Backspace";
            this.btnBackspace.UseVisualStyleBackColor = true;
            this.btnBackspace.Click += new System.EventHandler(this.btnBackspace_Click);
            // 
            // btnEnter
            // 
            this.btnEnter.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnEnter.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEnter.Location = new System.Drawing.Point(846, 116);
            this.btnEnter.Name = "btnEnter";
            this.btnEnter.Size = new System.Drawing.Size(99, 47);
            this.btnEnter.TabIndex = 17;
            this.btnEnter.Text = "Enter";
            this.btnEnter.UseVisualStyleBackColor = true;
            this.btnEnter.Click += new System.EventHandler(this.btnEnter_Click);
            // 
            // btnQ
            // 
            this.btnQ.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnQ.Font = new System.Drawing.Font("SolaimanLipi", 21.75F, System.Drawing.FontStyle.Bold);
            this.btnQ.Location = new System.Drawing.Point(85, 64);
            this.btnQ.Name = "btnQ";
            this.btnQ.Size = new System.Drawing.Size(56, 47);
            this.btnQ.TabIndex = 19;
            this.btnQ.Text = "q";
            this.btnQ.UseVisualStyleBackColor = true;
            this.btnQ.Click += new System.EventHandler(this.btnQ_Click);
            // 
            // btnW
            // 
            this.btnW.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnW.Font = new System.Drawing.Font("SolaimanLipi", 21.75F, System.Drawing.FontStyle.Bold);
            this.btnW.Location = new System.Drawing.Point(147, 64);
            this.btnW.Name = "btnW";
            this.btnW.Size = new System.Drawing.Size(56, 47);
            this.btnW.TabIndex = 19;
            this.btnW.Text = "w";
            this.btnW.UseVisualStyleBackColor = true;
            this.btnW.Click += new System.EventHandler(this.btnW_Click);
            // 
            // btnE
            // 
            this.btnE.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnE.Font = new System.Drawing.Font("SolaimanLipi", 21.75F, System.Drawing.FontStyle.Bold);
            this.btnE.Location = new System.Drawing.Point(209, 64);
            this.btnE.Name = "btnE";
            this.btnE.Size = new System.Drawing.Size(56, 47);
            this.btnE.TabIndex = 19;
            this.btnE.Text = "e";
            this.btnE.UseVisualStyleBackColor = true;
            this.btnE.Click += new System.EventHandler(this.btnE_Click);
            // 
            // btnR
            // 
            this.btnR.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnR.Font = new System.Drawing.Font("SolaimanLipi", 21.75F, System.Drawing.FontStyle.Bold);
            this.btnR.Location = new System.Drawing.Point(271, 64);
            this.btnR.Name = "btnR";
            this.btnR.Size = new System.Drawing.Size(56, 47);
            this.btnR.TabIndex = 19;
            this.btnR.Text = "r";
            this.btnR.UseVisualStyleBackColor = true;
            this.btnR.Click += new System.EventHandler(this.btnR_Click);
            // 
            // btnT
            // 
            this.btnT.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnT.Font = new System.Drawing.Font("SolaimanLipi", 21.75F, System.Drawing.FontStyle.Bold);
            this.btnT.Location = new System.Drawing.Point(333, 64);
            this.btnT.Name = "btnT";
            this.btnT.Size = new System.Drawing.Size(56, 47);
            this.btnT.TabIndex = 19;
            this.btnT.Text = "t";
            this.btnT.UseVisualStyleBackColor = true;
            this.btnT.Click += new System.EventHandler(this.btnT_Click);
            // 
            // btnY
            // 
            this.btnY.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnY.Font = new System.Drawing.Font("SolaimanLipi", 21.75F, System.Drawing.FontStyle.Bold);
            this.btnY.Location = new System.Drawing.Point(395, 64);
            this.btnY.Name = "btnY";
            this.btnY.Size = new System.Drawing.Size(56, 47);
            this.btnY.TabIndex = 19;
            this.btnY.Text = "y";
            this.btnY.UseVisualStyleBackColor = true;
            this.btnY.Click += new System.EventHandler(this.btnY_Click);
            // 
            // btnU
            // 
            this.btnU.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnU.Font = new System.Drawing.Font("SolaimanLipi", 21.75F, System.Drawing.FontStyle.Bold);
            this.btnU.Location = new System.Drawing.Point(457, 64);
            this.btnU.Name = "btnU";
            this.btnU.Size = new System.Drawing.Size(56, 47);
            this.btnU.TabIndex = 19;
            this.btnU.Text = "u";
            this.btnU.UseVisualStyleBackColor = true;
            this.btnU.Click += new System.EventHandler(this.btnU_Click);
            // 
            // btnI
            // 
            this.btnI.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnI.Font = new System.Drawing.Font("SolaimanLipi", 21.75F, System.Drawing.FontStyle.Bold);
            this.btnI.Location = new System.Drawing.Point(519, 64);
            this.btnI.Name = "btnI";
            this.btnI.Size = new System.Drawing.Size(56, 47);
            this.btnI.TabIndex = 19;
            this.btnI.Text = "i";
            this.btnI.UseVisualStyleBackColor = true;
            this.btnI.Click += new System.EventHandler(this.btnI_Click);
            // 
            // btnO
            // 
            this.btnO.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnO.Font = new System.Drawing.Font("SolaimanLipi", 21.75F, System.Drawing.FontStyle.Bold);
            this.btnO.Location = new System.Drawing.Point(581, 64);
            this.btnO.Name = "btnO";
            this.btnO.Size = new System.Drawing.Size(56, 47);
            this.btnO.TabIndex = 19;
            this.btnO.Text = "o";
            this.btnO.UseVisualStyleBackColor = true;
            this.btnO.Click += new System.EventHandler(this.btnO_Click);
            // 
            // btnP
            // 
            this.btnP.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnP.Font = new System.Drawing.Font("SolaimanLipi", 21.75F, System.Drawing.FontStyle.Bold);
            this.btnP.Location = new System.Drawing.Point(643, 64);
            this.btnP.Name = "btnP";
            this.btnP.Size = new System.Drawing.Size(56, 47);
            this.btnP.TabIndex = 19;
            this.btnP.Text = "p";
            this.btnP.UseVisualStyleBackColor = true;
            this.btnP.Click += new System.EventHandler(this.btnP_Click);
            // 
            // btnA
            // 
            this.btnA.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnA.Font = new System.Drawing.Font("SolaimanLipi", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnA.Location = new System.Drawing.Point(103, 117);
            this.btnA.Name = "btnA";
            this.btnA.Size = new System.Drawing.Size(56, 47);
            this.btnA.TabIndex = 19;
            this.btnA.Text = "a";
            this.btnA.UseVisualStyleBackColor = true;
            this.btnA.Click += new System.EventHandler(this.btnA_Click);
            // 
            // btnS
            // 
            this.btnS.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnS.Font = new System.Drawing.Font("SolaimanLipi", 21.75F, System.Drawing.FontStyle.Bold);
            this.btnS.Location = new System.Drawing.Point(165, 117);
            this.btnS.Name = "btnS";
            this.btnS.Size = new System.Drawing.Size(56, 47);
            this.btnS.TabIndex = 19;
            this.btnS.Text = "s";
            this.btnS.UseVisualStyleBackColor = true;
            this.btnS.Click += new System.EventHandler(this.btnS_Click);
            // 
            // btnG
            // 
            this.btnG.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnG.Font = new System.Drawing.Font("SolaimanLipi", 21.75F, System.Drawing.FontStyle.Bold);
            this.btnG.Location = new System.Drawing.Point(349, 117);
            this.btnG.Name = "btnG";
            this.btnG.Size = new System.Drawing.Size(56, 47);
            this.btnG.TabIndex = 19;
            this.btnG.Text = "g";
            this.btnG.UseVisualStyleBackColor = true;
            this.btnG.Click += new System.EventHandler(this.btnG_Click);
            // 
            // btnD
            // 
            this.btnD.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnD.Font = new System.Drawing.Font("SolaimanLipi", 21.75F, System.Drawing.FontStyle.Bold);
            this.btnD.Location = new System.Drawing.Point(227, 117);
            this.btnD.Name = "btnD";
            this.btnD.Size = new System.Drawing.Size(56, 47);
            this.btnD.TabIndex = 19;
            this.btnD.Text = "d";
            this.btnD.UseVisualStyleBackColor = true;
            this.btnD.Click += new System.EventHandler(this.btnD_Click);
            // 
            // btnH
            // 
            this.btnH.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnH.Font = new System.Drawing.Font("SolaimanLipi", 21.75F, System.Drawing.FontStyle.Bold);
            this.btnH.Location = new System.Drawing.Point(411, 117);
            this.btnH.Name = "btnH";
            this.btnH.Size = new System.Drawing.Size(56, 47);
            this.btnH.TabIndex = 19;
            this.btnH.Text = "h";
            this.btnH.UseVisualStyleBackColor = true;
            this.btnH.Click += new System.EventHandler(this.btnH_Click);
            // 
            // btnF
            // 
            this.btnF.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnF.Font = new System.Drawing.Font("SolaimanLipi", 21.75F, System.Drawing.FontStyle.Bold);
            this.btnF.Location = new System.Drawing.Point(289, 117);
            this.btnF.Name = "btnF";
            this.btnF.Size = new System.Drawing.Size(56, 47);
            this.btnF.TabIndex = 19;
            this.btnF.Text = "f";
            this.btnF.UseVisualStyleBackColor = true;
            this.btnF.Click += new System.EventHandler(this.btnF_Click);
            // 
            // btnJ
            // 
            this.btnJ.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnJ.Font = new System.Drawing.Font("SolaimanLipi", 21.75F, System.Drawing.FontStyle.Bold);
            this.btnJ.Location = new System.Drawing.Point(473, 117);
            this.btnJ.Name = "btnJ";
            this.btnJ.Size = new System.Drawing.Size(56, 47);
            this.btnJ.TabIndex = 19;
            this.btnJ.Text = "j";
            this.btnJ.UseVisualStyleBackColor = true;
            this.btnJ.Click += new System.EventHandler(this.btnJ_Click);
            // 
            // btnK
            // 
            this.btnK.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnK.Font = new System.Drawing.Font("SolaimanLipi", 21.75F, System.Drawing.FontStyle.Bold);
            this.btnK.Location = new System.Drawing.Point(535, 117);
            this.btnK.Name = "btnK";
            this.btnK.Size = new System.Drawing.Size(56, 47);
            this.btnK.TabIndex = 19;
            this.btnK.Text = "k";
            this.btnK.UseVisualStyleBackColor = true;
            this.btnK.Click += new System.EventHandler(this.btnK_Click);
            // 
            // btnL
            // 
            this.btnL.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnL.Font = new System.Drawing.Font("SolaimanLipi", 21.75F, System.Drawing.FontStyle.Bold);
            this.btnL.Location = new System.Drawing.Point(598, 117);
            this.btnL.Name = "btnL";
            this.btnL.Size = new System.Drawing.Size(56, 47);
            this.btnL.TabIndex = 19;
            this.btnL.Text = "l";
            this.btnL.UseVisualStyleBackColor = true;
            this.btnL.Click += new System.EventHandler(this.btnL_Click);
            // 
            // btnZ
            // 
            this.btnZ.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnZ.Font = new System.Drawing.Font("SolaimanLipi", 21.75F, System.Drawing.FontStyle.Bold);
            this.btnZ.Location = new System.Drawing.Point(146, 169);
            this.btnZ.Name = "btnZ";
            this.btnZ.Size = new System.Drawing.Size(56, 47);
            this.btnZ.TabIndex = 19;
            this.btnZ.Text = "z";
            this.btnZ.UseVisualStyleBackColor = true;
            this.btnZ.Click += new System.EventHandler(this.btnZ_Click);
            // 
            // btnX
            // 
            this.btnX.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnX.Font = new System.Drawing.Font("SolaimanLipi", 21.75F, System.Drawing.FontStyle.Bold);
            this.btnX.Location = new System.Drawing.Point(208, 169);
            this.btnX.Name = "btnX";
            this.btnX.Size = new System.Drawing.Size(56, 47);
            this.btnX.TabIndex = 19;
            this.btnX.Text = "x";
            this.btnX.UseVisualStyleBackColor = true;
            this.btnX.Click += new System.EventHandler(this.btnX_Click_1);
            // 
            // btnB
            // 
            this.btnB.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnB.Font = new System.Drawing.Font("SolaimanLipi", 21.75F, System.Drawing.FontStyle.Bold);
            this.btnB.Location = new System.Drawing.Point(392, 169);
            this.btnB.Name = "btnB";
            this.btnB.Size = new System.Drawing.Size(56, 47);
            this.btnB.TabIndex = 19;
            this.btnB.Text = "b";
            this.btnB.UseVisualStyleBackColor = true;
            this.btnB.Click += new System.EventHandler(this.btnB_Click);
            // 
            // btnC
            // 
            this.btnC.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnC.Font = new System.Drawing.Font("SolaimanLipi", 21.75F, System.Drawing.FontStyle.Bold);
            this.btnC.Location = new System.Drawing.Point(270, 169);
            this.btnC.Name = "btnC";
            this.btnC.Size = new System.Drawing.Size(56, 47);
            this.btnC.TabIndex = 19;
            this.btnC.Text = "c";
            this.btnC.UseVisualStyleBackColor = true;
            this.btnC.Click += new System.EventHandler(this.btnC_Click);
            // 
            // btnN
            // 
            this.btnN.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnN.Font = new System.Drawing.Font("SolaimanLipi", 21.75F, System.Drawing.FontStyle.Bold);
            this.btnN.Location = new System.Drawing.Point(454, 169);
            this.btnN.Name = "btnN";
            this.btnN.Size = new System.Drawing.Size(56, 47);
            this.btnN.TabIndex = 19;
            this.btnN.Text = "n";
            this.btnN.UseVisualStyleBackColor = true;
            this.btnN.Click += new System.EventHandler(this.btnN_Click);
            // 
            // btnV
            // 
            this.btnV.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnV.Font = new System.Drawing.Font("SolaimanLipi", 21.75F, System.Drawing.FontStyle.Bold);
            this.btnV.Location = new System.Drawing.Point(332, 169);
            this.btnV.Name = "btnV";
            this.btnV.Size = new System.Drawing.Size(56, 47);
            this.btnV.TabIndex = 19;
            this.btnV.Text = "v";
            this.btnV.UseVisualStyleBackColor = true;
            this.btnV.Click += new System.EventHandler(this.btnV_Click);
            // 
            // btnM
            // 
            this.btnM.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnM.Font = new System.Drawing.Font("SolaimanLipi", 21.75F, System.Drawing.FontStyle.Bold);
            this.btnM.Location = new System.Drawing.Point(516, 169);
            this.btnM.Name = "btnM";
            this.btnM.Size = new System.Drawing.Size(56, 47);
            this.btnM.TabIndex = 19;
            this.btnM.Text = "m";
            this.btnM.UseVisualStyleBackColor = true;
            this.btnM.Click += new System.EventHandler(this.btnM_Click);
            // 
            // btnComa
            // 
            this.btnComa.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnComa.Font = new System.Drawing.Font("SolaimanLipi", 21.75F, System.Drawing.FontStyle.Bold);
            this.btnComa.Location = new System.Drawing.Point(578, 169);
            this.btnComa.Name = "btnComa";
            this.btnComa.Size = new System.Drawing.Size(56, 47);
            this.btnComa.TabIndex = 19;
            this.btnComa.Text = ",";
            this.btnComa.UseVisualStyleBackColor = true;
            this.btnComa.Click += new System.EventHandler(this.btnComa_Click);
            // 
            // btnCtrlLeft
            // 
            this.btnCtrlLeft.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnCtrlLeft.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCtrlLeft.Location = new System.Drawing.Point(70, 222);
            this.btnCtrlLeft.Name = "btnCtrlLeft";
            this.btnCtrlLeft.Size = new System.Drawing.Size(56, 47);
            this.btnCtrlLeft.TabIndex = 19;
            this.btnCtrlLeft.Text = "Ctrl";
            this.btnCtrlLeft.UseVisualStyleBackColor = true;
            this.btnCtrlLeft.Click += new System.EventHandler(this.btnCtrl_Click);
            // 
            // btnAltLeft
            // 
            this.btnAltLeft.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnAltLeft.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAltLeft.Location = new System.Drawing.Point(191, 221);
            this.btnAltLeft.Name = "btnAltLeft";
            this.btnAltLeft.Size = new System.Drawing.Size(56, 47);
            this.btnAltLeft.TabIndex = 19;
            this.btnAltLeft.Text = "Alt";
            this.btnAltLeft.UseVisualStyleBackColor = true;
            this.btnAltLeft.Click += new System.EventHandler(this.btnAlt_Click);
            // 
            // btnShiftLeft
            // 
            this.btnShiftLeft.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnShiftLeft.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnShiftLeft.Location = new System.Drawing.Point(9, 169);
            this.btnShiftLeft.Name = "btnShiftLeft";
            this.btnShiftLeft.Size = new System.Drawing.Size(132, 47);
            this.btnShiftLeft.TabIndex = 19;
            this.btnShiftLeft.Text = "Shift";
            this.btnShiftLeft.UseVisualStyleBackColor = true;
            this.btnShiftLeft.Click += new System.EventHandler(this.btnShift_Click);
            // 
            // btnEsc
            // 
            this.btnEsc.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnEsc.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEsc.Location = new System.Drawing.Point(9, 13);
            this.btnEsc.Name = "btnEsc";
            this.btnEsc.Size = new System.Drawing.Size(56, 47);
            this.btnEsc.TabIndex = 19;
            this.btnEsc.Text = "Esc";
            this.btnEsc.UseVisualStyleBackColor = true;
            this.btnEsc.Click += new System.EventHandler(this.btnEsc_Click);
            // 
            // btnDel
            // 
            this.btnDel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnDel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDel.Location = new System.Drawing.Point(887, 63);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(56, 47);
            this.btnDel.TabIndex = 19;
            this.btnDel.Text = "Del";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click_1);
            // 
            // btnLeft
            // 
            this.btnLeft.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnLeft.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLeft.Location = new System.Drawing.Point(702, 221);
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.Size = new System.Drawing.Size(56, 47);
            this.btnLeft.TabIndex = 7;
            this.btnLeft.Text = "Left";
            this.btnLeft.UseVisualStyleBackColor = true;
            this.btnLeft.Click += new System.EventHandler(this.btnLeft_Click);
            // 
            // btnUp
            // 
            this.btnUp.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnUp.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUp.Location = new System.Drawing.Point(764, 169);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(56, 47);
            this.btnUp.TabIndex = 9;
            this.btnUp.Text = "Up";
            this.btnUp.UseVisualStyleBackColor = true;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnDown
            // 
            this.btnDown.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDown.Location = new System.Drawing.Point(765, 221);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(56, 47);
            this.btnDown.TabIndex = 3;
            this.btnDown.Text = "Down";
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnRight
            // 
            this.btnRight.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnRight.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRight.Location = new System.Drawing.Point(827, 221);
            this.btnRight.Name = "btnRight";
            this.btnRight.Size = new System.Drawing.Size(56, 47);
            this.btnRight.TabIndex = 13;
            this.btnRight.Text = "Right";
            this.btnRight.UseVisualStyleBackColor = true;
            this.btnRight.Click += new System.EventHandler(this.btnRight_Click);
            // 
            // btnBackquote
            // 
            this.btnBackquote.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnBackquote.Font = new System.Drawing.Font("SolaimanLipi", 21.75F, System.Drawing.FontStyle.Bold);
            this.btnBackquote.Location = new System.Drawing.Point(70, 12);
            this.btnBackquote.Name = "btnBackquote";
            this.btnBackquote.Size = new System.Drawing.Size(56, 47);
            this.btnBackquote.TabIndex = 19;
            this.btnBackquote.Text = "`";
            this.btnBackquote.UseVisualStyleBackColor = true;
            this.btnBackquote.Click += new System.EventHandler(this.btnBackquote_Click);
            // 
            // btnOne
            // 
            this.btnOne.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnOne.Font = new System.Drawing.Font("SolaimanLipi", 21.75F, System.Drawing.FontStyle.Bold);
            this.btnOne.Location = new System.Drawing.Point(130, 12);
            this.btnOne.Name = "btnOne";
            this.btnOne.Size = new System.Drawing.Size(56, 47);
            this.btnOne.TabIndex = 19;
            this.btnOne.Text = "1";
            this.btnOne.UseVisualStyleBackColor = true;
            this.btnOne.Click += new System.EventHandler(this.btnOne_Click);
            // 
            // btnTwo
            // 
            this.btnTwo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnTwo.Font = new System.Drawing.Font("SolaimanLipi", 21.75F, System.Drawing.FontStyle.Bold);
            this.btnTwo.Location = new System.Drawing.Point(190, 12);
            this.btnTwo.Name = "btnTwo";
            this.btnTwo.Size = new System.Drawing.Size(56, 47);
            this.btnTwo.TabIndex = 19;
            this.btnTwo.Text = "2";
            this.btnTwo.UseVisualStyleBackColor = true;
            this.btnTwo.Click += new System.EventHandler(this.btnTwo_Click);
            // 
            // btnThree
            // 
            this.btnThree.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnThree.Font = new System.Drawing.Font("SolaimanLipi", 21.75F, System.Drawing.FontStyle.Bold);
            this.btnThree.Location = new System.Drawing.Point(250, 12);
            this.btnThree.Name = "btnThree";
            this.btnThree.Size = new System.Drawing.Size(56, 47);
            this.btnThree.TabIndex = 19;
            this.btnThree.Text = "3";
            this.btnThree.UseVisualStyleBackColor = true;
            this.btnThree.Click += new System.EventHandler(this.btnThree_Click);
            // 
            // btnFour
            // 
            this.btnFour.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnFour.Font = new System.Drawing.Font("SolaimanLipi", 21.75F, System.Drawing.FontStyle.Bold);
            this.btnFour.Location = new System.Drawing.Point(310, 12);
            this.btnFour.Name = "btnFour";
            this.btnFour.Size = new System.Drawing.Size(56, 47);
            this.btnFour.TabIndex = 19;
            this.btnFour.Text = "4";
            this.btnFour.UseVisualStyleBackColor = true;
            this.btnFour.Click += new System.EventHandler(this.btnFour_Click);
            // 
            // btnFive
            // 
            this.btnFive.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnFive.Font = new System.Drawing.Font("SolaimanLipi", 21.75F, System.Drawing.FontStyle.Bold);
            this.btnFive.Location = new System.Drawing.Point(370, 12);
            this.btnFive.Name = "btnFive";
            this.btnFive.Size = new System.Drawing.Size(56, 47);
            this.btnFive.TabIndex = 19;
            this.btnFive.Text = "5";
            this.btnFive.UseVisualStyleBackColor = true;
            this.btnFive.Click += new System.EventHandler(this.btnFive_Click);
            // 
            // btnSix
            // 
            this.btnSix.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnSix.Font = new System.Drawing.Font("SolaimanLipi", 21.75F, System.Drawing.FontStyle.Bold);
            this.btnSix.Location = new System.Drawing.Point(430, 12);
            this.btnSix.Name = "btnSix";
            this.btnSix.Size = new System.Drawing.Size(56, 47);
            this.btnSix.TabIndex = 19;
            this.btnSix.Text = "6";
            this.btnSix.UseVisualStyleBackColor = true;
            this.btnSix.Click += new System.EventHandler(this.btnSix_Click);
            // 
            // btnSeven
            // 
            this.btnSeven.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnSeven.Font = new System.Drawing.Font("SolaimanLipi", 21.75F, System.Drawing.FontStyle.Bold);
            this.btnSeven.Location = new System.Drawing.Point(490, 12);
            this.btnSeven.Name = "btnSeven";
            this.btnSeven.Size = new System.Drawing.Size(56, 47);
            this.btnSeven.TabIndex = 19;
            this.btnSeven.Text = "7";
            this.btnSeven.UseVisualStyleBackColor = true;
            this.btnSeven.Click += new System.EventHandler(this.btnSeven_Click);
            // 
            // btnNine
            // 
            this.btnNine.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnNine.Font = new System.Drawing.Font("SolaimanLipi", 21.75F, System.Drawing.FontStyle.Bold);
            this.btnNine.Location = new System.Drawing.Point(610, 12);
            this.btnNine.Name = "btnNine";
            this.btnNine.Size = new System.Drawing.Size(56, 47);
            this.btnNine.TabIndex = 19;
            this.btnNine.Text = "9";
            this.btnNine.UseVisualStyleBackColor = true;
            this.btnNine.Click += new System.EventHandler(this.btnNine_Click);
            // 
            // btnZero
            // 
            this.btnZero.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnZero.Font = new System.Drawing.Font("SolaimanLipi", 21.75F, System.Drawing.FontStyle.Bold);
            this.btnZero.Location = new System.Drawing.Point(670, 12);
            this.btnZero.Name = "btnZero";
            this.btnZero.Size = new System.Drawing.Size(56, 47);
            this.btnZero.TabIndex = 19;
            this.btnZero.Text = "0";
            this.btnZero.UseVisualStyleBackColor = true;
            this.btnZero.Click += new System.EventHandler(this.btnZero_Click);
            // 
            // btnSemicolon
            // 
            this.btnSemicolon.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnSemicolon.Font = new System.Drawing.Font("SolaimanLipi", 21.75F, System.Drawing.FontStyle.Bold);
            this.btnSemicolon.Location = new System.Drawing.Point(660, 117);
            this.btnSemicolon.Name = "btnSemicolon";
            this.btnSemicolon.Size = new System.Drawing.Size(56, 47);
            this.btnSemicolon.TabIndex = 19;
            this.btnSemicolon.Text = ";";
            this.btnSemicolon.UseVisualStyleBackColor = true;
            this.btnSemicolon.Click += new System.EventHandler(this.btnSemicolon_Click);
            // 
            // btnEight
            // 
            this.btnEight.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnEight.Font = new System.Drawing.Font("SolaimanLipi", 21.75F, System.Drawing.FontStyle.Bold);
            this.btnEight.Location = new System.Drawing.Point(550, 12);
            this.btnEight.Name = "btnEight";
            this.btnEight.Size = new System.Drawing.Size(56, 47);
            this.btnEight.TabIndex = 19;
            this.btnEight.Text = "8";
            this.btnEight.UseVisualStyleBackColor = true;
            this.btnEight.Click += new System.EventHandler(this.btnEight_Click);
            // 
            // btnTab
            // 
            this.btnTab.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnTab.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTab.Location = new System.Drawing.Point(9, 64);
            this.btnTab.Name = "btnTab";
            this.btnTab.Size = new System.Drawing.Size(70, 47);
            this.btnTab.TabIndex = 19;
            this.btnTab.Text = "Tab";
            this.btnTab.UseVisualStyleBackColor = true;
            this.btnTab.Click += new System.EventHandler(this.btnTab_Click);
            // 
            // btnSingleQuote
            // 
            this.btnSingleQuote.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnSingleQuote.Font = new System.Drawing.Font("SolaimanLipi", 21.75F, System.Drawing.FontStyle.Bold);
            this.btnSingleQuote.Location = new System.Drawing.Point(722, 117);
            this.btnSingleQuote.Name = "btnSingleQuote";
            this.btnSingleQuote.Size = new System.Drawing.Size(56, 47);
            this.btnSingleQuote.TabIndex = 19;
            this.btnSingleQuote.Text = "\'";
            this.btnSingleQuote.UseVisualStyleBackColor = true;
            this.btnSingleQuote.Click += new System.EventHandler(this.btnSingleQuote_Click);
            // 
            // btnFullstop
            // 
            this.btnFullstop.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnFullstop.Font = new System.Drawing.Font("SolaimanLipi", 21.75F, System.Drawing.FontStyle.Bold);
            this.btnFullstop.Location = new System.Drawing.Point(640, 169);
            this.btnFullstop.Name = "btnFullstop";
            this.btnFullstop.Size = new System.Drawing.Size(56, 47);
            this.btnFullstop.TabIndex = 19;
            this.btnFullstop.Text = ".";
            this.btnFullstop.UseVisualStyleBackColor = true;
            this.btnFullstop.Click += new System.EventHandler(this.btnFullstop_Click);
            // 
            // btnIns
            // 
            this.btnIns.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnIns.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIns.Location = new System.Drawing.Point(827, 63);
            this.btnIns.Name = "btnIns";
            this.btnIns.Size = new System.Drawing.Size(56, 47);
            this.btnIns.TabIndex = 19;
            this.btnIns.Text = "Ins";
            this.btnIns.UseVisualStyleBackColor = true;
            this.btnIns.Click += new System.EventHandler(this.btnIns_Click);
            // 
            // btnEqual
            // 
            this.btnEqual.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnEqual.Font = new System.Drawing.Font("SolaimanLipi", 21.75F, System.Drawing.FontStyle.Bold);
            this.btnEqual.Location = new System.Drawing.Point(790, 12);
            this.btnEqual.Name = "btnEqual";
            this.btnEqual.Size = new System.Drawing.Size(56, 47);
            this.btnEqual.TabIndex = 18;
            this.btnEqual.Text = "=";
            this.btnEqual.UseVisualStyleBackColor = true;
            this.btnEqual.Click += new System.EventHandler(this.btnEqual_Click);
            // 
            // btnMinus
            // 
            this.btnMinus.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnMinus.Font = new System.Drawing.Font("SolaimanLipi", 21.75F, System.Drawing.FontStyle.Bold);
            this.btnMinus.Location = new System.Drawing.Point(730, 12);
            this.btnMinus.Name = "btnMinus";
            this.btnMinus.Size = new System.Drawing.Size(56, 47);
            this.btnMinus.TabIndex = 14;
            this.btnMinus.Text = "-";
            this.btnMinus.UseVisualStyleBackColor = true;
            this.btnMinus.Click += new System.EventHandler(this.btnMinus_Click);
            // 
            // btnOpenSquareBracket
            // 
            this.btnOpenSquareBracket.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnOpenSquareBracket.Font = new System.Drawing.Font("SolaimanLipi", 21.75F, System.Drawing.FontStyle.Bold);
            this.btnOpenSquareBracket.Location = new System.Drawing.Point(705, 64);
            this.btnOpenSquareBracket.Name = "btnOpenSquareBracket";
            this.btnOpenSquareBracket.Size = new System.Drawing.Size(56, 47);
            this.btnOpenSquareBracket.TabIndex = 19;
            this.btnOpenSquareBracket.Text = "[";
            this.btnOpenSquareBracket.UseVisualStyleBackColor = true;
            this.btnOpenSquareBracket.Click += new System.EventHandler(this.btnOpenSquareBracket_Click);
            // 
            // btnCloseSquareBracket
            // 
            this.btnCloseSquareBracket.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnCloseSquareBracket.Font = new System.Drawing.Font("SolaimanLipi", 21.75F, System.Drawing.FontStyle.Bold);
            this.btnCloseSquareBracket.Location = new System.Drawing.Point(765, 64);
            this.btnCloseSquareBracket.Name = "btnCloseSquareBracket";
            this.btnCloseSquareBracket.Size = new System.Drawing.Size(56, 47);
            this.btnCloseSquareBracket.TabIndex = 19;
            this.btnCloseSquareBracket.Text = "]";
            this.btnCloseSquareBracket.UseVisualStyleBackColor = true;
            this.btnCloseSquareBracket.Click += new System.EventHandler(this.btnCloseSquareBracket_Click);
            // 
            // btnBackSlash
            // 
            this.btnBackSlash.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnBackSlash.Font = new System.Drawing.Font("SolaimanLipi", 21.75F, System.Drawing.FontStyle.Bold);
            this.btnBackSlash.Location = new System.Drawing.Point(784, 116);
            this.btnBackSlash.Name = "btnBackSlash";
            this.btnBackSlash.Size = new System.Drawing.Size(56, 47);
            this.btnBackSlash.TabIndex = 19;
            this.btnBackSlash.Text = "\\";
            this.btnBackSlash.UseVisualStyleBackColor = true;
            this.btnBackSlash.Click += new System.EventHandler(this.btnBackSlash_Click);
            // 
            // btnCaps
            // 
            this.btnCaps.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnCaps.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCaps.Location = new System.Drawing.Point(9, 117);
            this.btnCaps.Name = "btnCaps";
            this.btnCaps.Size = new System.Drawing.Size(89, 47);
            this.btnCaps.TabIndex = 19;
            this.btnCaps.Text = "caps lock";
            this.btnCaps.UseVisualStyleBackColor = true;
            this.btnCaps.Click += new System.EventHandler(this.btnCaps_Click);
            // 
            // btnAltRight
            // 
            this.btnAltRight.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnAltRight.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAltRight.Location = new System.Drawing.Point(578, 221);
            this.btnAltRight.Name = "btnAltRight";
            this.btnAltRight.Size = new System.Drawing.Size(56, 47);
            this.btnAltRight.TabIndex = 19;
            this.btnAltRight.Text = "Alt";
            this.btnAltRight.UseVisualStyleBackColor = true;
            this.btnAltRight.Click += new System.EventHandler(this.btnAlt_Click);
            // 
            // btnShiftRight
            // 
            this.btnShiftRight.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnShiftRight.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnShiftRight.Location = new System.Drawing.Point(827, 169);
            this.btnShiftRight.Name = "btnShiftRight";
            this.btnShiftRight.Size = new System.Drawing.Size(116, 47);
            this.btnShiftRight.TabIndex = 19;
            this.btnShiftRight.Text = "Shift";
            this.btnShiftRight.UseVisualStyleBackColor = true;
            this.btnShiftRight.Click += new System.EventHandler(this.btnShift_Click);
            // 
            // btnForwardSlash
            // 
            this.btnForwardSlash.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnForwardSlash.Font = new System.Drawing.Font("SolaimanLipi", 21.75F, System.Drawing.FontStyle.Bold);
            this.btnForwardSlash.Location = new System.Drawing.Point(702, 169);
            this.btnForwardSlash.Name = "btnForwardSlash";
            this.btnForwardSlash.Size = new System.Drawing.Size(56, 47);
            this.btnForwardSlash.TabIndex = 19;
            this.btnForwardSlash.Text = "/";
            this.btnForwardSlash.UseVisualStyleBackColor = true;
            this.btnForwardSlash.Click += new System.EventHandler(this.btnForwardSlash_Click);
            // 
            // btnCtrlRight
            // 
            this.btnCtrlRight.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnCtrlRight.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCtrlRight.Location = new System.Drawing.Point(640, 221);
            this.btnCtrlRight.Name = "btnCtrlRight";
            this.btnCtrlRight.Size = new System.Drawing.Size(56, 47);
            this.btnCtrlRight.TabIndex = 19;
            this.btnCtrlRight.Text = "Ctrl";
            this.btnCtrlRight.UseVisualStyleBackColor = true;
            this.btnCtrlRight.Click += new System.EventHandler(this.btnCtrl_Click);
            // 
            // btnFn
            // 
            this.btnFn.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnFn.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFn.Location = new System.Drawing.Point(9, 222);
            this.btnFn.Name = "btnFn";
            this.btnFn.Size = new System.Drawing.Size(56, 47);
            this.btnFn.TabIndex = 19;
            this.btnFn.Text = "Fn";
            this.btnFn.UseVisualStyleBackColor = true;
            this.btnFn.Click += new System.EventHandler(this.btnFn_Click);
            // 
            // btnWin
            // 
            this.btnWin.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnWin.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWin.Location = new System.Drawing.Point(131, 221);
            this.btnWin.Name = "btnWin";
            this.btnWin.Size = new System.Drawing.Size(56, 47);
            this.btnWin.TabIndex = 19;
            this.btnWin.Text = "Win";
            this.btnWin.UseVisualStyleBackColor = true;
            this.btnWin.Click += new System.EventHandler(this.btnWin_Click);
            // 
            // btnPro
            // 
            this.btnPro.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnPro.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPro.Location = new System.Drawing.Point(889, 221);
            this.btnPro.Name = "btnPro";
            this.btnPro.Size = new System.Drawing.Size(56, 47);
            this.btnPro.TabIndex = 13;
            this.btnPro.Text = "Pro";
            this.btnPro.UseVisualStyleBackColor = true;
            this.btnPro.Click += new System.EventHandler(this.btnPro_Click);
            // 
            // btnSpace
            // 
            this.btnSpace.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnSpace.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSpace.Location = new System.Drawing.Point(253, 222);
            this.btnSpace.Name = "btnSpace";
            this.btnSpace.Size = new System.Drawing.Size(260, 47);
            this.btnSpace.TabIndex = 19;
            this.btnSpace.UseVisualStyleBackColor = true;
            this.btnSpace.Click += new System.EventHandler(this.btnSpace_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem,
            this.closeToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(108, 48);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.closeToolStripMenuItem.Text = "Close";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // rdoEnglish
            // 
            this.rdoEnglish.AutoSize = true;
            this.rdoEnglish.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.rdoEnglish.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.rdoEnglish.Location = new System.Drawing.Point(357, 275);
            this.rdoEnglish.Name = "rdoEnglish";
            this.rdoEnglish.Size = new System.Drawing.Size(68, 18);
            this.rdoEnglish.TabIndex = 21;
            this.rdoEnglish.Text = "English";
            this.rdoEnglish.UseVisualStyleBackColor = true;
            this.rdoEnglish.CheckedChanged += new System.EventHandler(this.rdoEnglish_CheckedChanged);
            // 
            // rdoBengali
            // 
            this.rdoBengali.AutoSize = true;
            this.rdoBengali.Checked = true;
            this.rdoBengali.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.rdoBengali.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.rdoBengali.Location = new System.Drawing.Point(441, 275);
            this.rdoBengali.Name = "rdoBengali";
            this.rdoBengali.Size = new System.Drawing.Size(69, 18);
            this.rdoBengali.TabIndex = 21;
            this.rdoBengali.TabStop = true;
            this.rdoBengali.Text = "Bengali";
            this.rdoBengali.UseVisualStyleBackColor = true;
            this.rdoBengali.CheckedChanged += new System.EventHandler(this.rdoBengali_CheckedChanged);
            // 
            // rdoArabic
            // 
            this.rdoArabic.AutoSize = true;
            this.rdoArabic.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.rdoArabic.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.rdoArabic.Location = new System.Drawing.Point(522, 275);
            this.rdoArabic.Name = "rdoArabic";
            this.rdoArabic.Size = new System.Drawing.Size(63, 18);
            this.rdoArabic.TabIndex = 21;
            this.rdoArabic.Text = "Arabic";
            this.rdoArabic.UseVisualStyleBackColor = true;
            this.rdoArabic.CheckedChanged += new System.EventHandler(this.rdoArabic_CheckedChanged);
            // 
            // btnSpecialLetters
            // 
            this.btnSpecialLetters.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSpecialLetters.Location = new System.Drawing.Point(518, 222);
            this.btnSpecialLetters.Name = "btnSpecialLetters";
            this.btnSpecialLetters.Size = new System.Drawing.Size(56, 47);
            this.btnSpecialLetters.TabIndex = 22;
            this.btnSpecialLetters.Text = "︙";
            this.btnSpecialLetters.UseVisualStyleBackColor = true;
            this.btnSpecialLetters.Click += new System.EventHandler(this.btnSpecialLetters_Click);
            // 
            // OnscreenKeyboard
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(952, 302);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.btnSpecialLetters);
            this.Controls.Add(this.rdoArabic);
            this.Controls.Add(this.rdoBengali);
            this.Controls.Add(this.rdoEnglish);
            this.Controls.Add(this.btnBackspace);
            this.Controls.Add(this.btnEqual);
            this.Controls.Add(this.btnEnter);
            this.Controls.Add(this.btnMinus);
            this.Controls.Add(this.btnPro);
            this.Controls.Add(this.btnRight);
            this.Controls.Add(this.btnDown);
            this.Controls.Add(this.btnUp);
            this.Controls.Add(this.btnLeft);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnBackSlash);
            this.Controls.Add(this.btnCloseSquareBracket);
            this.Controls.Add(this.btnOpenSquareBracket);
            this.Controls.Add(this.btnP);
            this.Controls.Add(this.btnL);
            this.Controls.Add(this.btnO);
            this.Controls.Add(this.btnSingleQuote);
            this.Controls.Add(this.btnSemicolon);
            this.Controls.Add(this.btnForwardSlash);
            this.Controls.Add(this.btnFullstop);
            this.Controls.Add(this.btnComa);
            this.Controls.Add(this.btnK);
            this.Controls.Add(this.btnM);
            this.Controls.Add(this.btnI);
            this.Controls.Add(this.btnJ);
            this.Controls.Add(this.btnSpace);
            this.Controls.Add(this.btnV);
            this.Controls.Add(this.btnU);
            this.Controls.Add(this.btnF);
            this.Controls.Add(this.btnN);
            this.Controls.Add(this.btnR);
            this.Controls.Add(this.btnC);
            this.Controls.Add(this.btnH);
            this.Controls.Add(this.btnD);
            this.Controls.Add(this.btnB);
            this.Controls.Add(this.btnY);
            this.Controls.Add(this.btnG);
            this.Controls.Add(this.btnX);
            this.Controls.Add(this.btnE);
            this.Controls.Add(this.btnS);
            this.Controls.Add(this.btnAltRight);
            this.Controls.Add(this.btnAltLeft);
            this.Controls.Add(this.btnCaps);
            this.Controls.Add(this.btnShiftRight);
            this.Controls.Add(this.btnShiftLeft);
            this.Controls.Add(this.btnCtrlRight);
            this.Controls.Add(this.btnFn);
            this.Controls.Add(this.btnWin);
            this.Controls.Add(this.btnCtrlLeft);
            this.Controls.Add(this.btnZ);
            this.Controls.Add(this.btnT);
            this.Controls.Add(this.btnA);
            this.Controls.Add(this.btnEsc);
            this.Controls.Add(this.btnW);
            this.Controls.Add(this.btnZero);
            this.Controls.Add(this.btnNine);
            this.Controls.Add(this.btnEight);
            this.Controls.Add(this.btnSeven);
            this.Controls.Add(this.btnSix);
            this.Controls.Add(this.btnFive);
            this.Controls.Add(this.btnFour);
            this.Controls.Add(this.btnThree);
            this.Controls.Add(this.btnTwo);
            this.Controls.Add(this.btnOne);
            this.Controls.Add(this.btnTab);
            this.Controls.Add(this.btnBackquote);
            this.Controls.Add(this.btnQ);
            this.Controls.Add(this.btnIns);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "OnscreenKeyboard";
            this.Opacity = 0.9D;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Shadhin OnScreen Keyboard";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.OnscreenKeyboard_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnscreenKeyboard_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnscreenKeyboard_MouseMove);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Container that the context menu is created in; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Button btnBackspace;
        private Button btnEnter;
        private Button btnQ;
        private Button btnW;
        private Button btnE;
        private Button btnR;
        private Button btnT;
        private Button btnY;
        private Button btnU;
        private Button btnI;
        private Button btnO;
        private Button btnP;
        private Button btnA;
        private Button btnS;
        private Button btnG;
        private Button btnD;
        private Button btnH;
        private Button btnF;
        private Button btnJ;
        private Button btnK;
        private Button btnL;
        private Button btnZ;
        private Button btnX;
        private Button btnB;
        private Button btnC;
        private Button btnN;
        private Button btnV;
        private Button btnM;
        private Button btnComa;
        private Button btnSpace;
        private Button btnCtrlLeft;
        private Button btnAltLeft;
        /// <summary>
        /// The only Shift button the layout methods recolour to show shift.
        /// </summary>
        private Button btnShiftLeft;
        private Button btnEsc;
        private Button btnDel;
        private Button btnLeft;
        private Button btnUp;
        private Button btnDown;
        private Button btnRight;
        private Button btnBackquote;
        /// <summary>
        /// btnOne to btnNine, btnZero, btnMinus and btnEqual form the number row that SendKey
        /// indexes by position and btnFn_Click relabels.
        /// </summary>
        private Button btnOne;
        private Button btnTwo;
        private Button btnThree;
        private Button btnFour;
        private Button btnFive;
        private Button btnSix;
        private Button btnSeven;
        private Button btnNine;
        private Button btnZero;
        private Button btnSemicolon;
        private Button btnEight;
        private Button btnTab;
        private Button btnSingleQuote;
        private Button btnFullstop;
        private Button btnIns;
        private Button btnEqual;
        private Button btnMinus;
        private Button btnOpenSquareBracket;
        private Button btnCloseSquareBracket;
        private Button btnBackSlash;
        private Button btnCaps;
        private Button btnAltRight;
        private Button btnShiftRight;
        private Button btnForwardSlash;
        private Button btnCtrlRight;
        /// <summary>
        /// Its colour shows fn: dark while on, and reset by btnFn_Click and by every layout method.
        /// </summary>
        private Button btnFn;
        private Button btnWin;
        private Button btnPro;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private ToolStripMenuItem closeToolStripMenuItem;
        private Button btnSpecialLetters;
    }
}
