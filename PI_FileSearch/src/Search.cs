/*
 * Recursively walks the configured drives and sorts the files it finds into lists of document,
 * image and video paths. The long constructor turns comma-separated settings into uppercase lists.
 * StartSearch clears the previous results and calls DirectorySearch for each drive;
 * DirectorySearch skips excluded folders, hands each folder to SearchFiles and recurses into its
 * subfolders. SearchFiles filters by last-access age and tests each file with IsImageFile,
 * IsVideoFile and IsDocumentFile in that order, so a file lands in at most one list. Errors on a
 * file or folder are swallowed so the walk goes on, and results are read through the three list
 * properties afterwards.
 */
using System;
using System.IO;
using System.Collections.Generic;
using TextValidator;

namespace PI_FileSearch
{
    public class Search
    {
        List<string> _docExt;
        List<string> _imgExt;
        List<string> _videoExt;
        string[] _drive;
        /// <summary>
        /// Maximum age in days since last access; 0 turns the filter off.
        /// </summary>
        int _lastAccessed = 0;
        string[] _folderException = null;

        List<string> _lsDoc;
        List<string> _lsImg;
        List<string> _lsVideo;

        int _docMinSize;
        int _imgMinSize;
        int _videoMinSize;
        TextValidation _docValidate;
        ImageValidation _imgValidate;

        /// <summary>
        /// Builds only the validators and empty result lists; with no drives set, StartSearch
        /// returns without searching.
        /// </summary>
        public Search(string keyWordFile, string category)
        {
            _docValidate = new TextValidation(keyWordFile, category);
            _imgValidate = new ImageValidation();
            _lsDoc = new List<string>();
            _lsImg = new List<string>();
            _lsVideo = new List<string>();
        }
        public Search(string keywordFile, string category, string drive, string docExt, string imgExt, string videoExt, string folderExcp, int lastAccess, int docMinSize, int imgMinSize, int videoMinSize) :
            this(keywordFile, category)
        {
            _drive = drive.ToUpper().Split(',');
            _docExt = new List<string>();
            // Extensions are later compared with FileInfo.Extension, which includes the leading
            // dot, so list entries need the dot, e.g. ".PDF,.DOCX".
            _docExt.AddRange(docExt.ToUpper().Split(','));
            _imgExt = new List<string>();
            _imgExt.AddRange(imgExt.ToUpper().Split(','));
            _videoExt = new List<string>();
            _videoExt.AddRange(videoExt.ToUpper().Split(','));            
            // Exclusions must be full folder paths, because DirectorySearch compares them with
            // whole paths, not folder names.
            _folderException = folderExcp.ToUpper().Split(',');
            _lastAccessed = lastAccess;
            _docMinSize = docMinSize;
            _imgMinSize = imgMinSize;
            _videoMinSize = videoMinSize;
        }

        public void StartSearch()
        {
            // Results are cleared first, so lists fetched from an earlier run are emptied too,
            // since the properties hand out these same instances.
            _lsDoc.Clear();
            _lsImg.Clear();
            _lsVideo.Clear();
            if (_drive == null || _drive.Length <= 0 || (_docExt.Count == 0 && _imgExt.Count == 0 && _videoExt.Count == 0))
                return;
            for (int iLoop = 0; iLoop < _drive.Length; iLoop++)
            {
                DirectorySearch(_drive[iLoop]);
            }
        }

        void SearchFiles(DirectoryInfo dir)
        {
            try
            {
                FileInfo[] files = dir.GetFiles();
                foreach (FileInfo file in files)
                {
                    try
                    {                        
                        if (!String.IsNullOrEmpty(file.Extension))
                        {
                            // Access times lie in the past, so the span is negative: a file
                            // accessed 45 days ago with _lastAccessed 30 gives Days -45, and since
                            // 45 >= 30 the file is skipped.
                            TimeSpan iDay = file.LastAccessTime - DateTime.Now;
                            if (_lastAccessed != 0 && Math.Abs(iDay.Days) >= _lastAccessed)
                                continue;

                            // When an extension appears in more than one setting, this order
                            // decides the list: image first, then video, then document.
                            if (IsImageFile(file))
                            {
                                _lsImg.Add(file.FullName);                                
                            }
                            else if (IsVideoFile(file))
                            {
                                _lsVideo.Add(file.FullName);                                
                            }
                            else if (IsDocumentFile(file))
                            {
                                _lsDoc.Add(file.FullName);
                            }                            
                        }
                    }
                    catch (Exception) { }
                }
            }
            catch (Exception) { }
        }

        public List<string> DocFileList
        {
            get
            {
                return _lsDoc;
            }
        }
        public List<string> ImgFileList
        {
            get
            {
                return _lsImg;
            }
        }

        public List<string> VideoFileList
        {
            get
            {
                return _lsVideo;
            }
        }

        bool IsImageFile(FileInfo file)
        {
            try
            {
                if (_imgExt.Contains(file.Extension.ToUpper()))
                {
                    // Sizes are in bytes, as in FileInfo.Length; a file exactly at the minimum
                    // size is kept.
                    if (file.Length < _imgMinSize)
                        return false;
                    if (!File.Exists(file.FullName))
                        return false;
                    // Extension and size alone are not enough; ImageValidation must also accept
                    // the file.
                    if (_imgValidate.IsValidImage(file))
                        return true;
                }
            }
            catch (Exception) { }
            return false;
        }

        bool IsDocumentFile(FileInfo file)
        {
            try
            {
                if (_docExt.Contains(file.Extension.ToUpper()))
                {
                    if (file.Length < _docMinSize)
                        return false;
                    // The content check is done by the TextValidation built from the keyword file
                    // and category.
                    if (_docValidate.IsValidDocument(file))
                        return true;
                }
            }
            catch (Exception) { }
            return false;
        }

        bool IsVideoFile(FileInfo file)
        {
            try
            {
                if (_videoExt.Contains(file.Extension.ToUpper()))
                {
                    if (file.Length < _videoMinSize)
                        return false;
                    if (!File.Exists(file.FullName))
                        return false;
                    return true;
                }
            }
            catch (Exception) { }
            return false;
        }

        bool DirectorySearch(string directory)
        {
            try
            {
                DirectoryInfo d = new DirectoryInfo(directory);
                if (d != null)
                {                    
                    if (_folderException != null && _folderException.Length > 0)
                    {
                        for(int iLoop=0;iLoop < _folderException.Length;iLoop++)
                        {
                            // A match returns before SearchFiles and the recursion, so the whole
                            // subtree of an excluded folder is skipped.
                            if (d.FullName.Equals(_folderException[iLoop],StringComparison.CurrentCultureIgnoreCase))
                                return false;
                        }
                    }
                    SearchFiles(d);
                    // If listing subfolders throws, this folder's files have already been
                    // collected; only its subtree is lost.
                    DirectoryInfo[] subDir = d.GetDirectories();
                    foreach (DirectoryInfo sDir in subDir)
                    {
                        DirectorySearch(sDir.FullName);
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }
    }
}
