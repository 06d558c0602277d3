using System;
using System.Windows.Forms;

namespace PI_FileSearch
{
    /// <summary>
    /// Base of the program's dialogs: owned by the main window, with texts set by DialogStrings.
    /// </summary>
    public class MyForm : Form
    {
        public MyForm(MainForm parent)
        {
            Owner = parent;
        }

        /// <summary>
        /// Called when the form loads, after a derived dialog's InitializeComponent.
        /// </summary>
        public virtual void DialogStrings()
        {
        }

        /// <summary>
        /// The text to show. The program holds no string table, so it is the text unchanged.
        /// </summary>
        protected string Translate(string text)
        {
            return text;
        }

        protected override void OnLoad(EventArgs e)
        {
            DialogStrings();
            base.OnLoad(e);
        }
    }
}
