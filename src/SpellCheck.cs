/*
 * Splits a block of text into candidate words, builds a lookup of known words from two dictionary
 * files plus caller-supplied extra words, and returns the candidates it cannot match.
 * CheckSpelling first tokenises the text, then reads the dictionaries, then strips each candidate
 * to ASCII letters and looks it up case-insensitively. Words found in the tree are cached in a
 * local list so repeats skip the tree search. The text and extra words come only from the
 * two-argument constructor, so it must be used before CheckSpelling.
 */
#region

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

#endregion

namespace Writing_Ghost_v2
{
    public class SpellCheck
    {
        #region Variables

        /// <summary>
        /// Text to check; the parameterless constructor leaves it null, and the Split call then
        /// throws a NullReferenceException that the IOException handler does not catch.
        /// </summary>
        private string mText;
        /// <summary>
        /// Receives the raw dictionary text with +=, so it keeps its contents between calls on the
        /// same instance.
        /// </summary>
        private string mWordStr = "";
        /// <summary>
        /// The same list instance is returned on every path, so a list returned earlier is emptied
        /// when CheckSpelling runs again.
        /// </summary>
        private List<string> lstSpellingErrors = new List<string>();
        /// <summary>
        /// Extra words treated as correct; each is appended to the dictionary text with a line
        /// break.
        /// </summary>
        private List<string> mLstTempWords = new List<string>();
        private TreeNode _StartNode = new TreeNode();

        #endregion

        #region Contructor

        /// <summary>
        /// empty contructor for class SpellCheck
        /// </summary>
        public SpellCheck()
        {
        }

        /// <summary>
        /// Overloaded class SpellCheck Constructor
        /// </summary>
        /// <param name="text"></param>
        /// <param name="temp"></param>
        public SpellCheck(string text, List<string> temp)
        {
            mText = text;
            mLstTempWords = temp;
        }

        #endregion

        /// <summary>
        /// Check the spelling of the text
        /// </summary>
        /// <returns>list of spelling mistakes as string (separated by spaces)</returns>
        public List<string> CheckSpelling()
        {
            try
            {
                var lstLines = mText.Split('\n');
                var lstWordsToCheck = new List<string>();
                var lstKnownWords = new List<string>();

                //loop through every line
                lstSpellingErrors.Clear();

                foreach (var line in lstLines)
                {
                    // Words are split on single spaces only, so a run of spaces yields empty
                    // strings, which are later skipped as errors.
                    var words = line.Split(' ');

                    foreach (var word in words)
                    {
                        // Only one separator is applied per word: "a…b-c" gives "a" and "b-c",
                        // while "well-known" gives "well" and "known".
                        if (word.Contains('…'))
                        {
                            var a = word.Split('…');

                            foreach (var b in a)
                            {
                                lstWordsToCheck.Add(b);
                            }
                        }
                        else if (word.Contains('-'))
                        {
                            var a = word.Split('-');

                            foreach (var b in a)
                            {
                                lstWordsToCheck.Add(b);
                            }
                        }
                        else
                        {
                            lstWordsToCheck.Add(word);
                        }
                    }
                }

                StreamReader f;

                // The beta build reads from a fixed install folder; otherwise the path is relative
                // to the process's current directory.
                if (Version.BetaVersion)
                {
                    f = new StreamReader(@"C:\Program Files\Writing Ghost v2\SpellChecker\wordlist.txt");
                }
                else
                {
                    f = new StreamReader("SpellChecker/wordlist.txt");
                }
                mWordStr += f.ReadToEnd();
                f.Close();

                StreamReader f2;

                if (Version.BetaVersion)
                {
                    f2 = new StreamReader(@"C:\Program Files\Writing Ghost v2\SpellChecker\customlist.txt");
                }
                else
                {
                    f2 = new StreamReader("SpellChecker/customlist.txt");
                }
                mWordStr += f2.ReadToEnd();
                f2.Close();

                foreach (var w in mLstTempWords)
                {
                    mWordStr += w + "\r\n";
                }

                // Splitting on '\n' and then removing '\r' accepts both "\r\n" and "\n" line
                // endings.
                var lstWords = mWordStr.Split('\n');

                foreach (var word in lstWords)
                {
                    var t = word.Replace("\r", "");

                    // Every dictionary line goes into the tree lowercased, matching the lowercased
                    // lookups below.
                    _StartNode.AddNode(t.ToLower(), 0);
                }

                int intTimesFound = 0;
                bool stop = true;

                foreach (var word in lstWordsToCheck)
                {
                    bool wordFound = false;
                    var chars = word.ToCharArray();
                    string output = "";

                    // Keeps only ASCII letters, so "Don't," becomes "Dont" and accented letters
                    // are dropped.
                    foreach (var l in chars)
                    {
                        if ((l >= 'a' && l <= 'z') || (l >= 'A' && l <= 'Z'))
                        {
                            output += l.ToString();
                        }
                    }

                    // stop is never changed from true, so this test rests on the cache alone.
                    if (lstKnownWords.Contains(output.ToLower()) && stop != false)
                    {
                        wordFound = true;
                    }
                    else if (_StartNode.ContainsWord(output.ToLower(), 0))
                    {
                        lstKnownWords.Add(output.ToLower());
                        wordFound = true;
                        intTimesFound++;
                    }

                    if (wordFound == false)
                    {
                        int a = 0;
                        float b = 0;

                        // A word that fails lookup is still not reported if it is empty or parses
                        // as an int or a float, so "42" and "3.5" pass.
                        if (word != " ")
                        {
                            if (word != "")
                            {
                                if (!int.TryParse(word, out a))
                                {
                                    if (!float.TryParse(word, out b))
                                    {
                                        // The reported entry is a space plus the letters-only
                                        // form, so "teh!" is reported as " teh".
                                        lstSpellingErrors.Add(" " + output);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            catch (IOException)
            {
                // A dictionary that can't be read lands here, and the caller gets a single "Error"
                // entry.
                MessageBox.Show("Spell checker dictionary is missing. Try updating it.", "File missing");

                // The errors gathered so far are discarded, so the caller never gets a partial
                // list together with the error marker.
                lstSpellingErrors.Clear();
                lstSpellingErrors.Add("Error");

                return lstSpellingErrors;
            }

            return lstSpellingErrors;
        }
    }
}
