/*
 * Creates the main window first so that it can own the agreement dialog, whose text comes from the
 * file named by the AgreementFile setting. The main window runs only if that dialog returns OK.
 */
using System;
using System.Configuration;
using System.IO;
using System.Windows.Forms;

namespace PI_FileSearch
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            MainForm mainForm = new MainForm();
            string agreementFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["AgreementFile"]);
            using (frmAgreement agreement = new frmAgreement(mainForm, "Key Alert Install", "Key Alert Install Agreements:", agreementFile))
            {
                // The program ends unless the agreement is accepted.
                if (agreement.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }
            Application.Run(mainForm);
        }
    }
}
