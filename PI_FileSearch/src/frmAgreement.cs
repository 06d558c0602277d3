/*
 * Shows agreement text loaded from a file in a fixed dialog. It ends with DialogResult.OK only
 * after the user ticks the agreement box and presses Accept; the designer's Cancel button ends it
 * with DialogResult.Cancel.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace PI_FileSearch
{
    public partial class frmAgreement : MyForm
    {
        public frmAgreement(MainForm parent, string header, string title,string agreementFile):base(parent)
        {
            InitializeComponent();
            lblTitle.Text = title;
            this.Text = header;
            using (StreamReader srAgreement = new StreamReader(agreementFile))
            {
                rtAgreement.Text = srAgreement.ReadToEnd();
                srAgreement.Close();
            }
           
        }

        public override void DialogStrings()
        {
            base.DialogStrings();
            this.Text = Translate("Agreement");
            chkIAgree.Text = Translate("I agree");
            btnAccept.Text = Translate("Accept");
            btnCancel.Text = Translate("Cancel");
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Click fires after Checked has toggled, so Accept follows the box's current state for
        /// both mouse and keyboard.
        /// </summary>
        private void chkIAgree_Click(object sender, EventArgs e)
        {
            btnAccept.Enabled = chkIAgree.Checked;
        }
    }
}
