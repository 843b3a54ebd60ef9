using System;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;

namespace Writing_Ghost_v2
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Full path of the loaded file, or "Untitled" for a new project. openEditor replaces it
        /// with the editor's FileName after a save.
        /// </summary>
        private string fileName = "Untitled";
        /// <summary>
        /// File name without folder or extension, set by LoadIntoMain. It is used in the title, as
        /// the recent-list text, and to find the project's rtf folder.
        /// </summary>
        private string newFileName = "";
        /// <summary>
        /// Holds the first line of a companion .txt file, read only for paths containing
        /// "downloads". It is passed to the feedback dialog and is empty otherwise.
        /// </summary>
        private string downloadIndex = "";
        /// <summary>
        /// The last decoded entry of pageList. It is shown in txtCopyright and passed to the
        /// editor.
        /// </summary>
        private string copyright = "";
        /// <summary>
        /// For 2.1 files this is read from the header; for older files it is derived from the
        /// decoded entry count. It also sets the size of chapLink.
        /// </summary>
        private int numOfPages;

        /// <summary>
        /// Decoded entries in file order. It is cleared at the start of each load, and the decoders
        /// append to it.
        /// </summary>
        private List<string> pageList = new List<string>();
        /// <summary>
        /// True until a file loads. It tells the editor whether it is starting a new project.
        /// </summary>
        private bool isNewProject = true;
        /// <summary>
        /// Used only by the decoders, for its Methods table. openEditor declares a local of the
        /// same name, which hides this field there.
        /// </summary>
        private frmEditor theEditor = new frmEditor("Untitled", "", 1, false, Versions.v21, true, false, false, null);  

        /// <summary>
        /// Parallel to the tab order: entry i belongs to tab i. Copy, SelectAll, the scroll
        /// handlers and the goto box index it with SelectedIndex or use its Count.
        /// </summary>
        private List<TabPages> listOfTabPages = new List<TabPages>();
        /// <summary>
        /// Recent-project items, most recent first. LoadIntoMain caps the list at three.
        /// </summary>
        private List<ToolStrip2> listOfMenus = new List<ToolStrip2>();
        /// <summary>
        /// Chapters in the order they appear in a ChapterList entry. Each list index equals the
        /// chapter's ChapterNumber, which GotoChapter depends on.
        /// </summary>
        private List<Chapter> listOfChapters = new List<Chapter>();

        /// <summary>
        /// Position counter that AddRecent uses to name each item it adds.
        /// </summary>
        private int _RecentFiles;
        /// <summary>
        /// When set, the next LoadIntoMain disables editor access whatever rtf files exist.
        /// SetProtection sets it and newFile clears it.
        /// </summary>
        private bool _FileProtection;

        //NewEdits
        private bool _Edit;
        /// <summary>
        /// Turned on only by a 2.1 header. When off, new page boxes get a handler that moves focus
        /// away from them.
        /// </summary>
        private bool _Copy;

        /// <summary>
        /// Both sizes are the designer sizes, captured before any portable resize, so the
        /// non-portable layout can restore them.
        /// </summary>
        private Size prevSize;
        private Size prevSize2;
        /// <summary>
        /// Editor kind chosen by the last new project or editor switch. When it is None, openEditor
        /// shows a plain frmEditor.
        /// </summary>
        private EditorMode _editorMode;

        /// <summary>
        /// Index 0 of listOfTabPages wraps the designer's rtf1, so it lines up with the designer
        /// tab until a file is loaded.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();

            // These are read here because frmMain_Load may shrink both controls for the portable
            // layout.
            prevSize = tabWriting.Size;
            prevSize2 = rtf1.Size;

            //Create Page1 - reuse this for loading 
            listOfTabPages.Add(new TabPages(CodeMode.none, "Page 1", "", rtf1));
        }

        /// <summary>
        /// The flag takes effect on the next LoadIntoMain.
        /// </summary>
        public void SetProtection(bool protect)
        {
            _FileProtection = protect;
        }

        /// <summary>
        /// portableVersionToolStripMenuItem_Click also calls this with null arguments to reapply
        /// the layout. Each call therefore reloads the recent list as well.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            this.Text = "Writing Ghost v2 - Untitled";

            if (!Version.BetaVersion)
            {
                lblBetaVersion.Text = "";
            }

            if (Version.AccessToStore)
            {
                storeToolStripMenuItem.Enabled = true;
            }

            // Projects/recent.txt must exist relative to the working directory, because AddRecent
            // opens it directly.
            AddRecent();

            //Resize for portable version
            if (Version.PortableVersion)
            {
                // Setting Size, MaximumSize and MinimumSize to the same value pins the window at
                // 660 by 752.
                this.Size = new Size(660, 752);
                this.MaximumSize = new Size(660, 752);
                this.MinimumSize = new Size(660, 752);
                StartPosition = FormStartPosition.Manual;
                // Keeps the horizontal position and moves the window to the top of the screen.
                Location = new Point(Location.X, 0);

                //Here to add support for Chapter buttons
                tabWriting.Size = new Size(630, 580);

                //No need for extra resize of box being re-used
                foreach (TabPages l in listOfTabPages)
                {
                    // Every box in the list is resized, including rtf1 while it is still reused as
                    // page 1.
                    l.Box.Size = new Size(604, 565);
                }

                WindowState = FormWindowState.Normal;
            }
            //Resize for non-portable version
            else
            {
                // In WinForms a size of 0 by 0 removes the maximum and minimum limits.
                this.MaximumSize = new Size(0, 0);
                this.MinimumSize = new Size(0, 0);
                tabWriting.Size = prevSize;

                //Just in case box being re-used as already set
                foreach (TabPages l in listOfTabPages)
                {
                    l.Box.Size = prevSize2;
                }

                WindowState = FormWindowState.Maximized;
            }
        }

        private void btnEditor_Click(object sender, EventArgs e)
        {
            // Passing None keeps whichever editor mode is already stored.
            openEditor(EditorMode.None);
        }

        private void btnPrevPage_Click(object sender, EventArgs e)
        {
            // Steps back only when not already on the first tab.
            if (tabWriting.SelectedIndex > 0)
            {
                tabWriting.SelectedIndex--;
            }
        }

        private void btnNextPage_Click(object sender, EventArgs e)
        {
            tabWriting.SelectedIndex++;
        }

        private void AboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmAbout a = new frmAbout();
            a.ShowDialog();
        }

        private void ExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Exit needs an explicit Yes; any other answer keeps the program open.
            DialogResult result = MessageBox.Show("Are you sure you want to quit this program?", "Confirm quit", MessageBoxButtons.YesNo);

            if (result == DialogResult.Yes)
            {
                Application.Exit();
            }
        }

        private void WebsiteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the fixed web address in the default browser through the shell.
            Process.Start("http://www.lannorio.com");
        }

        private void EditorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openEditor(EditorMode.None);
        }

        private void lblLogo_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.lannorio.com");
        }

        private void HelpToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmHelp help = new frmHelp();
            // Beta builds point the help window at a different page.
            if (Version.BetaVersion)
            {
                help = new frmHelp("http://www.lannorio.com/wg-help/beta.htm");
            }
            help.Show();
        }

        private void feedbackToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("http://forums.lannorio.com");
        }

        /// <summary>
        /// Handles a recent-project item. If its path exists, the file is opened. Otherwise the
        /// user can drop the item, and then recent.txt is rewritten from the remaining items, two
        /// lines each (name, then path), and the menu is rebuilt.
        /// </summary>
        private void item_Click(object sender, EventArgs e)
        {
            ToolStrip2 btn = (ToolStrip2)sender;

            if (!File.Exists(btn.FileName))
            {
                DialogResult result = MessageBox.Show("This shortcut no longer points to a valid file!\n Would you like to remove it from the list?", "Remove link?", MessageBoxButtons.YesNo);

                if (result == DialogResult.Yes)
                {
                    if (listOfMenus.Count > 0)
                    {
                        listOfMenus.Remove(btn);
                        StreamWriter writer = new StreamWriter("Projects/recent.txt");
                        recentProjectsToolStripMenuItem.DropDownItems.Clear();

                        int num = 0;
                        foreach (ToolStrip2 t in listOfMenus)
                        {
                            writer.WriteLine(t.Text);
                            writer.WriteLine(t.FileName);
                            // Names are renumbered by position. Removing the handler before adding
                            // it leaves exactly one subscription, because removing a handler that
                            // isn't attached does nothing.
                            t.Name = "" + num;
                            t.Click -= new EventHandler(item_Click); //make sure it won't be dublicated 
                            t.Click += new EventHandler(item_Click);
                            recentProjectsToolStripMenuItem.DropDownItems.Add(t);
                            num++;
                        }
                        writer.Close();
                    }
                }
            }
            else
            {
                openFile(btn.FileName);
            }
        }

        private void OpenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // This path reaches LoadIntoMain through openFile, whose own catch reports the
                // failure and resets the window.
                openFile("");
            }
            catch
            {
                MessageBox.Show("Problem opening file, file appears to be corrupt.", "Error");
                // After the error message, the window falls back to an empty Writing Ghost
                // project.
                newFile(EditorMode.WritingGhost);
            }
        }

        /// <summary>
        /// Moves the stored position of the current page forward by 100 characters and scrolls
        /// there, but only while more than 100 characters remain past it. With text length 450 and
        /// position 300: 300 &lt; 350, so the position becomes 400; at 400 the test fails and
        /// nothing moves.
        /// </summary>
        private void btnDown_Click(object sender, EventArgs e)
        {
            RichTextBox temp;
            int tabNum = 0;
            tabNum = tabWriting.SelectedIndex;
            temp = listOfTabPages[tabNum].Box;

            // The box is enabled only while the selection and scroll happen, then disabled again.
            temp.Enabled = true;
            if (listOfTabPages[tabNum].ScrollPos < temp.Text.Length - 100)
            {
                listOfTabPages[tabNum].ScrollPos += 100;
                temp.Select(listOfTabPages[tabNum].ScrollPos, 1);
                temp.ScrollToCaret();
            }
            temp.Enabled = false;
        }

        /// <summary>
        /// Moves the stored position back by 100, clamped at 0. A position of 150 becomes 50, then
        /// 0; at 0 goTop stays false and nothing scrolls.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            RichTextBox temp;
            int tabNum = 0;
            bool goTop = false;
            tabNum = tabWriting.SelectedIndex;
            temp = listOfTabPages[tabNum].Box;

            temp.Enabled = true;
            if (listOfTabPages[tabNum].ScrollPos > 100)
            {
                listOfTabPages[tabNum].ScrollPos -= 100;
                goTop = true;
            }
            else if (listOfTabPages[tabNum].ScrollPos > 0)
            {
                listOfTabPages[tabNum].ScrollPos = 0;
                goTop = true;
            }

            if (goTop == true)
            {
                temp.Select(listOfTabPages[tabNum].ScrollPos, 1);
                temp.ScrollToCaret();
            }
            temp.Enabled = false;
        }

        /// <summary>
        /// Moves focus from a page box to the tab control, so the box never keeps a caret or
        /// selection. LoadIntoMain attaches this only when copying is not allowed.
        /// </summary>
        private void newRtf_Enter(object sender, EventArgs e)
        {
            tabWriting.Focus();
        }

        /// <summary>
        /// Shows a modal editor chosen by _editorMode and passes it the current file state. If the
        /// editor closes asking for another kind (EditorUsing), this calls itself with that mode,
        /// so each switch adds a nested call. Otherwise a passed save reloads the saved file into
        /// this window.
        /// </summary>
        private void openEditor(EditorMode mode)
        {
            // This plain editor is what is shown when _editorMode is None.
            frmEditor theEditor = new frmEditor();

            //If a new editor needs to be opened, update editor using to reopen new one
            if (mode != EditorMode.None)
            {
                _editorMode = mode;
            }

            //Decide what editor to open
            if (_editorMode == EditorMode.WritingGhost)
            {
                // Only the writing editor receives the chapter list; the code editor does not.
                theEditor = new WritingEditor(fileName, copyright, numOfPages, isNewProject, Version.VersionID, Version.PortableVersion, _Edit, _Copy, listOfChapters);
            }
            else if (_editorMode == EditorMode.CodePerfect)
            {
                theEditor = new frmCodePerfect(fileName, copyright, numOfPages, isNewProject, Version.VersionID, Version.PortableVersion, _Edit, _Copy);
            }

            theEditor.ShowDialog();

            //Check if new editor needs to be opened
            if (theEditor.EditorUsing != EditorMode.None)
            {
                openEditor(theEditor.EditorUsing);
            }
            else
            {
                if (theEditor.PassSave)
                {
                    //If all completed opened correctly set this as new open file
                    fileName = theEditor.FileName;
                    // A non-empty path makes LoadIntoMain use it directly instead of the dialog's
                    // file name.
                    LoadIntoMain(fileName);
                }
            }
        }

        /// <summary>
        /// Public entry point, so code outside the form can load a given path.
        /// </summary>
        public void OpenFileExt(string file)
        {
            openFile(file);
        }

        /// <summary>
        /// An empty path shows the open dialog in the Projects folder. Beta builds start the dialog
        /// from a fixed install path rather than the working directory.
        /// </summary>
        private void openFile(string file)
        {
            var currentDir = "";
            try
            {
                DialogResult result = DialogResult.Cancel;

                if (Version.BetaVersion)
                {
                    currentDir = "C:\\Program Files\\Writing Ghost v2";
                }
                else
                {
                    currentDir = Directory.GetCurrentDirectory();
                }

                // Windows accepts the mixed separators this produces.
                currentDir = currentDir + "/Projects";
                if (file == "")
                {
                    diaLoadFile.InitialDirectory = currentDir;
                    result = diaLoadFile.ShowDialog();
                }
                
                
                // A cancelled dialog loads nothing. Errors inside the load are reported here as a
                // missing file, and the window is reset to a new project.
                if ((result == DialogResult.OK) || (file != ""))
                {
                    // After the dialog, file is still empty, so LoadIntoMain takes
                    // diaLoadFile.FileName.
                    LoadIntoMain(file);
                }
            }
            catch
            {
                MessageBox.Show("Failed to load file, file may be missing.", "Missing file");
                newFile(EditorMode.WritingGhost);
            }
        }

        /// <summary>
        /// The properties are reset first so that a file without a properties entry does not keep
        /// the previous project's values.
        /// </summary>
        private void LoadIntoMain(string file)
        {
            Versions version = Versions.v21;
            Version.ProjectTitle = "Untitled";
            Version.ProjectAuthor = "Anonymous";
            Version.ProjectCopyright = "";
            Version.ProjectDescription = "";

            if (file == "")
            {
                fileName = diaLoadFile.FileName;
            }
            else
            {
                fileName = file;
            }

            // For "C:\\Projects\\story.v2.wgs", nameStart points just after the last backslash,
            // and the first dot after it ends the name, giving "story". A name with no dot makes
            // IndexOf return -1, and Substring throws.
            int nameStart = fileName.LastIndexOfAny(new char[] { '\\', '/' }) + 1;
            newFileName = fileName.Substring(nameStart, fileName.IndexOf('.', nameStart) - nameStart);
            this.Text = "Writing Ghost v2 - " + newFileName;

            downloadIndex = "";
            sendFeedbackToolStripMenuItem.Enabled = false;

            if (fileName.Contains("downloads"))
            {
                // The companion file is the same path with .wgs changed to .txt; only its first
                // line is read.
                string indexFeedback = fileName.Replace(".wgs", ".txt");

                if (File.Exists(indexFeedback))
                {
                    StreamReader reader = new StreamReader(indexFeedback);
                    downloadIndex = reader.ReadLine();
                    sendFeedbackToolStripMenuItem.Enabled = true;
                    reader.Close();
                }
            }

            // The whole file is read into memory. An empty file makes the rawText[0] test below
            // throw.
            StreamReader textReader = new StreamReader(fileName);
            String rawText = textReader.ReadToEnd();
            textReader.Close();
            int ranEnc = 0;

            //Finds version number
            if (rawText[0] == '%')
            {
                //2.1
                rawText = rawText.Remove(0, 1);
            }
            else if (rawText[0] == '&')
            {
                //2.0
                this.Text += " [VERSION 2.0]";
                rawText = rawText.Remove(0, 1);
                version = Versions.v20;
            }
            else
            {
                //1.1
                this.Text += " [VERSION 1.1]";
                version = Versions.v11;
            }

            // Stored globally so that openEditor and the page-count branch below both see the
            // detected format.
            Version.VersionID = version;

            // Permissions start off; only a 2.1 header can turn them on.
            _Edit = false;
            _Copy = false;
            lblEditable.ForeColor = Color.Red;
            lblCopyable.ForeColor = Color.Red;
            EditToolStripMenuItem.Enabled = false;

            // In 2.0 and 2.1 files the next character is one digit that selects the decoding
            // method. A 2.1 file then has one edit digit, one copy digit, and a page count ending
            // at '%'. If no '%' remains, the count is a single digit. For example, "3109%" gives
            // method 3, edit on, copy off and 9 pages.
            if (version != Versions.v11)
            {
                //Get RanEnc
                char pChar = rawText[0];
                // A non-digit here makes int.Parse throw a FormatException.
                ranEnc = int.Parse(pChar.ToString());
                rawText = rawText.Remove(0, 1);

                if (version != Versions.v20)
                {
                    //Get Edit settings for file
                    int pEdit = 0;
                    int pCopy = 0;
                    char pEditC = rawText[0];
                    pEdit = int.Parse(pEditC.ToString());
                    rawText = rawText.Remove(0, 1);
                    char pCopyC = rawText[0];
                    pCopy = int.Parse(pCopyC.ToString());
                    rawText = rawText.Remove(0, 1);

                    //Get Num of Pages
                    string pNum = "";
                    if (rawText.Contains('%'))
                    {
                        pNum = rawText.Substring(0, rawText.IndexOf('%'));
                        rawText = rawText.Remove(0, rawText.IndexOf('%') + 1);
                    }
                    else
                    {
                        char pNumC = rawText[0];
                        pNum = pNumC.ToString();
                        rawText = rawText.Remove(0, 1);
                    }
                    numOfPages = int.Parse(pNum);

                    // Only the digit 1 turns a permission on; any other digit leaves it off.
                    if (pEdit == 1)
                    {
                        _Edit = true;
                        lblEditable.ForeColor = Color.LightGreen;
                    }
                    if (pCopy == 1)
                    {
                        _Copy = true;
                        lblCopyable.ForeColor = Color.LightGreen;
                        EditToolStripMenuItem.Enabled = true;
                    }
                }
            }

            pageList.Clear();

            int numOfPages2 = 0;

            // Each decoder fills pageList and returns an entry count. twoone returns the number of
            // '#' segments; the other two return the header count plus one.
            switch (version)
            {
                case Versions.v11:
                    numOfPages2 = oneone(rawText);
                    break;
                case Versions.v20:
                    numOfPages2 = twozero(rawText, ranEnc);
                    break;
                case Versions.v21:
                    numOfPages2 = twoone(rawText, ranEnc);
                    break;
            }

            // Clearing the tabs also removes the designer's first tab, and rtf1 leaves
            // listOfTabPages.
            tabWriting.TabPages.Clear();
            listOfTabPages.Clear();
            listOfChapters.Clear();
            chaptersToolStripMenuItem.DropDownItems.Clear();
            chaptersToolStripMenuItem.Enabled = true;
            // For 2.1 files the loop reads two entries beyond the page count. Entries recognised
            // as properties or a chapter list create no tab.
            int extraEntries = 2;

            if ((Version.VersionID == Versions.v11) || (Version.VersionID == Versions.v20))
            {
                numOfPages = numOfPages2 - 1;
                extraEntries = 0;
            }

            int iterator = 0;
            // Maps a tab index to a chapter number. Pages not named in a chapter list keep 0, so
            // they join chapter 0 if that chapter exists.
            int[] chapLink = new int[numOfPages];

            for (int i = 0; i < numOfPages + extraEntries; i++)
            {
                bool isSpecial = false;
                String temp = "";
                temp = pageList[i + iterator];

                if (temp.Contains("Project Properties"))
                {
                    if (temp.Contains('¬'))
                    {
                        int pGot = temp.IndexOf('¬');
                        int pLen = temp.LastIndexOf('¬') - pGot;
                        string[] properties2 = temp.Substring(pGot + 1, pLen - 1).Split('¬');
                        Version.ProjectTitle = properties2[0];
                        Version.ProjectAuthor = properties2[1];
                        Version.ProjectCopyright = properties2[2];
                        Version.ProjectDescription = properties2[3];
                        isSpecial = true;
                    }
                }
                else if (temp.Contains("ChapterList"))
                {
                    // Fields ending in '$' are chapter names; the others are 0-based page numbers
                    // belonging to the latest chapter. "ChapterList¬Intro$¬0¬1¬Plot$¬2¬" gives
                    // Intro with pages 0 and 1, and Plot with page 2, shown in the menus as 1, 2
                    // and 3. A page number before any name gives index -1, and an empty field
                    // fails at chap[size-1].
                    if (temp.Contains('¬'))
                    {
                        int pGot = temp.IndexOf('¬');
                        int pLen = temp.LastIndexOf('¬') - pGot;
                        string[] chapters = temp.Substring(pGot + 1, pLen - 1).Split('¬');
                        string work = "";
                        int size = 0;
                        int num = 0;
                        int chapternum = 0;
                        foreach (string chap in chapters)
                        {
                            size = chap.Length;
                            if (chap[size-1] == '$')
                            {
                                work = chap.Remove(size - 1, 1);
                                Chapter newChapter = new Chapter(work, chapternum);
                                listOfChapters.Add(newChapter);

                                //Add button to chapters menu
                                System.Windows.Forms.ToolStripMenuItem chapterItem = new ToolStripMenuItem(work);
                                chapterItem.Click += new System.EventHandler(this.chapterItem_Click);
                                // The Tag holds the chapter index that chapterItem_Click parses
                                // back to jump to the chapter.
                                chapterItem.Tag = chapternum;
                                chaptersToolStripMenuItem.DropDownItems.Add(chapterItem);

                                chapternum++;
                            }
                            else
                            {
                                work = chap;
                                num = int.Parse(work);
                                chapLink[num] = chapternum-1;
                                // The chapters menu is cleared above and filled only with chapter
                                // items in order, so position chapternum-1 is the current chapter.
                                System.Windows.Forms.ToolStripMenuItem chapterItem = (ToolStripMenuItem)chaptersToolStripMenuItem.DropDownItems[chapternum-1];
                                // The submenu shows 1-based page numbers; pageItem_Click
                                // subtracts 1 to select the tab.
                                ToolStripMenuItem item = new ToolStripMenuItem((num + 1).ToString());
                                item.Click += new System.EventHandler(this.pageItem_Click);
                                chapterItem.DropDownItems.Add(item);
                            }        
                        }
                        isSpecial = true;
                    }                   
                }

                // Any entry that is not a recognised properties or chapter entry becomes a page,
                // even if it lacks '¬'.
                if (!isSpecial)
                {
                    //create tab
                    int numP = 0;
                    // The tab count before the add is this page's zero-based index among real
                    // pages only. chapLink and PageNum therefore count tabs, not pageList
                    // positions.
                    numP = tabWriting.TabPages.Count;
                    tabWriting.TabPages.Add("Page" + (numP + 1));
                    // Selecting the new tab makes it the SelectedTab that the box is parented to
                    // below.
                    tabWriting.SelectedIndex = numP;

                    //new rtf
                    RichTextBox newRtf = new RichTextBox();
                    newRtf.Name = "rtf" + (numP + 1);
                    newRtf.Location = new Point(0, 3);

                    if (Version.PortableVersion)
                    {
                        newRtf.Size = new Size(604, 565);
                    }
                    else
                    {
                        newRtf.Size = prevSize2;
                    }

                    // The editor saved each '#' of the page's RTF as '¬', so it is swapped back
                    // before the RTF is read.
                    newRtf.Rtf = pageList[i + iterator].Replace('¬', '#');
                    newRtf.Enabled = true;
                    newRtf.ReadOnly = true;
                    newRtf.ScrollBars = RichTextBoxScrollBars.Vertical;
                    newRtf.BackColor = Color.White;

                    if (!_Copy)
                    {
                        newRtf.Enter += new EventHandler(this.newRtf_Enter);
                    }
                    // Setting Parent afterwards moves the box from the form onto the tab page.
                    this.Controls.Add(newRtf);
                    newRtf.Parent = tabWriting.SelectedTab;

                    //Add textbox and name
                    TabPages newP = new TabPages(CodeMode.none, newRtf.Name, newRtf.Text, newRtf);
                    // GotoChapter jumps to a chapter's first page by this index.
                    newP.PageNum = numP;
                    listOfTabPages.Add(newP);

                    //Add to Chapters
                    foreach (Chapter c in listOfChapters)
                    {
                        // numP must be below numOfPages, the length of chapLink.
                        if (chapLink[numP] == c.ChapterNumber)
                        {
                            newP.Chapter = c.ChapterNumber;
                            c.AddPage(newP);
                        }
                    }
                }
            }

            copyright = pageList[numOfPages2 - 1];
            txtCopyright.Text = copyright;

            // The editor is enabled only if every tab has a matching Projects/<name>/rtfN.rtf
            // file, with N starting at 1. A protected file disables it outright. Three tabs for
            // "story" need rtf1.rtf to rtf3.rtf.
            bool isRTF = true;
            if (!_FileProtection)
            {
                for (int i = 0; i < tabWriting.TabPages.Count; i++)
                {
                    if (Version.BetaVersion)
                    {
                        if (!File.Exists("C:\\Program Files\\Writing Ghost v2\\Projects\\" + newFileName + "\\rtf" + (i + 1) + ".rtf"))
                        {
                            isRTF = false;
                        }
                    }
                    else
                    {
                        if (!File.Exists("Projects/" + newFileName + "/rtf" + (i + 1) + ".rtf"))
                        {
                            isRTF = false;
                        }
                    }
                }
            }
            else
            {
                isRTF = false;
            }

            //Allow user to open editor
            if (isRTF)
            {
                btnEditor.Enabled = true;
                EditorToolStripMenuItem.Enabled = true;
            }
            else
            {
                btnEditor.Enabled = false;
                EditorToolStripMenuItem.Enabled = false;
            }

            //Move to first page
            tabWriting.SelectedIndex = 0;

            // Later openEditor calls will treat this as an existing project.
            isNewProject = false;

            // Any entry with the same name is dropped, the new entry goes first, and the list is
            // trimmed to three. Loading b into [a, b, c] gives [b, a, c]; loading d gives [d, a,
            // b, c] and then [d, a, b]. Matching compares names, not paths, so same-named files in
            // different folders replace each other.
            ToolStrip2 currMenu = new ToolStrip2(newFileName, fileName);
            ToolStrip2 preMenu = null;
            bool isPre = false;
            foreach (ToolStrip2 tool in listOfMenus)
            {
                if (tool.Text == newFileName)
                {
                    isPre = true;
                    preMenu = tool;
                }
            }

            if (isPre)
            {
                listOfMenus.Remove(preMenu);
            }

            listOfMenus.Insert(0, currMenu);
            if (listOfMenus.Count > 3)
            {
                listOfMenus.RemoveAt(3);
            }

            // Rewrites the whole file, two lines per entry, in menu order.
            StreamWriter writer = new StreamWriter("Projects/recent.txt");
            recentProjectsToolStripMenuItem.DropDownItems.Clear();

            int num2 = 0;
            foreach (ToolStrip2 t in listOfMenus)
            {
                writer.WriteLine(t.Text);
                writer.WriteLine(t.FileName);
                t.Name = "" + num2;
                t.Click -= new EventHandler(item_Click); //make sure it won't be dublicated 
                t.Click += new EventHandler(item_Click);
                recentProjectsToolStripMenuItem.DropDownItems.Add(t);
                num2++;
            }
            writer.Close();
        }

        //  *********DECRYPTION METHODS*********
        private int twoone(string text, int ranEnc)
        {
            // Pages are separated by '#', and each page is a run of numbers, each ended by 'a'.
            // The piece after the last 'a' is skipped. Each number is decoded by undoing the
            // chosen method's steps from last to first: add becomes subtract, minus becomes add,
            // multiply becomes integer division, divide becomes multiply. The result is cast to a
            // char. With steps [add 5, multiply 2], 140 becomes 70, then 65, which is 'A'.
            string[] splitString = text.Split('#');
            string tempDetext = "";

            int numOfPages2 = splitString.Length;
            for (int i = 0; i < numOfPages2; i++)
            {
                tempDetext = "";
                string[] number = splitString[i].Split('a');

                for (int j = 0; j < number.Length - 1; j++)
                {
                    int holdNum = int.Parse(number[j]);
                    int holdNum2 = 0;
                    char holdChar = 'a';
                    string holdChar2 = "";
                    // The methods come from the field editor built at startup. A ranEnc digit
                    // beyond the array's length throws.
                    EncryptionMethod[] method = theEditor.Methods;

                    holdNum2 = holdNum;

                    for (int k = method[ranEnc].count - 1; k >= 0; k--)
                    {
                        if (method[ranEnc].operators[k] == Operators.add)
                        {
                            holdNum2 -= method[ranEnc].changeNum[k];
                        }
                        else if (method[ranEnc].operators[k] == Operators.minus)
                        {
                            holdNum2 += method[ranEnc].changeNum[k];
                        }
                        else if (method[ranEnc].operators[k] == Operators.mulitply)
                        {
                            holdNum2 /= method[ranEnc].changeNum[k];
                        }
                        else if (method[ranEnc].operators[k] == Operators.divide)
                        {
                            holdNum2 *= method[ranEnc].changeNum[k];
                        }

                        // The char is reassigned on every step, so only the value after the final
                        // step is appended.
                        holdChar = (char)holdNum2;
                        holdChar2 = holdChar.ToString();
                    }
                    tempDetext += holdChar2;
                }
                pageList.Add(tempDetext);
            }
            return numOfPages2;
        }

        /// <summary>
        /// Decodes the whole body as one run of numbers, then splits the decoded text on '#'. The
        /// first piece is the page count and the rest become entries. Decoded "2#p1#p2#c" returns 3
        /// and adds p1, p2 and c.
        /// </summary>
        private int twozero(string text, int ranEnc)
        {
            string tempDetext = "";
            string[] number = text.Split('a');

            for (int j = 0; j < number.Length - 1; j++)
            {
                int holdNum = int.Parse(number[j]);
                int holdNum2 = 0;
                char holdChar = 'a';
                string holdChar2 = "";
                EncryptionMethod[] method = theEditor.Methods;

                holdNum2 = holdNum;

                for (int k = method[ranEnc].count - 1; k >= 0; k--)
                {
                    if (method[ranEnc].operators[k] == Operators.add)
                    {
                        holdNum2 -= method[ranEnc].changeNum[k];
                    }
                    else if (method[ranEnc].operators[k] == Operators.minus)
                    {
                        holdNum2 += method[ranEnc].changeNum[k];
                    }
                    else if (method[ranEnc].operators[k] == Operators.mulitply)
                    {
                        holdNum2 /= method[ranEnc].changeNum[k];
                    }
                    else if (method[ranEnc].operators[k] == Operators.divide)
                    {
                        holdNum2 *= method[ranEnc].changeNum[k];
                    }

                    holdChar = (char)holdNum2;
                    holdChar2 = holdChar.ToString();
                }
                tempDetext += holdChar2;
            }

            string[] splitString = tempDetext.Split('#');
            int numOfPages2 = int.Parse(splitString[0]);

            numOfPages2++;
            for (int pcount = 1; pcount < splitString.Length; pcount++)
            {
                pageList.Add(splitString[pcount]);
            }

            return numOfPages2;
        }

        private int oneone(string text)
        {
            int numOfPages2 = 0;
            string[] splitString = text.Split('a');
            string tempDetext = "";

            for (int i = 0; i < splitString.Length - 1; i++)
            {
                int holdNum = int.Parse(splitString[i]);
                int holdNum2 = 0;
                string holdChar2 = "";

                // Each number n maps to the lookup list item at index (n / 3) - 5, using integer
                // division. 15 gives index 0, "A", and 18 gives index 1, "B". An index outside the
                // list throws.
                holdNum2 = (holdNum / 3) - 5;
                holdChar2 = lstLookUp.Items[holdNum2].ToString();
                tempDetext += holdChar2;
            }

            string[] splitString2 = tempDetext.Split('#');
            // As in twozero, the first '#' piece is the page count and the returned value is that
            // count plus one.
            numOfPages2 = int.Parse(splitString2[0]);

            numOfPages2++;
            for (int pcount = 1; pcount < splitString2.Length; pcount++)
            {
                pageList.Add(splitString2[pcount]);
            }

            return numOfPages2;
        }

        /// <summary>
        /// Keeps only the first tab and clears its box, then resets the file, permission, chapter
        /// and property state. The mode it stores decides which editor openEditor shows next.
        /// </summary>
        private void newFile(EditorMode mode)
        {
            //Resets old needed things
            if (tabWriting.TabPages.Count > 1)
            {
                // The count is taken first because RemoveAt shrinks it; removing index 1
                // repeatedly deletes every tab after the first.
                int tabNum = tabWriting.TabCount;

                for (int i = 1; i < tabNum; i++)
                {
                    tabWriting.TabPages.RemoveAt(1);
                }
            }

            if (listOfTabPages.Count > 0)
            {
                listOfTabPages[0].Box.Clear();
                listOfTabPages[0].Box.ReadOnly = true;
                listOfTabPages[0].Box.Enter += new EventHandler(this.newRtf_Enter);
                tabWriting.Focus();
            }

            //Reset everything else
            if (mode == EditorMode.WritingGhost)
            {
                this.Text = "Writing Ghost v2 - Untitled";
            }
            else if (mode == EditorMode.CodePerfect)
            {
                this.Text = "Writing Ghost v2 (Code Perfect) - Untitled";
            }
            numOfPages = 0;
            copyright = "";
            fileName = "Untitled";
            downloadIndex = "";
            sendFeedbackToolStripMenuItem.Enabled = false;

            isNewProject = true;
            txtCopyright.Text = "";
            btnEditor.Enabled = true;
            EditorToolStripMenuItem.Enabled = true;
            _FileProtection = false;
            _Edit = false;
            _Copy = false;
            lblEditable.ForeColor = Color.Red;
            lblCopyable.ForeColor = Color.Red;
            EditToolStripMenuItem.Enabled = false;
            listOfChapters.Clear();
            chaptersToolStripMenuItem.DropDownItems.Clear();
            chaptersToolStripMenuItem.Enabled = false;

            Version.ProjectTitle = "Untitled";
            Version.ProjectAuthor = "Anonymous";
            Version.ProjectCopyright = "";
            Version.ProjectDescription = "";

            _editorMode = mode;
        }

        /// <summary>
        /// Rebuilds the recent menu from recent.txt, reading pairs of lines as name and path. An
        /// odd final line leaves the path null.
        /// </summary>
        private void AddRecent()
        {
            _RecentFiles = 0;

            if (recentProjectsToolStripMenuItem.DropDownItems != null)
            {
                recentProjectsToolStripMenuItem.DropDownItems.Clear();
            }

            listOfMenus.Clear();

            StreamReader reader = new StreamReader("Projects/recent.txt");
            while (!reader.EndOfStream)
            {
                String strngName = reader.ReadLine();
                String stringPath = reader.ReadLine();

                ToolStrip2 btn = new ToolStrip2(strngName, stringPath);
                btn.Name = _RecentFiles.ToString();
                btn.Tag ="1";
                btn.Click += new EventHandler(this.item_Click);
                recentProjectsToolStripMenuItem.DropDownItems.Add(btn);
                listOfMenus.Add(btn);

                _RecentFiles++;
            }
            reader.Close();
        }

        private void rtf1_Enter(object sender, EventArgs e)
        {
            tabWriting.Focus();
        }

        private void reportABugToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmHelp help = new frmHelp("http://www.lannorio.com/wg-help/bugreport.htm");
            help.Show();
        }

        private void writingProjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            confirmNewFile(EditorMode.WritingGhost);
        }

        private void codeProjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            confirmNewFile(EditorMode.CodePerfect);
        }

        private void confirmNewFile(EditorMode mode)
        {
            // Only Yes resets the project; unsaved work is lost when it does.
            DialogResult result = MessageBox.Show("Are you sure you want start a new project? All unsaved data will be lost.", "Confirm New Project", MessageBoxButtons.YesNo);

            if (result == DialogResult.Yes)
            {
                newFile(mode);
            }
        }

        private void portableVersionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reruns the load logic to reapply the layout for the new setting.
            Version.PortableVersion = portableVersionToolStripMenuItem.Checked;
            frmMain_Load(null, null);
        }

        private void latestVersionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmHelp help = new frmHelp("http://www.lannorio.com/wg-help/version.htm");
            help.Show();
        }

        private void projectPropertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows the property values that the last load or reset put into Version.
            ProjectProperties proj = new ProjectProperties(Version.ProjectTitle, Version.ProjectAuthor, Version.ProjectCopyright, Version.ProjectDescription, true);
            proj.ShowDialog();
        }

        private void openStoreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu is already disabled when the store is closed; this check repeats that
            // condition at click time.
            if (!Version.AccessToStore)
            {
                MessageBox.Show("The store is currently closed and you should not be able to access this anyway!", "Error");
            }
            else
            {
                frmStore store = new frmStore(this, 0, "", "", "");
                store.ShowDialog();
            }
        }

        private void CopyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RichTextBox temp;
            int tabNum = 0;
            tabNum = tabWriting.SelectedIndex;
            temp = listOfTabPages[tabNum].Box;

            // The Edit menu is enabled only when _Copy is set.
            temp.Copy();
        }

        private void SelectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RichTextBox temp;
            int tabNum = 0;
            tabNum = tabWriting.SelectedIndex;
            temp = listOfTabPages[tabNum].Box;

            temp.SelectAll();
        }

        private void sendFeedbackToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Version.AccessToStore)
            {
                MessageBox.Show("The store is currently closed and you should not be able to access this anyway!", "Error");
            }
            else
            {
                frmStore feedbackSender = new frmStore(this, 2, "", "", downloadIndex);
                feedbackSender.ShowDialog();
            }
        }

        private void firstPageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tabWriting.SelectedIndex = 0;
        }

        private void PreviousPageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (tabWriting.SelectedIndex > 0)
            {
                tabWriting.SelectedIndex--;
            }
        }

        private void NextPageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tabWriting.SelectedIndex++;
        }

        private void boxGoto_Click(object sender, EventArgs e)
        {
            boxGoto.Text = "";
        }

        /// <summary>
        /// Takes a 1-based page number. With 5 pages, "3" selects tab index 2, while "0", "6" or
        /// "abc" show the range message and clear the box.
        /// </summary>
        private void boxGoto_KeyDown(object sender, KeyEventArgs e)
        {
            //if 'Enter' key is pressed
            if (e.KeyCode == Keys.Enter)
            {
                String value = boxGoto.Text;
                int tempNum = 0;
                if (int.TryParse(value, out tempNum))
                {
                    if ((tempNum > 0) && (tempNum <= listOfTabPages.Count))
                    {
                        tabWriting.SelectedIndex = tempNum - 1;
                        this.PagesToolStripMenuItem.HideDropDown();
                    }
                    else
                    {
                        MessageBox.Show("Value must be between 1 and " + listOfTabPages.Count, "Invalid Range");
                        boxGoto.Text = "";
                    }
                }
                else
                {
                    MessageBox.Show("Value must be between 1 and " + listOfTabPages.Count, "Invalid Range");
                    boxGoto.Text = "";
                }
            }
        }

        private void PagesToolStripMenuItem_DropDownClosed(object sender, EventArgs e)
        {
            // Restores the prompt text that boxGoto_Click clears when the box is clicked.
            boxGoto.Text = "Goto Page: ";
        }

        /// <summary>
        /// Jumps to the first page stored in the chapter, using its PageNum. An unknown id or a
        /// chapter with no pages leaves the selection unchanged.
        /// </summary>
        private void GotoChapter(int chapterID)
        {
            //change selected to start of chapter
            if (listOfChapters.Count > chapterID)
            {
                List<TabPages> tempListP = listOfChapters[chapterID].TabPages;
                int pageNum = 0;
                if (tempListP.Count > 0)
                {
                    pageNum = tempListP[0].PageNum;
                    tabWriting.SelectedIndex = pageNum;
                }     
            }
        }

        private void pageItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem pageItem = (ToolStripMenuItem)sender;
            // The item text is the 1-based number created in LoadIntoMain.
            tabWriting.SelectedIndex = int.Parse(pageItem.Text) - 1;
        }

        private void chapterItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem chapterItem = (ToolStripMenuItem)sender;
            // The Tag was stored as an int, so it is turned back into a string and parsed.
            GotoChapter(int.Parse(chapterItem.Tag.ToString()));
            this.chaptersToolStripMenuItem.HideDropDown();
        }   
    }
}
