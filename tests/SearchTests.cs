/*
 * Builds a fixed SCANTEST tree and checks which files Search puts into its document, image and
 * video lists. Each file is made to pass or fail a single rule: extension, minimum size, whether
 * the image decodes, last access age, excluded folder or keyword content. Every test rebuilds the
 * tree first, so earlier runs leave no extra files or changed access times.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using Xunit;

namespace PI_FileSearch.Tests
{
    public class SearchTests
    {
        public const string Folder = "SCANTEST";

        internal static void MakeTree()
        {
            if (Directory.Exists(Folder))
            {
                Directory.Delete(Folder, true);
            }
            Directory.CreateDirectory(Path.Combine(Folder, "SKIP", "INNER"));
            SaveImage("photo.png", 40, ImageFormat.Png);
            // A 4×4 bitmap, expected to fall below the image minimum while the 40×40 photo.png is
            // kept. Its random colours stop PNG compression from shrinking it.
            SaveImage("small.bmp", 4, ImageFormat.Bmp);
            // Large enough, but its content does not decode as an image, so it must not be listed.
            Write("broken.jpg", new string('x', 2000));
            // An upper-case extension, checked against ".txt" in the settings.
            Write("report.TXT", "a Secret report");
            Write("plain.txt", "nothing to see here");
            // Holds a keyword, but at 6 bytes it is under the document minimum of 10.
            Write("short.txt", "Secret");
            // Its extension is given as "log" with no dot, and the tests expect it not to be
            // listed.
            Write("notes.log", "a Secret note");
            Write("old.txt", "an old Secret");
            // Ten days old: it is excluded with a 7-day limit and included with 0.
            File.SetLastAccessTime(Path.Combine(Folder, "old.txt"), DateTime.Now.AddDays(-10));
            // 2000 bytes passes the video minimum of 1000, while tiny.mp4 at 1 byte does not.
            // ".png" is also a video extension, yet only one video is expected.
            Write("clip.mp4", new string('v', 2000));
            Write("tiny.mp4", "v");
            // SKIP is excluded by its full path, and the file inside INNER is expected to be
            // skipped too.
            Write(Path.Combine("SKIP", "skipped.txt"), "a Secret skipped");
            Write(Path.Combine("SKIP", "INNER", "inner.txt"), "a Secret inside");
        }

        static void Write(string name, string text)
        {
            File.WriteAllText(Path.Combine(Folder, name), text);
        }

        static void SaveImage(string name, int side, ImageFormat format)
        {
            // Seeded by the side length, so each image holds the same pixels on every run.
            Random random = new Random(side);
            using (Bitmap bitmap = new Bitmap(side, side))
            {
                for (int x = 0; x < side; x++)
                {
                    for (int y = 0; y < side; y++)
                    {
                        bitmap.SetPixel(x, y, Color.FromArgb(random.Next(256), random.Next(256), random.Next(256)));
                    }
                }
                bitmap.Save(Path.Combine(Folder, name), format);
            }
        }

        static Search MakeSearch(int lastAccess)
        {
            // Mixed-case extensions and a missing dot test how extensions are matched. The minimum
            // sizes are 10 for documents and 1000 for images and videos.
            return new Search(TextValidationTests.KeywordFile, "PI", Folder, ".txt,log", ".PNG,.bmp,.jpg", ".Mp4,.png",
                Path.GetFullPath(Path.Combine(Folder, "SKIP")), lastAccess, 10, 1000, 1000);
        }

        static string[] Names(System.Collections.Generic.List<string> files)
        {
            return files.Select(Path.GetFileName).OrderBy(name => name).ToArray();
        }

        [Fact]
        public void SearchListsValidImagesOnly()
        {
            MakeTree();
            Search search = MakeSearch(0);
            search.StartSearch();
            Assert.Contains(Path.GetFullPath(Path.Combine(Folder, "photo.png")), search.ImgFileList);
            Assert.DoesNotContain(search.ImgFileList, file => file.EndsWith("broken.jpg"));
        }

        [Fact]
        public void SearchAppliesItsRules()
        {
            MakeTree();
            Search search = MakeSearch(7);
            search.StartSearch();
            Assert.Equal(new[] { "report.TXT" }, Names(search.DocFileList));
            Assert.Equal(new[] { "photo.png" }, Names(search.ImgFileList));
            Assert.Equal(new[] { "clip.mp4" }, Names(search.VideoFileList));

            search = MakeSearch(0);
            search.StartSearch();
            // A second run on the same Search must not add duplicate entries.
            search.StartSearch();
            Assert.Equal(new[] { "old.txt", "report.TXT" }, Names(search.DocFileList));
            Assert.Single(search.ImgFileList);
            Assert.Single(search.VideoFileList);

            // With only the keyword file and category, no document is expected.
            search = new Search(TextValidationTests.KeywordFile, "PI");
            search.StartSearch();
            Assert.Empty(search.DocFileList);
        }
    }
}
