/*
 * Checks keyword loading, lookup, document validation and keyword positions for a TextValidation
 * built from keywords.txt in the test output folder with category "PI". The attribute turns off
 * parallel runs for the whole assembly, because tests here and in other classes write files such
 * as SCANTEST and agreement.txt in the shared working folder.
 */
using System;
using System.IO;
using System.Linq;
using TextValidator;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PI_FileSearch.Tests
{
    /// <summary>
    /// keywords.txt holds a plain line, a two-field line and a line for another password before
    /// the keywords Secret and Payroll.
    /// </summary>
    public class TextValidationTests
    {
        public static readonly string KeywordFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "keywords.txt");
        readonly TextValidation _validation = new TextValidation(KeywordFile, "PI");

        [Fact]
        public void KeywordFileLoadsSkippingBadLines()
        {
            // Lookup is expected to ignore case and surrounding spaces.
            Assert.True(_validation.IsKeyword("  sEcReT "));
            Assert.True(_validation.IsKeyword("Payroll"));
            Assert.False(_validation.IsKeyword("Only"));
            Assert.False(_validation.IsKeyword("Wrong"));
            Assert.Equal("Secret - Marked secret", _validation.KeywordDetails("SECRET"));
            // An unknown keyword still gives its name, followed by a fixed text.
            Assert.Equal("Unknown - NO DETAILS FOUND", _validation.KeywordDetails("Unknown"));
        }

        [Fact]
        public void DocumentIsValidOnlyWithKeyword()
        {
            // The keyword is on the second line and in lower case.
            File.WriteAllText("with.txt", "first line\nthe payroll list");
            File.WriteAllText("without.txt", "nothing to see here");
            Assert.True(_validation.IsValidDocument(new FileInfo("with.txt")));
            Assert.False(_validation.IsValidDocument(new FileInfo("without.txt")));
        }

        [Fact]
        public void FindKeywordsGivesPositionsUpToTwenty()
        {
            var found = _validation.FindKeywords("Secret, x payroll");
            // Positions are zero-based character indexes: "payroll" starts at 10, after "Secret, x
            // ". The keyword is reported as it appears in the text.
            Assert.Equal(new[] { "Secret 0", "payroll 10" }, found.Select(f => f.Keyword + " " + f.FileLocation));
            // The text has 25 occurrences, but at most 20 are returned.
            Assert.Equal(20, _validation.FindKeywords(string.Concat(Enumerable.Repeat("secret ", 25))).Count);
        }
    }
}
