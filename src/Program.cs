/*
 * Starts the Windows Forms application by setting up rendering and then running a Startup form's
 * message loop on an STA thread. It also declares KeyInfo, a value type that pairs a key with two
 * flags and a string.
 */
using System;
using System.Net.Mail;
using System.Windows.Forms;
using Tesseract;
using System.Management;
using System.Net.NetworkInformation;
using Microsoft.Data.SqlClient;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using WinFormsClipboard = System.Windows.Forms.Clipboard;
using SystemDictionary = System.Collections.Generic.List<string>;

namespace BrareVex
{
    public struct KeyInfo
    {
        public Keys Key { readonly get; set; }
        public bool IsVowel { readonly get; set; }
        public bool IsCap { readonly get; set; }
        public string Unicode { readonly get; set; }
    }

    internal static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Both settings must come before any window is created, because
            // SetCompatibleTextRenderingDefault throws once a window exists.
            Application.SetCompatibleTextRenderingDefault(false);
            // Blocks until the Startup form closes, and then Main returns.
            Application.Run(new Startup());
        }
    }
}
