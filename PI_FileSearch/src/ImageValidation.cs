using System;
using System.Drawing;
using System.IO;

namespace PI_FileSearch
{
    public class ImageValidation
    {
        /// <summary>
        /// True when the file's content decodes as an image, whatever its extension says.
        /// </summary>
        public bool IsValidImage(FileInfo file)
        {
            try
            {
                using (Image image = Image.FromFile(file.FullName))
                {
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
