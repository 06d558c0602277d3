/*
 * Runs a file search configured from the application settings and shows the documents, images and
 * videos it finds in three lists; selecting a document then lists the keywords found in it. The
 * search button builds both the Search and the TextValidation from the same keyword file and
 * category, so the selection handler depends on a search having run first.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.IO;
using System.Windows.Forms;
using TextValidator;

namespace PI_FileSearch
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Null until the first search, and set only in btnSearch_Click.
        /// </summary>
        private TextValidation _textValidation;

        public MainForm()
        {
            InitializeComponent();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            NameValueCollection settings = ConfigurationManager.AppSettings;
            string keywordFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, settings["KeywordFile"]);
            // int.Parse throws if any of the four numeric settings is missing or not an integer,
            // so a bad setting stops the click before any search runs.
            Search search = new Search(keywordFile, settings["Category"], settings["Folders"],
                settings["DocumentExtensions"], settings["ImageExtensions"], settings["VideoExtensions"],
                settings["ExcludedFolders"], int.Parse(settings["LastAccessDays"]), int.Parse(settings["DocumentMinSize"]),
                int.Parse(settings["ImageMinSize"]), int.Parse(settings["VideoMinSize"]));
            search.StartSearch();
            _textValidation = new TextValidation(keywordFile, settings["Category"]);

            // Each list is replaced rather than appended to. The keyword list is emptied because
            // its entries belonged to the previous selection.
            lstDocuments.Items.Clear();
            lstDocuments.Items.AddRange(search.DocFileList.ToArray());
            lstImages.Items.Clear();
            lstImages.Items.AddRange(search.ImgFileList.ToArray());
            lstVideos.Items.Clear();
            lstVideos.Items.AddRange(search.VideoFileList.ToArray());
            lstKeywords.Items.Clear();
        }

        private void lstDocuments_SelectedIndexChanged(object sender, EventArgs e)
        {
            lstKeywords.Items.Clear();
            if (lstDocuments.SelectedItem == null)
            {
                return;
            }
            // The selected item is the full path string taken from DocFileList. The file is read
            // again on every selection, so a file deleted since the search makes this throw.
            string fileData = File.ReadAllText(lstDocuments.SelectedItem.ToString());
            foreach (TextValidation.KeywordLocations location in _textValidation.FindKeywords(fileData))
            {
                // For "a Secret report" the tests expect "Secret - Marked secret (position 2)",
                // since Secret starts at character index 2.
                lstKeywords.Items.Add(string.Format("{0} (position {1})", _textValidation.KeywordDetails(location.Keyword), location.FileLocation));
            }
        }
    }
}
