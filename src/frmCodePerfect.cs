/*
 * A code-editor form built on frmEditor. Each tab page in listOfTabPages carries a RichTextBox, a
 * CodeMode, a file name and a Changed flag, and nearly every handler works on the page at
 * tabWriting.SelectedIndex. Colour coding resets the box to black, then runs keyword, comment and
 * string passes in a fixed order, because later passes read or overwrite colours the earlier ones
 * left. The error check scans the text character by character, counts brackets, fills the
 * inherited errors list and shows it in an ErrorBox. Menu handlers also open and save files with
 * filters chosen from the page's mode, and write numbered revision snapshots beside a saved file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Linq;

namespace Writing_Ghost_v2
{
    public class frmCodePerfect : frmEditor
    {
        #region Structures
        /// <summary>
        /// A span of box.Text, as a start offset and a character count. Keywords records these
        /// while it searches and colours them only once all searching is done.
        /// </summary>
        public struct ColorCoding
        {
            public int Start;
            public int Length;
        }
        #endregion

        #region Variables

        /// <summary>
        /// Collects each line ending in ';' during checkForErrors. Each check handler clears it
        /// first, because checkForErrors only appends to it.
        /// </summary>
        private List<string> listOfLines = new List<string>();
        /// <summary>
        /// Filled only by the parameterised constructor. With the parameterless constructor it
        /// stays empty, and Keywords then colours nothing. Matching is case-sensitive, so "Form" is
        /// coloured but "form" is not.
        /// </summary>
        private List<string> listOfKeyWords = new List<string>();
        /// <summary>
        /// Compared pair by pair at the end of checkForErrors, and cleared together with
        /// listOfLines before each check.
        /// </summary>
        private List<Variables> listOfVariables = new List<Variables>();

        /// <summary>
        /// The mode used when New Code File is clicked itself rather than one of its language
        /// sub-items.
        /// </summary>
        private CodeMode _PreviousCodeMode = CodeMode.csharp_xna;

        /// <summary>
        /// Environment.TickCount values in milliseconds. testTicks and difference time the whole of
        /// updateKeyWords; testTicks2 and difference2 time only the search loop in Keywords.
        /// </summary>
        private int testTicks = 0;
        private int testTicks2 = 0;
        private int difference = 0;
        private int difference2 = 0;

        /// <summary>
        /// Disposed in Dispose when it is not null.
        /// </summary>
        private IContainer components;
        private Button btnCheck;
        private MenuStrip menuStrip1;
        private ToolStrip toolStrip1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem openToolStripMenuItem;
        private ToolStripMenuItem saveToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem editToolStripMenuItem;
        private ToolStripMenuItem toolsToolStripMenuItem;
        private ToolStripMenuItem checkCodeToolStripMenuItem;
        private ToolStripMenuItem codingToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem1;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private OpenFileDialog diaOpenFile;
        private ToolStripMenuItem changeLanguageToolStripMenuItem;
        private ToolStripMenuItem cCToolStripMenuItem;
        private ToolStripMenuItem cToolStripMenuItem;
        private ToolStripMenuItem checkErrorsToolStripMenuItem;
        private ToolStripMenuItem checkColorcodingToolStripMenuItem;
        private ToolStripMenuItem checkAllToolStripMenuItem;
        private ToolStripMenuItem hTToolStripMenuItem;
        private SaveFileDialog diaSaveFile;
        private ToolStripMenuItem variableToolStripMenuItem;
        private ToolStripMenuItem conditionToolStripMenuItem;
        private ToolStripMenuItem loopsToolStripMenuItem;
        private ToolStripMenuItem whileLoopToolStripMenuItem;
        private ToolStripMenuItem forLoopToolStripMenuItem;
        private ToolStripMenuItem foreachToolStripMenuItem;
        private ToolStripMenuItem changeEditorToolStripMenuItem;
        private ToolStripMenuItem writingGhostEditorToolStripMenuItem;
        private ToolStripMenuItem codePerfectEditorToolStripMenuItem;
        private ToolStripMenuItem projectPropertiesToolStripMenuItem;
        private ToolStripMenuItem newCodeFileCtrlNToolStripMenuItem;
        private ToolStripMenuItem cToolStripMenuItem1;
        private ToolStripMenuItem cCToolStripMenuItem1;
        private ToolStripMenuItem hTMLCSSJSPHPToolStripMenuItem;
        private ToolStripMenuItem saveAllToolStripMenuItem;
        private ToolStripMenuItem saveProjectToolStripMenuItem;
        private ToolStripMenuItem createToolStripMenuItem;
        private ToolStripMenuItem restoreRevisionToolStripMenuItem;

        #endregion

        #region Constructor

        /// <summary>
        /// Builds the controls only. No base arguments are passed and the keyword list stays empty.
        /// </summary>
        public frmCodePerfect()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Passes the project settings to frmEditor with null as the last argument, then fills the
        /// keyword list that Keywords searches for.
        /// </summary>
        public frmCodePerfect(string fileName, string copyright, int numOfPages, bool newProject, Versions versionID, bool portable, bool editable, bool copyable)
            : base(fileName, copyright, numOfPages, newProject, versionID, portable, editable, copyable, null)
        {
            InitializeComponent();

            // Short words that appear inside longer ones, such as "in" inside "int", are rejected
            // by the letter-boundary test in Keywords. The 'i' of "int" is found, but the 't'
            // after it is a letter.
            listOfKeyWords.Add("int");
            listOfKeyWords.Add("float");
            listOfKeyWords.Add("double");
            listOfKeyWords.Add("bool");
            listOfKeyWords.Add("if");
            listOfKeyWords.Add("while");
            listOfKeyWords.Add("else");
            listOfKeyWords.Add("string");
            listOfKeyWords.Add("void");
            listOfKeyWords.Add("true");
            listOfKeyWords.Add("false");
            listOfKeyWords.Add("for");
            listOfKeyWords.Add("foreach");
            listOfKeyWords.Add("public");
            listOfKeyWords.Add("private");
            listOfKeyWords.Add("partial");
            listOfKeyWords.Add("class");
            listOfKeyWords.Add("namespace");
            listOfKeyWords.Add("using");
            listOfKeyWords.Add("char");
            listOfKeyWords.Add("switch");
            listOfKeyWords.Add("case");
            listOfKeyWords.Add("break");
            listOfKeyWords.Add("object");
            listOfKeyWords.Add("new");
            listOfKeyWords.Add("in");
            listOfKeyWords.Add("return");
            listOfKeyWords.Add("this");
            listOfKeyWords.Add("base");
            listOfKeyWords.Add("protected");
            listOfKeyWords.Add("override");
            listOfKeyWords.Add("enum");

            // Property accessor words, coloured like keywords wherever they stand alone.
            listOfKeyWords.Add("get");
            listOfKeyWords.Add("set");
            listOfKeyWords.Add("value");

            // Framework type names, coloured blue in the same way as language keywords.
            listOfKeyWords.Add("Form");
            listOfKeyWords.Add("Random");
            listOfKeyWords.Add("List");
            listOfKeyWords.Add("EventArgs");
            listOfKeyWords.Add("Color");

            // Game-math and texture type names, coloured blue in the same way.
            listOfKeyWords.Add("Point");
            listOfKeyWords.Add("Vector2");
            listOfKeyWords.Add("Vector3");
            listOfKeyWords.Add("Vector4");
            listOfKeyWords.Add("Matrix");
            listOfKeyWords.Add("Texture2D");
            listOfKeyWords.Add("Texture3D");
            listOfKeyWords.Add("Math");
            listOfKeyWords.Add("MathHelper");
        }

        #endregion

        #region Window events

        /// <summary>
        /// Clears both lists before checking, so that results from an earlier run do not carry
        /// over.
        /// </summary>
        private void btnCheck_Click(object sender, EventArgs e)
        {
            listOfLines.Clear();
            listOfVariables.Clear();

            checkForErrors();
        }

        /// <summary>
        /// Resets all text to black, then runs keyword, comment and string colouring in that order.
        /// Strings run last so they can detect green comment text and skip quotes inside comments;
        /// keywords run first so comments and strings overwrite blue. Each pass works on the box
        /// of the page on screen, as the other tools do.
        /// </summary>
        private void updateKeyWords()
        {
            // Every pass reads the box of the selected tab again, so all three passes colour the
            // same page.
            RichTextBox box = listOfTabPages[tabWriting.SelectedIndex].Box;
            // Blackens the whole text first, so a word that is no longer a keyword, or text that
            // has left a comment, does not keep its old colour.
            box.SelectAll();
            box.SelectionColor = Color.Black;
            // Moves the caret to the end with an empty selection.
            box.SelectionStart = box.Text.Length;

            // Start of the total timing. The message below shows the search time and the total,
            // for example "15 : 47".
            testTicks = Environment.TickCount;

            Keywords();
            Comments();
            StringChecking();

            difference = Environment.TickCount - testTicks;
            string count = difference2.ToString() + " : " + difference.ToString();
            MessageBox.Show(count);
        }

        /// <summary>
        /// Finds every occurrence of every keyword that stands as a whole word, records the spans,
        /// and then colours them blue. A neighbour counts as a boundary if it is not an ASCII
        /// letter, so digits, '_', spaces and punctuation all qualify.
        /// </summary>
        private void Keywords()
        {
            RichTextBox box = listOfTabPages[tabWriting.SelectedIndex].Box;
            // A char copy of the same text, so boundary characters can be read by the same offsets
            // that IndexOf returns.
            char[] text = box.Text.ToCharArray();
            List<ColorCoding> listOfCoding = new List<ColorCoding>();

            testTicks2 = Environment.TickCount;



            foreach (string keyWord in listOfKeyWords)
            {
                if (box.Text.Contains(keyWord))
                {
                    if (box.SelectionColor != Color.Blue)
                    {
                        // i is set to the match start below and then increased by the loop, so
                        // each search resumes one character past the previous match. Example for
                        // "int" in "int x; int y;": the first match is at 0, the next search
                        // starts at 1 and finds 7.
                        for (int i = 0; i < box.Text.Length; i++)
                        {

                            int sIndex = box.Text.IndexOf(keyWord, i);
                            int sLength = keyWord.Length;

                            // No further occurrence of this keyword, so the next keyword is tried.
                            if (sIndex == -1)
                            {
                                break;
                            }

                            bool keyWordFound = false;

                            // A match at offset 0 has no character before it and is accepted
                            // without testing the character after it.
                            if (sIndex > 0)
                            {
                                if ((text[sIndex - 1] < 'a' ||
                                   text[sIndex - 1] > 'z') &&
                                   (text[sIndex - 1] < 'A' ||
                                   text[sIndex - 1] > 'Z'))
                                {

                                    // The character after the match is tested only when at least
                                    // two characters follow the match's end. Example: with a text
                                    // length of 10, "int" at offset 6 gives 6+3+1 = 10, which is
                                    // not less than 10, so the match is accepted untested.
                                    if (sIndex + sLength + 1 <
                                      box.Text.Length)
                                    {

                                        if ((text[sIndex + sLength] < 'a' ||
                                           text[sIndex + sLength] > 'z') &&
                                           (text[sIndex + sLength] < 'A' ||
                                           text[sIndex + sLength] > 'Z'))
                                        {
                                            keyWordFound = true;
                                        }
                                    }
                                    else
                                    {
                                        keyWordFound = true;
                                    }
                                }
                            }
                            else
                            {
                                keyWordFound = true;
                            }

                            if (keyWordFound)
                            {
                                ColorCoding code;
                                code.Start = sIndex;
                                code.Length = sLength;
                                listOfCoding.Add(code);
                            }

                            // The loop's increment then moves the search start past this match's
                            // first character.
                            i = sIndex;
                        }
                    }
                }
            }

            // Stops the search timing before any Select call, so difference2 covers only the
            // searching.
            difference2 = Environment.TickCount - testTicks2;

            // Applying colours after the search keeps the Select calls, which change the
            // selection, out of the search loop.
            foreach (ColorCoding code in listOfCoding)
            {
                box.Select(code.Start, code.Length);
                box.SelectionColor = Color.Blue;
            }

            // Leaves the caret at the end with black as the typing colour.
            box.Select(box.Text.Length, 0);
            box.SelectionColor = Color.Black;
        }

        /// <summary>
        /// Paints single-line comments green line by line, then paints block comments green across
        /// the whole text. StringChecking relies on this green to skip quotes that lie inside
        /// comments.
        /// </summary>
        private void Comments()
        {
            RichTextBox box = listOfTabPages[tabWriting.SelectedIndex].Box;
            // Offset in box.Text where the current line starts. It is advanced by each line's
            // length plus one break character.
            int currentLength = 0;

            foreach (string lineOfText in box.Lines)
            {
                if (lineOfText.Contains("//"))
                {
                    // comStart is found in the whole text from the start of the current line,
                    // while commentLength comes from the line alone; both assume each line in
                    // box.Lines is followed by exactly one character in Text.
                    int comStart = box.Text.IndexOf("//", currentLength);
                    int commentStart = lineOfText.IndexOf("//");
                    int commentLength = lineOfText.Length - commentStart;

                    if (lineOfText.Contains('"'))
                    {
                        // A line containing a quote is coloured only when an even number of quotes
                        // comes before the "//", so "//" inside a string literal stays uncoloured.
                        if (lineOfText.Substring(0, commentStart).Count(q => q == '"') % 2 == 0)
                        {
                            // Example: in x = 1; // "hi" no quote comes before the "//", so
                            // everything from "//" to the end of the line, including "hi", turns
                            // green.
                            box.Select(comStart, commentLength);
                            box.SelectionColor = Color.Green;
                        }
                    }
                    else
                    {
                        // A line with no quote at all is coloured from its first "//" to the end
                        // of the line.
                        box.Select(comStart, commentLength);
                        box.SelectionColor = Color.Green;
                    }
                }

                // The +1 accounts for the single line-break character between lines.
                currentLength += lineOfText.Length + 1;
            }

            {
                int multiLineLength = 0;
                string tag1 = "/*";
                string tag2 = "*/";
                // Both tags must occur somewhere in the text before the block search runs.
                if (box.Text.Contains(tag1))
                {
                    if (box.Text.Contains(tag2))
                    {
                        {
                            while (multiLineLength < box.Text.Length)
                            {
                                int multiLineStart = box.Text.IndexOf(tag1, multiLineLength);
                                int multiLineEnd = box.Text.IndexOf(tag2, multiLineStart + 1);
                                int multiLineTotalLength = multiLineEnd - multiLineStart + 2;

                                if (multiLineStart == -1)
                                {
                                    break;
                                }

                                // An opener with no closer after it ends the whole method. Blocks
                                // found before it remain green.
                                if (multiLineEnd == -1)
                                {
                                    return;
                                }

                                if (multiLineStart > 0)
                                {
                                    if (box.Text.Substring(multiLineStart - 1, 1) != "\"" &&
                                            box.Text.Substring(multiLineStart + 1, 1) != "\"" &&
                                            box.Text.Substring(multiLineStart - 1, 1) != "'" &&
                                            box.Text.Substring(multiLineStart + 1, 1) != "'")
                                    {
                                        box.Select(multiLineStart, multiLineTotalLength);
                                        box.SelectionColor = Color.Green;
                                    }
                                }
                                else
                                {
                                    box.Select(multiLineStart, multiLineTotalLength);
                                    box.SelectionColor = Color.Green;
                                }

                                multiLineLength = multiLineEnd + 1;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs once for double quotes and once for apostrophes. Each time it pairs a quote with
        /// the next quote of the same kind and paints the span brown. It skips spans whose opening
        /// quote Comments painted green, and it has special cases for quotes wrapped in the other
        /// kind and for escaped quotes.
        /// </summary>
        private void StringChecking()
        {
            RichTextBox box = listOfTabPages[tabWriting.SelectedIndex].Box;
            char[] quoteChars = { '"', '\'' };

            foreach (char ch in quoteChars)
            {
                // Offset from which the next opening quote is searched. Each pair or skipped quote
                // moves it forward.
                int stringLength = 0;

                if (box.Text.Contains(ch))
                {

                    while (stringLength < box.Text.Length)
                    {
                        int sIndex = box.Text.IndexOf(ch, stringLength);
                        int eIndex = box.Text.IndexOf(ch, sIndex + 1);
                        bool stringFound = false;

                        // A quote at offset 0, or no opening or closing quote left, ends the scan
                        // for this quote character.
                        if (eIndex > 0 && sIndex > 0)
                        {
                            // When either candidate quote sits between two quotes of the other
                            // kind, as in '"', the span is not coloured. For double quotes, eIndex
                            // is then set back to sIndex, so the scan resumes one character after
                            // the opening quote.
                            if (box.Text.Substring(eIndex - 1, 1) == "'" && eIndex + 1 < box.Text.Length && box.Text.Substring(eIndex + 1, 1) == "'")
                            {
                                if (ch == '"')
                                {
                                    eIndex = sIndex;
                                }
                            }
                            else if (box.Text.Substring(sIndex - 1, 1) == "'" && box.Text.Substring(sIndex + 1, 1) == "'")
                            {
                                if (ch == '"')
                                {
                                    eIndex = sIndex;
                                }
                            }
                            else if (box.Text.Substring(eIndex - 1, 1) == "\"" && eIndex + 1 < box.Text.Length && box.Text.Substring(eIndex + 1, 1) == "\"")
                            {
                                if (ch == '\'')
                                {
                                    eIndex = sIndex;
                                }
                            }
                            else if (box.Text.Substring(sIndex - 1, 1) == "\"" && box.Text.Substring(sIndex + 1, 1) == "\"")
                            {
                                if (ch == '\'')
                                {
                                    eIndex = sIndex;
                                }
                            }
                            else if (box.Text.Substring(eIndex - 1, 1) == "\\")
                            {
                                if (box.Text.Substring(eIndex, 1) == "'")
                                {
                                    if (box.Text.Substring(eIndex - 2, 1) != "\\")
                                    {
                                        // If no later quote exists, eIndex becomes -1 and the
                                        // check below ends the scan.
                                        eIndex = box.Text.IndexOf(ch, eIndex + 1);
                                        stringFound = true;
                                    }
                                    else
                                    {
                                        stringFound = true;
                                    }
                                }
                                else if (box.Text.Substring(eIndex, 1) == "\"")
                                {
                                    if (box.Text.Substring(eIndex - 2, 1) != "\\")
                                    {
                                        eIndex = box.Text.IndexOf(ch, eIndex + 1);
                                        stringFound = true;
                                    }
                                    else
                                    {
                                        stringFound = true;
                                    }
                                }
                            }
                            else
                            {
                                stringFound = true;
                            }
                        }
                        else
                        {
                            break;
                        }

                        // The span includes both quotes. Example: sIndex 4 and eIndex 8 give 5
                        // characters.
                        int endLength = eIndex - sIndex + 1;

                        if (sIndex == -1 || eIndex == -1)
                        {
                            break;
                        }

                        string testword = box.Text.Substring(sIndex, endLength);
                        // The exact literal "//" is painted brown without the green test.
                        if (testword == "\"//\"")
                        {
                            box.Select(sIndex, endLength);
                            box.SelectionColor = Color.Brown;
                        }
                        else if (stringFound)
                        {
                            // Reads the colour of the opening quote alone. Green means Comments
                            // painted it, so the span is left as it is.
                            box.Select(sIndex, 1);
                            if (box.SelectionColor != Color.Green)
                            {
                                box.Select(sIndex, endLength);
                                box.SelectionColor = Color.Brown;
                            }
                            else
                            {
                                // Moving eIndex back to the opening quote lets the scan resume
                                // right after it, instead of after the quote this one was paired
                                // with.
                                eIndex = sIndex;
                            }
                        }

                        // The next opening quote is searched after the closing one, so quotes pair
                        // off from left to right.
                        stringLength = eIndex + 1;
                    }
                }
            }
        }

        /// <summary>
        /// Counts round, curly and angle brackets over the selected tab's text. Round brackets are
        /// checked whenever a line ends in ';', where ch is the character just before '\n'. So
        /// "f();\n" triggers the check but "f(); \n", with a trailing space, does not. The
        /// remaining round and curly balances are checked at the end of the text.
        /// </summary>
        private void checkForErrors()
        {
            string line = "";
            string error = "";     // Variable for storing any error messages
            int brackets = 0;      // Stores number of open/close brackets
            int curlyBrackets = 0; // Stores number of open/close curly brackets
            int angleBrackets = 0; // Stores number of open/close angle brackets
            int LineNumber = 1;      // Stores number of the line that the error is on

            string currentText = listOfTabPages[tabWriting.SelectedIndex].Box.Text;
            char ch = 'a';  // Variable for storing the last character seen

            // errors is shared with the base form. Clearing it makes each run report only its own
            // findings.
            errors.Clear();



            foreach (char c in currentText)
            {
                // line keeps collecting characters, newlines included, until a line ending in ';'
                // stores it. A stored entry can therefore span several text lines. Example: "if
                // (a)\n{\n x = 1;\n" is stored as one entry, with '\n' trimmed from its ends.
                line += c.ToString(); // Aggregates the characters

                switch (c)
                {
                    case '\n':

                        #region End of line
                        // Round brackets are checked at lines ending in ';', so their count carries
                        // over lines ending in anything else, such as "{" or ")", up to the end of
                        // the text, where it is checked again.
                        if (ch == ';')
                        {
                            // Check if there are enough brackets
                            if (brackets > 0)
                            {
                                error = "Error: Line " + LineNumber.ToString() + "\t";
                                error += "Expecting ')' - missing brackets";
                                errors.Add(error);
                                // Resetting to zero means a single imbalance is reported once, not
                                // again on every later ';' line.
                                brackets = 0;
                            }
                            else if (brackets < 0)
                            {
                                error = "Error: Line " + LineNumber.ToString() + "\t";
                                error += "Expecting '(' - missing brackets";
                                errors.Add(error);
                                brackets = 0;
                            }

                            // Only lines ending in ';' are stored; LineNumber counts text lines.
                            listOfLines.Add(line.Trim(new char[] { '\n' }));
                            line = "";
                            error = "";
                        }
                        // Counts every '\n' and starts at 1, so while a line is being ended it
                        // holds that line's 1-based number.
                        LineNumber++;
                        break;
                    #endregion

                    #region Brackets
                    case '{':
                        curlyBrackets++;
                        break;
                    case '}':
                        curlyBrackets--;
                        break;
                    case '(':
                        brackets++;
                        break;
                    case ')':
                        brackets--;
                        break;
                    // '<' and '>' are counted, but angleBrackets is never reported.
                    case '<':
                        angleBrackets++;
                        break;
                    case '>':
                        angleBrackets--;
                        break;
                    // '=' and '|' are matched but change no count.
                    case '=':
                        break;
                    case '|':
                        break;
                    #endregion
                }

                // The previous character is what the '\n' case tests for ';'.
                ch = c; // Store current character as the last character
            }

            // Round brackets left unbalanced after the last line ending in ';', and curly bracket
            // balance for the whole text, are reported against the final LineNumber.
            if (brackets > 0)
            {
                error = "Error: Line " + LineNumber.ToString() + "\t";
                error += "Expecting ')' - missing brackets";
                errors.Add(error);
            }
            else if (brackets < 0)
            {
                error = "Error: Line " + LineNumber.ToString() + "\t";
                error += "Expecting '(' - missing brackets";
                errors.Add(error);
            }

            // The curly balance is checked only here, for the whole text, and reported against the
            // final LineNumber, which is the number of '\n' characters plus one.
            if (curlyBrackets > 0)
            {
                error = "Error: Line " + LineNumber.ToString() + "\t";
                error += "Expecting '}' - missing brackets";
                errors.Add(error);
                curlyBrackets = 0;
            }
            else if (curlyBrackets < 0)
            {
                error = "Error: Line " + LineNumber.ToString() + "\t";
                error += "Expecting '{' - missing brackets";
                errors.Add(error);
                curlyBrackets = 0;
            }

            error = "";
            LineNumber = 0;
            // Each ordered pair of distinct entries with the same Name produces a message in
            // error. The wording depends on whether Type also matches.
            foreach (Variables variable in listOfVariables)
            {
                foreach (Variables other in listOfVariables)
                {
                    if (variable != other)
                    {
                        if (variable.Name == other.Name)
                        {
                            if (variable.Type == other.Type)
                            {
                                error = "Variable named '" + variable.Name + "' has already been initalised of this type";

                            }
                            else
                            {
                                error = "Variable name '" + variable.Name + "' has already been initalised of another type";
                            }
                        }
                    }
                }
            }

            // ErrorBox is shown modally, so the caller continues only after it is closed. With no
            // errors, a plain message box is shown instead.
            if (errors.Count > 0)
            {
                ErrorBox box = new ErrorBox();
                box.AddErrors(errors);
                box.ShowDialog();
            }
            else
            {
                MessageBox.Show("There are no errors with this code!", "No errors");
            }
        }

        /// <summary>
        /// Colours the lines of rtf1 alternately red and blue. IndexOf finds the first occurrence
        /// of each line's text, so repeated lines all recolour the first copy.
        /// </summary>
        private void testLines()
        {
            int counter = 0;
            foreach (string line in rtf1.Lines)
            {
                int start = rtf1.Text.IndexOf(line);
                int end = line.Length;
                rtf1.Select(start, end);
                if (counter == 0)
                {
                    rtf1.SelectionColor = Color.Red;
                    counter++;
                }
                else
                {
                    rtf1.SelectionColor = Color.Blue;
                    counter = 0;
                }
            }
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int selectedIndex = 0;
            selectedIndex = tabWriting.SelectedIndex;
            RichTextBox currentBox = listOfTabPages[selectedIndex].Box;

            bool confirmed = false;
            // An unchanged page is replaced without asking. For a changed page, only Yes goes
            // ahead; No and Cancel abort.
            if (listOfTabPages[selectedIndex].Changed)
            {
                if (MessageBox.Show("Are you sure you want to overwrite this file?", "Overwite file", MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
                {
                    confirmed = true;
                }
            }
            else
            {
                confirmed = true;
            }

            if (confirmed && diaOpenFile.ShowDialog() == DialogResult.OK)
            {
                // Reads the whole file into the current page's box.
                StreamReader reader = new StreamReader(diaOpenFile.FileName);
                string text = reader.ReadToEnd();
                reader.Close();
                currentBox.Text = text;

                CodeMode mode = CodeMode.csharp_xna;
                // FilterIndex is 1-based and follows the order of the filter set in
                // frmCodePerfect_Load. The third entry maps to javascript mode. Any other index
                // keeps csharp_xna.
                switch (diaOpenFile.FilterIndex)
                {
                    case 1:
                        mode = CodeMode.csharp_xna;
                        break;
                    case 2:
                        mode = CodeMode.cplusplus;
                        break;
                    case 3:
                        mode = CodeMode.javascript;
                        break;
                    case 4:
                        mode = CodeMode.html;
                        break;
                }
                listOfTabPages[selectedIndex].CodeMode = mode;
                SetUpTicks(mode);

                FileInfo fileInfo = new FileInfo(diaOpenFile.FileName);
                tabWriting.TabPages[selectedIndex].Text = fileInfo.Name;
                listOfTabPages[selectedIndex].FileName = diaOpenFile.FileName;
                // Reset after the new text is in place and the tab is renamed, so the page counts
                // as unchanged.
                listOfTabPages[selectedIndex].Changed = false;
            }
        }

        private void frmCodePerfect_Load(object sender, EventArgs e)
        {
            // Four description and pattern pairs. Their order fixes the FilterIndex values used
            // when opening a file.
            diaOpenFile.Filter = "C# Files|*.cs|C/C++ Files|*.c; *.cpp; *.h|Assembly Files|*.asm|Website Development|*.htm; *.html; *.css; *.php; *.shtml; *.asp; *.aspx";
            // Runs the base form's load step after the filter is set.
            Editor_Load(null, null);
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Clears all three language ticks, then ticks the one for mode. Modes not listed, such as
        /// javascript, leave all three unticked.
        /// </summary>
        private void SetUpTicks(CodeMode mode)
        {
            cToolStripMenuItem.Checked = false;
            cCToolStripMenuItem.Checked = false;
            hTToolStripMenuItem.Checked = false;

            switch (mode)
            {
                case CodeMode.csharp_xna:
                    cToolStripMenuItem.Checked = true;
                    break;
                case CodeMode.cplusplus:
                    cCToolStripMenuItem.Checked = true;
                    break;
                case CodeMode.html:
                    hTToolStripMenuItem.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// Sets the mode of the selected page only. Other tabs keep their own modes.
        /// </summary>
        private void cToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int selectedPage = 0;
            selectedPage = tabWriting.SelectedIndex;
            listOfTabPages[selectedPage].CodeMode = CodeMode.csharp_xna;
            SetUpTicks(CodeMode.csharp_xna);
        }

        private void cCToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int selectedPage = 0;
            selectedPage = tabWriting.SelectedIndex;
            listOfTabPages[selectedPage].CodeMode = CodeMode.cplusplus;
            SetUpTicks(CodeMode.cplusplus);
        }

        /// <summary>
        /// Chooses the filter from the page's mode, then writes the text of rtf1 rather than of the
        /// page's box. The page's FileName and Changed flag are left as they are.
        /// </summary>
        private void savePageAsCodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int page = 0;
            page = tabWriting.SelectedIndex;

            switch (listOfTabPages[page].CodeMode)
            {
                case CodeMode.csharp_base:
                    diaSaveFile.Filter = "C# Files|*.cs";
                    break;
                case CodeMode.csharp_xna:
                    diaSaveFile.Filter = "C# Files|*.cs";
                    break;
                case CodeMode.c_old:
                    diaSaveFile.Filter = "C Files|*.c";
                    break;
                case CodeMode.cplusplus:
                    diaSaveFile.Filter = "C++ Header|*.h|C++ code|*.cpp";
                    break;
                default:
                    diaSaveFile.Filter = "HTML Files|*.html|CSS Files|*.css|PHP Files|*.php";
                    break;
            }

            if (diaSaveFile.ShowDialog() == DialogResult.OK)
            {
                string fileName = diaSaveFile.FileName;
                StreamWriter writer = new StreamWriter(fileName);
                writer.Write(rtf1.Text);
                writer.Close();
            }
        }

        /// <summary>
        /// Errors are checked first, and their modal dialog must close before colour coding runs.
        /// </summary>
        private void checkAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            listOfLines.Clear();
            listOfVariables.Clear();

            checkForErrors();
            updateKeyWords();
        }

        private void checkColorcodingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            updateKeyWords();
        }

        private void checkErrorsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            listOfLines.Clear();
            listOfVariables.Clear();

            checkForErrors();
        }

        private void hTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int selectedPage = 0;
            selectedPage = tabWriting.SelectedIndex;
            listOfTabPages[selectedPage].CodeMode = CodeMode.html;
            SetUpTicks(CodeMode.html);
        }

        private void forLoopToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RichTextBox currentBox;
            int selectPage = 0;
            selectPage = tabWriting.SelectedIndex;
            currentBox = listOfTabPages[selectPage].Box;

            Snippet frmForLoop = new Snippet(listOfTabPages[selectPage].CodeMode, SnippetType.ForLoop);

            //Show the dialog
            string ForLoopCode = "";
            if (frmForLoop.ShowDialog() == DialogResult.OK)
            {
                ForLoopCode = frmForLoop.ReturnValue;
            }
            currentBox.Text += ForLoopCode;
        }

        /// <summary>
        /// _EditorMode is set before Close, so it holds WritingGhost once the form has closed.
        /// </summary>
        private void writingGhostEditorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this._EditorMode = EditorMode.WritingGhost;
            this.Close();
        }


        private void projectPropertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ProjectProperties frmData = new ProjectProperties(Version.ProjectTitle, Version.ProjectAuthor, Version.ProjectCopyright, Version.ProjectDescription, false);

            frmData.ShowDialog();
        }

        /// <summary>
        /// Opens a new page in _PreviousCodeMode and ticks the matching language.
        /// </summary>
        private void newCodeFileCtrlNToolStripMenuItem_Click(object sender, EventArgs e)
        {
            addPage(_PreviousCodeMode);
            SetUpTicks(_PreviousCodeMode);
        }

        private void cToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            addPage(CodeMode.csharp_xna);
            SetUpTicks(CodeMode.csharp_xna);
        }

        private void cCToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            addPage(CodeMode.cplusplus);
            SetUpTicks(CodeMode.cplusplus);
        }

        private void hTMLCSSJSPHPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            addPage(CodeMode.html);
            SetUpTicks(CodeMode.html);
        }

        /// <summary>
        /// Uses tabWriting.SelectedIndex rather than the page argument to choose which mode to
        /// tick.
        /// </summary>
        public override void ChangedTab(int page)
        {
            int selectedTab = 0;
            selectedTab = tabWriting.SelectedIndex;
            // addPage selects the new tab before it adds the page, as WritingEditor.ChangedTab notes.
            if (selectedTab < listOfTabPages.Count)
            {
                SetUpTicks(listOfTabPages[selectedTab].CodeMode);
            }
        }

        /// <summary>
        /// Marks the selected page changed and appends '*' to its tab title once, so repeated edits
        /// do not add more. Clearing mSavedRecent makes closing ask again.
        /// </summary>
        protected override void textChange(object sender, EventArgs e)
        {
            int selected = 0;
            selected = tabWriting.SelectedIndex;
            listOfTabPages[selected].Changed = true;
            TabPage page = tabWriting.TabPages[selected];
            if (page.Text[page.Text.Length - 1] != '*')
            {
                page.Text = page.Text.Insert(tabWriting.TabPages[selected].Text.Length, "*");
            }
            mSavedRecent = false;
        }

        /// <summary>
        /// Saves the selected page. A page that already has a FileName is written there without a
        /// dialog. Otherwise the save dialog is shown, and cancelling leaves filePath empty so
        /// nothing is written or reset.
        /// </summary>
        public override void saveFile()
        {
            string filePath = "";
            string fileName = "";
            int selectedPage = 0;
            selectedPage = tabWriting.SelectedIndex;
            TabPages tabPage = listOfTabPages[selectedPage];
            TabPage currentPage = tabWriting.TabPages[selectedPage];
            RichTextBox currentBox = tabPage.Box;

            fileName = tabPage.FileName;
            // The filter is set even when no dialog is going to be shown.
            switch (tabPage.CodeMode)
            {

                case CodeMode.csharp_base:
                    diaSaveFile.Filter = "C# Files|*.cs";
                    break;
                case CodeMode.csharp_xna:
                    diaSaveFile.Filter = "C# Files|*.cs";
                    break;
                case CodeMode.c_old:
                    diaSaveFile.Filter = "C Files|*.c";
                    break;
                case CodeMode.cplusplus:
                    diaSaveFile.Filter = "C++ header|*.h|C++ code|*.cpp";
                    break;
                default:
                    diaSaveFile.Filter = "HTML Files|*.html|CSS Files|*.css|PHP Files|*.php";
                    break;
            }

            if (fileName == "")
            {
                if (diaSaveFile.ShowDialog() == DialogResult.OK)
                {
                    filePath = diaSaveFile.FileName;
                }
            }
            else
            {
                filePath = fileName;
            }

            if (filePath != "")
            {
                StreamWriter writer = new StreamWriter(filePath);
                writer.Write(currentBox.Text);
                writer.Close();

                // Drops the unsaved marker. The title is then replaced by the bare file name
                // anyway.
                if (currentPage.Text[currentPage.Text.Length - 1] == '*')
                {
                    currentPage.Text = currentPage.Text.Remove(currentPage.Text.Length - 1, 1);
                }

                // Storing the path means later saves of this page go straight to the same file.
                tabPage.FileName = filePath;
                tabPage.Changed = false;
                // Closing asks again while a file is left unsaved.
                mSavedRecent = !listOfTabPages.Exists(p => p.Changed);

                FileInfo fileInfo = new FileInfo(filePath);
                currentPage.Text = fileInfo.Name;
            }
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveFile();
        }

        private void saveProjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            base.saveFile();
        }

        /// <summary>
        /// saveFile always works on the selected tab, so each tab is selected in turn and the
        /// original selection is restored afterwards. Every page without a file name shows its own
        /// save dialog.
        /// </summary>
        private void saveAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int selectedPage = tabWriting.SelectedIndex;
            for (int i = 0; i < tabWriting.TabPages.Count; i++)
            {
                tabWriting.SelectedIndex = i;
                saveFile();
            }
            tabWriting.SelectedIndex = selectedPage;
        }

        private void helpToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmHelp help = new frmHelp();
            // A beta build opens the help form on a separate page instead of the default one.
            if (Version.BetaVersion)
            {
                help = new frmHelp("http://www.help-site.example/wg-help/beta.htm");
            }
            help.Show();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmAbout about = new frmAbout();
            about.ShowDialog();
        }

        /// <summary>
        /// Copies the current page's text into a folder beside its file, named after the file
        /// without its extension. The revision number is the count of files already in that folder.
        /// Example: for a saved page Game.cs, the first snapshot is Game/revision0.cs with the menu
        /// entry "Game.cs - Revision0".
        /// </summary>
        private void createToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int selectedPage = 0;
            int revisionCount = 0;
            string fileName = "";
            string revisionPath = "";
            selectedPage = tabWriting.SelectedIndex;
            TabPage currentPage = tabWriting.TabPages[selectedPage];
            FileInfo fileInfo;
            RichTextBox currentBox = listOfTabPages[selectedPage].Box;

            fileName = listOfTabPages[selectedPage].FileName;

            if (fileName != "")
            {
                fileInfo = new FileInfo(fileName);
                // Replace removes every occurrence of the extension text from the name, not only
                // the final one.
                revisionPath = fileInfo.DirectoryName + @"/" + fileInfo.Name.Replace(fileInfo.Extension, "");

                if (!Directory.Exists(revisionPath))
                {
                    Directory.CreateDirectory(revisionPath);
                }

                revisionCount = Directory.GetFiles(revisionPath).Length;

                // Because the count includes every file in the folder, other files placed there
                // also raise the next number.
                StreamWriter writer = new StreamWriter(revisionPath + @"/revision" + revisionCount.ToString() + fileInfo.Extension);
                writer.Write(currentBox.Text);
                writer.Close();

                ToolStrip2 revisionItem = new ToolStrip2(fileInfo.Name + " - Revision" + revisionCount.ToString(), revisionPath + @"/revision" + revisionCount.ToString() + fileInfo.Extension);
                revisionItem.Click += new EventHandler(revisionItem_Click);
                restoreRevisionToolStripMenuItem.DropDownItems.Add(revisionItem);
                // The new item is added both to the Restore Revision menu and to the inherited
                // listOfMenus.
                listOfMenus.Add(revisionItem);
            }
            else
            {
                MessageBox.Show("Save first!", "Save first");
            }
        }

        /// <summary>
        /// Loads the snapshot named by the clicked item into the selected page's box, after a Yes
        /// answer. Any exception while reading shows the corrupted-file message and leaves the box
        /// unchanged.
        /// </summary>
        private void revisionItem_Click(object sender, EventArgs e)
        {
            ToolStrip2 file = (ToolStrip2)sender;
            int selectPage = 0;
            selectPage = tabWriting.SelectedIndex;
            RichTextBox currentBox = listOfTabPages[selectPage].Box;
            bool confirmed = false;

            if (MessageBox.Show("Are you sure you want to overwrite this file?", "Overwite file", MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
            {
                confirmed = true;
            }

            if (confirmed)
            {

                try
                {
                    StreamReader reader = new StreamReader(file.FileName);
                    string text = reader.ReadToEnd();
                    reader.Close();
                    currentBox.Text = text;
                }
                catch
                {
                    MessageBox.Show("This file appears to be corrupted!", "File corrupted");
                }
            }
        }
        #endregion

        /// <summary>
        /// Disposes components when disposing, then lets the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the menu tree and wires the Click handlers. Items without a handler, such as
        /// Edit, Variable, Condition, While Loop, Foreach Loop and the Restore Revision parent, do
        /// nothing when clicked. The C# language item starts ticked, matching the default
        /// csharp_xna mode. Layout is suspended while controls are added, and SetChildIndex brings
        /// the menu, button and tool strip to the front.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmCodePerfect));
            this.btnCheck = new Button();
            this.menuStrip1 = new MenuStrip();
            this.fileToolStripMenuItem = new ToolStripMenuItem();
            this.newCodeFileCtrlNToolStripMenuItem = new ToolStripMenuItem();
            this.cToolStripMenuItem1 = new ToolStripMenuItem();
            this.cCToolStripMenuItem1 = new ToolStripMenuItem();
            this.hTMLCSSJSPHPToolStripMenuItem = new ToolStripMenuItem();
            this.openToolStripMenuItem = new ToolStripMenuItem();
            this.saveToolStripMenuItem = new ToolStripMenuItem();
            this.saveAllToolStripMenuItem = new ToolStripMenuItem();
            this.saveProjectToolStripMenuItem = new ToolStripMenuItem();
            this.changeEditorToolStripMenuItem = new ToolStripMenuItem();
            this.writingGhostEditorToolStripMenuItem = new ToolStripMenuItem();
            this.codePerfectEditorToolStripMenuItem = new ToolStripMenuItem();
            this.projectPropertiesToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.exitToolStripMenuItem = new ToolStripMenuItem();
            this.editToolStripMenuItem = new ToolStripMenuItem();
            this.codingToolStripMenuItem = new ToolStripMenuItem();
            this.variableToolStripMenuItem = new ToolStripMenuItem();
            this.conditionToolStripMenuItem = new ToolStripMenuItem();
            this.loopsToolStripMenuItem = new ToolStripMenuItem();
            this.whileLoopToolStripMenuItem = new ToolStripMenuItem();
            this.forLoopToolStripMenuItem = new ToolStripMenuItem();
            this.foreachToolStripMenuItem = new ToolStripMenuItem();
            this.toolsToolStripMenuItem = new ToolStripMenuItem();
            this.checkCodeToolStripMenuItem = new ToolStripMenuItem();
            this.checkErrorsToolStripMenuItem = new ToolStripMenuItem();
            this.checkColorcodingToolStripMenuItem = new ToolStripMenuItem();
            this.checkAllToolStripMenuItem = new ToolStripMenuItem();
            this.changeLanguageToolStripMenuItem = new ToolStripMenuItem();
            this.cToolStripMenuItem = new ToolStripMenuItem();
            this.cCToolStripMenuItem = new ToolStripMenuItem();
            this.hTToolStripMenuItem = new ToolStripMenuItem();
            this.createToolStripMenuItem = new ToolStripMenuItem();
            this.helpToolStripMenuItem = new ToolStripMenuItem();
            this.helpToolStripMenuItem1 = new ToolStripMenuItem();
            this.aboutToolStripMenuItem = new ToolStripMenuItem();
            this.toolStrip1 = new ToolStrip();
            this.diaOpenFile = new OpenFileDialog();
            this.diaSaveFile = new SaveFileDialog();
            this.restoreRevisionToolStripMenuItem = new ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            base.SuspendLayout();
            // 
            // btnCheck
            // 
            this.btnCheck.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnCheck.Location = new Point(551, 52);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new Size(81, 30);
            this.btnCheck.TabIndex = 1;
            this.btnCheck.Text = "Check!!";
            this.btnCheck.UseVisualStyleBackColor = true;
            this.btnCheck.Click += new EventHandler(this.btnCheck_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new ToolStripItem[] { this.fileToolStripMenuItem, this.editToolStripMenuItem, this.codingToolStripMenuItem, this.toolsToolStripMenuItem, this.helpToolStripMenuItem });
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(1044, 24);
            this.menuStrip1.TabIndex = 5;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.newCodeFileCtrlNToolStripMenuItem, this.openToolStripMenuItem, this.saveToolStripMenuItem, this.saveAllToolStripMenuItem, this.saveProjectToolStripMenuItem, this.changeEditorToolStripMenuItem, this.projectPropertiesToolStripMenuItem, this.toolStripSeparator1, this.exitToolStripMenuItem });
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // newCodeFileCtrlNToolStripMenuItem
            // 
            this.newCodeFileCtrlNToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.cToolStripMenuItem1, this.cCToolStripMenuItem1, this.hTMLCSSJSPHPToolStripMenuItem });
            this.newCodeFileCtrlNToolStripMenuItem.Name = "newCodeFileCtrlNToolStripMenuItem";
            this.newCodeFileCtrlNToolStripMenuItem.Size = new Size(211, 22);
            this.newCodeFileCtrlNToolStripMenuItem.Text = "New Code File - (Ctrl + N)";
            this.newCodeFileCtrlNToolStripMenuItem.Click += new EventHandler(this.newCodeFileCtrlNToolStripMenuItem_Click);
            // 
            // cToolStripMenuItem1
            // 
            this.cToolStripMenuItem1.Name = "cToolStripMenuItem1";
            this.cToolStripMenuItem1.Size = new Size(175, 22);
            this.cToolStripMenuItem1.Text = "C#";
            this.cToolStripMenuItem1.Click += new EventHandler(this.cToolStripMenuItem1_Click);
            // 
            // cCToolStripMenuItem1
            // 
            this.cCToolStripMenuItem1.Name = "cCToolStripMenuItem1";
            this.cCToolStripMenuItem1.Size = new Size(175, 22);
            this.cCToolStripMenuItem1.Text = "C/C++";
            this.cCToolStripMenuItem1.Click += new EventHandler(this.cCToolStripMenuItem1_Click);
            // 
            // hTMLCSSJSPHPToolStripMenuItem
            // 
            this.hTMLCSSJSPHPToolStripMenuItem.Name = "hTMLCSSJSPHPToolStripMenuItem";
            this.hTMLCSSJSPHPToolStripMenuItem.Size = new Size(175, 22);
            this.hTMLCSSJSPHPToolStripMenuItem.Text = "HTML/CSS/JS/PHP";
            this.hTMLCSSJSPHPToolStripMenuItem.Click += new EventHandler(this.hTMLCSSJSPHPToolStripMenuItem_Click);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new Size(211, 22);
            this.openToolStripMenuItem.Text = "Open - (Ctrl + O)";
            this.openToolStripMenuItem.Click += new EventHandler(this.openToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new Size(211, 22);
            this.saveToolStripMenuItem.Text = "Save - (Ctrl + S)";
            this.saveToolStripMenuItem.Click += new EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // saveAllToolStripMenuItem
            // 
            this.saveAllToolStripMenuItem.Name = "saveAllToolStripMenuItem";
            this.saveAllToolStripMenuItem.Size = new Size(211, 22);
            this.saveAllToolStripMenuItem.Text = "Save All";
            this.saveAllToolStripMenuItem.Click += new EventHandler(this.saveAllToolStripMenuItem_Click);
            // 
            // saveProjectToolStripMenuItem
            // 
            this.saveProjectToolStripMenuItem.Name = "saveProjectToolStripMenuItem";
            this.saveProjectToolStripMenuItem.Size = new Size(211, 22);
            this.saveProjectToolStripMenuItem.Text = "Save Project";
            this.saveProjectToolStripMenuItem.Click += new EventHandler(this.saveProjectToolStripMenuItem_Click);
            // 
            // changeEditorToolStripMenuItem
            // 
            this.changeEditorToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.writingGhostEditorToolStripMenuItem, this.codePerfectEditorToolStripMenuItem });
            this.changeEditorToolStripMenuItem.Name = "changeEditorToolStripMenuItem";
            this.changeEditorToolStripMenuItem.Size = new Size(211, 22);
            this.changeEditorToolStripMenuItem.Text = "Change Editor";
            // 
            // writingGhostEditorToolStripMenuItem
            // 
            this.writingGhostEditorToolStripMenuItem.Name = "writingGhostEditorToolStripMenuItem";
            this.writingGhostEditorToolStripMenuItem.Size = new Size(181, 22);
            this.writingGhostEditorToolStripMenuItem.Text = "Writing Ghost editor";
            this.writingGhostEditorToolStripMenuItem.Click += new EventHandler(this.writingGhostEditorToolStripMenuItem_Click);
            // 
            // codePerfectEditorToolStripMenuItem
            // 
            this.codePerfectEditorToolStripMenuItem.Enabled = false;
            this.codePerfectEditorToolStripMenuItem.Name = "codePerfectEditorToolStripMenuItem";
            this.codePerfectEditorToolStripMenuItem.Size = new Size(181, 22);
            this.codePerfectEditorToolStripMenuItem.Text = "Code Perfect editor";
            // 
            // projectPropertiesToolStripMenuItem
            // 
            this.projectPropertiesToolStripMenuItem.Name = "projectPropertiesToolStripMenuItem";
            this.projectPropertiesToolStripMenuItem.Size = new Size(211, 22);
            this.projectPropertiesToolStripMenuItem.Text = "Project Properties";
            this.projectPropertiesToolStripMenuItem.Click += new EventHandler(this.projectPropertiesToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(208, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new Size(211, 22);
            this.exitToolStripMenuItem.Text = "Back to Main - (Alt + F4)";
            this.exitToolStripMenuItem.Click += new EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new Size(39, 20);
            this.editToolStripMenuItem.Text = "Edit";
            // 
            // codingToolStripMenuItem
            // 
            this.codingToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.variableToolStripMenuItem, this.conditionToolStripMenuItem, this.loopsToolStripMenuItem });
            this.codingToolStripMenuItem.Name = "codingToolStripMenuItem";
            this.codingToolStripMenuItem.Size = new Size(48, 20);
            this.codingToolStripMenuItem.Text = "Insert";
            // 
            // variableToolStripMenuItem
            // 
            this.variableToolStripMenuItem.Name = "variableToolStripMenuItem";
            this.variableToolStripMenuItem.Size = new Size(127, 22);
            this.variableToolStripMenuItem.Text = "Variable";
            // 
            // conditionToolStripMenuItem
            // 
            this.conditionToolStripMenuItem.Name = "conditionToolStripMenuItem";
            this.conditionToolStripMenuItem.Size = new Size(127, 22);
            this.conditionToolStripMenuItem.Text = "Condition";
            // 
            // loopsToolStripMenuItem
            // 
            this.loopsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.whileLoopToolStripMenuItem, this.forLoopToolStripMenuItem, this.foreachToolStripMenuItem });
            this.loopsToolStripMenuItem.Name = "loopsToolStripMenuItem";
            this.loopsToolStripMenuItem.Size = new Size(127, 22);
            this.loopsToolStripMenuItem.Text = "Loops";
            // 
            // whileLoopToolStripMenuItem
            // 
            this.whileLoopToolStripMenuItem.Name = "whileLoopToolStripMenuItem";
            this.whileLoopToolStripMenuItem.Size = new Size(146, 22);
            this.whileLoopToolStripMenuItem.Text = "While Loop";
            // 
            // forLoopToolStripMenuItem
            // 
            this.forLoopToolStripMenuItem.Name = "forLoopToolStripMenuItem";
            this.forLoopToolStripMenuItem.Size = new Size(146, 22);
            this.forLoopToolStripMenuItem.Text = "For Loop";
            this.forLoopToolStripMenuItem.Click += new EventHandler(this.forLoopToolStripMenuItem_Click);
            // 
            // foreachToolStripMenuItem
            // 
            this.foreachToolStripMenuItem.Name = "foreachToolStripMenuItem";
            this.foreachToolStripMenuItem.Size = new Size(146, 22);
            this.foreachToolStripMenuItem.Text = "Foreach Loop";
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.checkCodeToolStripMenuItem, this.changeLanguageToolStripMenuItem, this.createToolStripMenuItem, this.restoreRevisionToolStripMenuItem });
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new Size(48, 20);
            this.toolsToolStripMenuItem.Text = "Tools";
            // 
            // checkCodeToolStripMenuItem
            // 
            this.checkCodeToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.checkErrorsToolStripMenuItem, this.checkColorcodingToolStripMenuItem, this.checkAllToolStripMenuItem });
            this.checkCodeToolStripMenuItem.Name = "checkCodeToolStripMenuItem";
            this.checkCodeToolStripMenuItem.Size = new Size(170, 22);
            this.checkCodeToolStripMenuItem.Text = "Check Code";
            // 
            // checkErrorsToolStripMenuItem
            // 
            this.checkErrorsToolStripMenuItem.Name = "checkErrorsToolStripMenuItem";
            this.checkErrorsToolStripMenuItem.Size = new Size(181, 22);
            this.checkErrorsToolStripMenuItem.Text = "Check Errors";
            this.checkErrorsToolStripMenuItem.Click += new EventHandler(this.checkErrorsToolStripMenuItem_Click);
            // 
            // checkColorcodingToolStripMenuItem
            // 
            this.checkColorcodingToolStripMenuItem.Name = "checkColorcodingToolStripMenuItem";
            this.checkColorcodingToolStripMenuItem.Size = new Size(181, 22);
            this.checkColorcodingToolStripMenuItem.Text = "Check Color-coding";
            this.checkColorcodingToolStripMenuItem.Click += new EventHandler(this.checkColorcodingToolStripMenuItem_Click);
            // 
            // checkAllToolStripMenuItem
            // 
            this.checkAllToolStripMenuItem.Name = "checkAllToolStripMenuItem";
            this.checkAllToolStripMenuItem.Size = new Size(181, 22);
            this.checkAllToolStripMenuItem.Text = "Check All";
            this.checkAllToolStripMenuItem.Click += new EventHandler(this.checkAllToolStripMenuItem_Click);
            // 
            // changeLanguageToolStripMenuItem
            // 
            this.changeLanguageToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.cToolStripMenuItem, this.cCToolStripMenuItem, this.hTToolStripMenuItem });
            this.changeLanguageToolStripMenuItem.Name = "changeLanguageToolStripMenuItem";
            this.changeLanguageToolStripMenuItem.Size = new Size(170, 22);
            this.changeLanguageToolStripMenuItem.Text = "Change Language";
            // 
            // cToolStripMenuItem
            // 
            this.cToolStripMenuItem.Checked = true;
            this.cToolStripMenuItem.CheckState = CheckState.Checked;
            this.cToolStripMenuItem.Name = "cToolStripMenuItem";
            this.cToolStripMenuItem.Size = new Size(175, 22);
            this.cToolStripMenuItem.Text = "C#";
            this.cToolStripMenuItem.Click += new EventHandler(this.cToolStripMenuItem_Click);
            // 
            // cCToolStripMenuItem
            // 
            this.cCToolStripMenuItem.Name = "cCToolStripMenuItem";
            this.cCToolStripMenuItem.Size = new Size(175, 22);
            this.cCToolStripMenuItem.Text = "C/C++";
            this.cCToolStripMenuItem.Click += new EventHandler(this.cCToolStripMenuItem_Click);
            // 
            // hTToolStripMenuItem
            // 
            this.hTToolStripMenuItem.Name = "hTToolStripMenuItem";
            this.hTToolStripMenuItem.Size = new Size(175, 22);
            this.hTToolStripMenuItem.Text = "HTML/CSS/JS/PHP";
            this.hTToolStripMenuItem.Click += new EventHandler(this.hTToolStripMenuItem_Click);
            // 
            // createToolStripMenuItem
            // 
            this.createToolStripMenuItem.Name = "createToolStripMenuItem";
            this.createToolStripMenuItem.Size = new Size(170, 22);
            this.createToolStripMenuItem.Text = "Create Revision";
            this.createToolStripMenuItem.Click += new EventHandler(this.createToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.helpToolStripMenuItem1, this.aboutToolStripMenuItem });
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // helpToolStripMenuItem1
            // 
            this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            this.helpToolStripMenuItem1.Size = new Size(107, 22);
            this.helpToolStripMenuItem1.Text = "Help";
            this.helpToolStripMenuItem1.Click += new EventHandler(this.helpToolStripMenuItem1_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new Size(107, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Location = new Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(1044, 25);
            this.toolStrip1.TabIndex = 6;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // restoreRevisionToolStripMenuItem
            // 
            this.restoreRevisionToolStripMenuItem.Name = "restoreRevisionToolStripMenuItem";
            this.restoreRevisionToolStripMenuItem.Size = new Size(170, 22);
            this.restoreRevisionToolStripMenuItem.Text = "Restore Revision";
            // 
            // frmCodePerfect
            // 
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightSteelBlue;
            base.ClientSize = new Size(1044, 714);
            base.Controls.Add(this.toolStrip1);
            base.Controls.Add(this.btnCheck);
            base.Controls.Add(this.menuStrip1);
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.MainMenuStrip = this.menuStrip1;
            this.Name = "frmCodePerfect";
            this.Text = "Code Perfect - Code Editor";
            base.Load += new EventHandler(this.frmCodePerfect_Load);
            base.Controls.SetChildIndex(this.menuStrip1, 0);
            base.Controls.SetChildIndex(this.btnCheck, 0);
            base.Controls.SetChildIndex(this.toolStrip1, 0);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();

        }
    }
}
