/*
 * Checks SpellCheck against word lists written into the test folder: which words of a mixed text
 * it reports, and what it returns and shows when the main word list is missing.
 */
using System.Collections.Generic;
using System.IO;
using Writing_Ghost_v2;
using Xunit;

namespace Tests
{
    public class SpellCheckTests
    {
        [Fact]
        public void ReportsUnknownWordsAfterSplittingAndStripping()
        {
            Workspace.Enter();
            // The trailing \r\n, "Story" with a capital, "well-known", "wait…what" and "don't" are
            // all expected to match these entries.
            File.WriteAllText("SpellChecker/wordlist.txt", "well\nknown\nwait\nwhat\ndont\nstory\r\n");
            File.WriteAllText("SpellChecker/customlist.txt", "custom\n");

            // "temp" comes from the session list passed in, and "custom" from customlist.txt.
            List<string> errors = new SpellCheck("Teh Story, well-known 42 3.5\nwait…what don't custom zorp temp", new List<string> { "temp" }).CheckSpelling();

            // Each reported word carries a leading space, and the numbers 42 and 3.5 are not
            // reported.
            Assert.Equal(new[] { " Teh", " zorp" }, errors);
        }

        [Fact]
        public void MissingDictionaryGivesError()
        {
            Workspace.Enter();
            File.Delete("SpellChecker/wordlist.txt");

            Workspace.Reply("OK");
            List<string> errors = new SpellCheck("anything", new List<string>()).CheckSpelling();

            // Without the word list, a single "Error" entry is returned after the box.
            Assert.Equal(new[] { "Error" }, errors);
            Assert.Equal(new[] { "Spell checker dictionary is missing. Try updating it." }, Workspace.Messages);
        }
    }
}
