/*
 * Scans text for keywords using one KeywordLookup that all instances share, loaded by whichever
 * instance is constructed first. KeywordTest checks the lines of a file and stops at its first
 * keyword. FindKeywords tokenizes a string character by character and records up to 20 keyword
 * hits with their character offsets.
 */
using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TextValidator
{
    public class TextValidation
    {
        /// <summary>
        /// Records a matched keyword together with the zero-based index in the scanned string where
        /// the keyword starts.
        /// </summary>
        public struct KeywordLocations
        {
            private string _keyWord;
            private int _fileLocation;
            public KeywordLocations(string keyWord, int location)
            {
                _keyWord = keyWord;
                _fileLocation = location;
            }
            public string Keyword
            {
                get { return _keyWord; }
            }
            public int FileLocation
            {
                get { return _fileLocation; }
            }
        }

        /// <summary>
        /// Static, so every TextValidation uses the same table.
        /// </summary>
        private static KeywordLookup _lookup = null;
        
        public TextValidation(string keyWordFile, string category)
        {
            //Load keyword
            if (_lookup == null)
            {
                _lookup = new KeywordLookup(keyWordFile, category);
            }
        }

        public string KeywordDetails(string keyword)
        {
            return _lookup.KeywordDetails(keyword);
        }

        public bool IsKeyword(string keyword)
        {
            return _lookup.IsKeyword(keyword);
        }

        public bool IsValidDocument(FileInfo file)
        {
            // A document is valid exactly when KeywordTest finds a keyword.
            if (KeywordTest(file))
            {
                return true;
            }

            return false;
        }

        public bool KeywordTest(FileInfo file)
        {
            try
            {
                // Scanning stops once the characters read reach 75% of the file's byte length. A
                // 1000-byte file gives 750. Line terminators are not counted, so the scan can run
                // past that share of the bytes.
                long buffer = file.Length * 75 / 100;
                long bufferCounter = 0;

                string dataLine = string.Empty;
                string[] lineData;
                
                using (StreamReader reader = new StreamReader(file.FullName))
                {
                    while (!reader.EndOfStream)
                    {
                        if (bufferCounter >= buffer)
                        {
                            break;
                        }
                        dataLine = reader.ReadLine();
                        
                        // Tokens are split on single spaces only, so punctuation stays attached
                        // and a word like "foo," will not match "FOO".
                        lineData = dataLine.Split(' ');

                        for (int i = 0; i < lineData.Length; i++)
                        {
                            if (_lookup.IsKeyword(lineData[i]))
                            {
                                return true;
                            }
                        }

                        bufferCounter += dataLine.Length;
                    }
                }
            }
            catch (Exception)
            {
            }
            return false;
        }

        public bool IsAlphaNumeric(string strToCheck)
        {
            // True only when every character is an ASCII letter or digit. An empty string also
            // returns true.
            Regex objAlphaNumericPattern = new Regex("[^a-zA-Z0-9]");
            return !objAlphaNumericPattern.IsMatch(strToCheck);
        }

        public List<KeywordLocations> FindKeywords(string fileData)
        {
            const int MAX_FINDS = 20;
            List<KeywordLocations> found = new List<KeywordLocations>();
            string word = string.Empty;
            int fileLocation = 0;
            int totalFinds = 0;
            StringBuilder sb = new StringBuilder();
            
            try
            {
                for (int i = 0; i < fileData.Length; i++)
                {
                    char ch = fileData[i];
                    // A '\n' is skipped without ending the current token, while '\r' ends it, so
                    // CRLF text still breaks words at line ends.
                    if (ch == '\n')
                    {
                        continue;
                    }
                    else if (IsAlphaNumeric(string.Format("{0}", ch)) && (ch != '\r' && ch != '\n'))
                    {
                        sb.Append(ch);
                    }
                    else
                    {
                        if ( _lookup.IsKeyword(sb.ToString()) )
                        {
                            word = sb.ToString();
                            // i is the index of the delimiter, so subtracting the length gives the
                            // start. In "hi FOO." the '.' is at 6, and 6 - 3 = 3.
                            fileLocation = i - word.Length;
                            found.Add(new KeywordLocations(word, fileLocation));

                            totalFinds++;
                            if (totalFinds >= MAX_FINDS)
                                break;
                        }
                        // Clears the builder before the next token starts.
                        sb.Length = 0;
                        sb.Capacity = 0;
                    }

                    // Lets the Windows Forms message loop run every 1000 characters so the UI
                    // stays responsive during long scans.
                    if (i % 1000 == 0)
                        Application.DoEvents();
                }

                // Handles a keyword that ends the data with no trailing delimiter. Its start is
                // the total length minus its length.
                if (totalFinds < MAX_FINDS && sb.Length > 0 && _lookup.IsKeyword(sb.ToString()))
                {
                    word = sb.ToString();
                    fileLocation = fileData.Length - word.Length;
                    found.Add(new KeywordLocations(word, fileLocation));
                }
            }
            catch (Exception)
            {
            }
            // If an exception occurs, the hits found up to that point are returned.
            return found;
        }
    }
}
