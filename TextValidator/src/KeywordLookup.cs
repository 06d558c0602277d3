/*
 * Builds a case-insensitive keyword table from a key file in which each non-empty line is
 * decrypted and split on '~' into three fields. The constructor fills the table once, and
 * IsKeyword and KeywordDetails only read it. Keys are the first field trimmed and upper-cased, and
 * values keep the original first field and the third field joined by '|'.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections;

namespace TextValidator
{
    public class KeywordLookup
    {
        private Hashtable _keyWords = null;
        /// <summary>
        /// Key passed to Decrypt for every line of the key file.
        /// </summary>
        const string PASSWORD = "PASSWORD_PLACEHOLDER";

        public KeywordLookup(string keyFileName, string category)
        {
            _keyWords = new Hashtable();
            try
            {
                using (StreamReader reader = new StreamReader(keyFileName))
                {
                    Encryption.Encryptor decryptor = new Encryption.Encryptor();

                    string data = string.Empty;
                    string encrypText = string.Empty;
                    while (!reader.EndOfStream)
                    {
                        encrypText = reader.ReadLine();
                        if (encrypText.Length == 0)
                        {
                            continue;
                        }
                        // Each line is decrypted on its own, so every line is a separate record.
                        data = decryptor.Decrypt(encrypText, PASSWORD);

                        string[] segments = data.Split('~');
                        // Decrypted lines that do not split into exactly three fields are dropped,
                        // for example "a~b" or "a~b~c~d".
                        if (segments.Length == 3)
                        {
                            try
                            {
                                // Hashtable.Add throws on a duplicate key and the catch swallows
                                // it, so the first line for a keyword wins. For example "Foo ~ x ~
                                // bar" stores key "FOO" with value "Foo|bar".
                                _keyWords.Add(segments[0].Trim().ToUpper(), string.Format("{0}|{1}", segments[0].Trim(), segments[2].Trim()));
                            }
                            catch
                            {
                            }
                        }
                    }
                    reader.Close();
                }
            }
            catch (Exception ex)
            {
                // On a read or decrypt failure a message is shown, and the table keeps whatever
                // lines were loaded before the error.
                MessageBox.Show(ex.Message);
            }
        }

        public bool IsKeyword(string word)
        {
            // The lookup is case-insensitive and ignores surrounding whitespace, so " foo" matches
            // key "FOO".
            if (_keyWords.ContainsKey(word.Trim().ToUpper()))
                return true;

            return false;
        }


        public string KeywordDetails(string word)
        {
            string[] segments;
            if (IsKeyword(word))
            {
                try
                {
                    // The stored "Foo|bar" splits into "Foo - bar". If the third field itself held
                    // '|', only its text before that '|' is shown.
                    segments = _keyWords[word.Trim().ToUpper()].ToString().Split('|');
                    return string.Format("{0} - {1}", segments[0], segments[1]);
                }
                catch
                {
                }
            }

            // The fallback echoes the caller's word as given, untrimmed.
            return string.Format("{0} - NO DETAILS FOUND", word);
        }
    }
}
