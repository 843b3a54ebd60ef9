/*
 * Wires the menu and toolbar events to editing actions on the multi-page editor that this form
 * inherits from frmEditor. Most handlers find the RichTextBox of the current page by using
 * tabWriting.SelectedIndex as an index into listOfTabPages, so the tab order and the list order
 * must stay in step. Page, file, spell-check and chapter-manager actions are passed on to base
 * methods such as addPage, insertPage, loadFile, saveFile and chapterManager. The
 * project-properties, permissions and publish handlers read and write the static Version settings
 * and the base fields _AllowEdit, _AllowCopy and mSavedRecent. The chapter menus are rebuilt from
 * listOfChapters when they open.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
namespace Writing_Ghost_v2
{
	public partial class WritingEditor : frmEditor
	{
		/// <summary>
		/// Holds the chapter number of the page that ChangedTab last focused.
		/// </summary>
		private int _CurrentChapter;
		/// <summary>
		/// Runs the base constructor first, then InitializeComponent builds the menu strip and the
		/// toolbar on top of it.
		/// </summary>
		public WritingEditor() : base() {
			this.InitializeComponent();
			
		}
		
		/// <summary>
		/// Every argument goes unchanged to frmEditor's constructor, so the base project state
		/// exists before the designer controls are created.
		/// </summary>
		public WritingEditor(string fileName, string copyright, int numOfPages, bool newProject, Versions versionID, bool portable, bool editable, bool copyable, List<Chapter> theChapters) : base(fileName, copyright, numOfPages, newProject, versionID, portable, editable, copyable, theChapters) {
			this.InitializeComponent();
			
		}
		private void AddPageToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.addPage();
		}
		
		private void RemovePageToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.deletePage();
		}
		
		private void InsertPageToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.insertPage();
		}
		/// <summary>
		/// Passes a page box's TextChanged on to the base textChange with the same sender and
		/// arguments.
		/// </summary>
		private void newRtf_TextChanged(object sender, EventArgs e)
		{
			this.textChange(sender, e);
		}
		
		private void AboutToolStripMenuItem_Click(object sender, EventArgs e)
		{
			frmAbout f = new frmAbout();
			f.ShowDialog();
		}
		
		private void WebsiteToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Hands the address to the shell, which opens it with the default handler.
			System.Diagnostics.Process.Start("http://www.authortools.example");
		}
		
		private void btnSpellCheck_Click(object sender, EventArgs e)
		{
			this.spellCheck();
		}
		
		private void SpellCheckToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.spellCheck();
		}
		
		/// <summary>
		/// Undo works on the selected page's own box, so each page keeps a separate undo history
		/// and other pages are left alone.
		/// </summary>
		private void undoToolStripMenuItem_Click(object sender, EventArgs e)
		{
			RichTextBox box;
			int tabIndex = 0;
			tabIndex = this.tabWriting.SelectedIndex;
			box = this.listOfTabPages[tabIndex].Box;
			box.Undo();
		}
		
		private void redoToolStripMenuItem_Click(object sender, EventArgs e)
		{
			RichTextBox box;
			int tabIndex = 0;
			tabIndex = this.tabWriting.SelectedIndex;
			box = this.listOfTabPages[tabIndex].Box;
			box.Redo();
		}
		
		private void HelpToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			frmHelp f = new frmHelp();
			// In a beta build the default help form is replaced by one pointed at the beta help
			// page before it is shown; Show is modeless, so the editor stays usable.
			if (Version.BetaVersion) {
				f = new frmHelp("http://www.authortools.example/wg-help/beta.htm");
			}
			f.Show();
		}
		
		public override void ChangedTab(int page)
		{
			RichTextBox box;
			int tabIndex = 0;
			tabIndex = this.tabWriting.SelectedIndex;
			// The guard needs at least one tab and a list entry for the selected index; for
			// example, SelectedIndex 2 needs listOfTabPages.Count of 3 or more.
			if (this.tabWriting.TabPages.Count > 0 & this.listOfTabPages.Count >= tabIndex + 1) {
				box = this.listOfTabPages[tabIndex].Box;
				// Focus puts the caret in the newly shown page, so typing goes there without a
				// click.
				box.Focus();
				// The chapter of the page last shown; Word Count reads the page's own chapter, which
				// Set Page Chapter may have changed since.
				this._CurrentChapter = this.listOfTabPages[tabIndex].Chapter;
			}
		}
		
		private void feedbackToolStripMenuItem_Click(object sender, EventArgs e)
		{
			System.Diagnostics.Process.Start("http://forums.authortools.example");
		}
		
		private void btnOpen_Click(object sender, EventArgs e)
		{
			this.loadFile();
		}
		private void btnHelp_Click(object sender, EventArgs e)
		{
			frmHelp f = new frmHelp();
			if (Version.BetaVersion) {
				f = new frmHelp("http://www.authortools.example/wg-help/beta.htm");
			}
			f.Show();
			
		}
		
		private void OpenToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.loadFile();
		}
		
		private void btnBulletPoints_Click(object sender, EventArgs e)
		{
			RichTextBox box;
			int tabIndex = 0;
			tabIndex = this.tabWriting.SelectedIndex;
			box = this.listOfTabPages[tabIndex].Box;
			// The bullet indent is set to 20 each time, and the bullet state of the selection is
			// flipped, so a second click removes the bullets the first one added.
			box.BulletIndent = 20;
			box.SelectionBullet = !box.SelectionBullet;
		}
		
		private void bulletsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			RichTextBox box;
			int tabIndex = 0;
			tabIndex = this.tabWriting.SelectedIndex;
			box = this.listOfTabPages[tabIndex].Box;
			box.BulletIndent = 20;
			box.SelectionBullet = !box.SelectionBullet;
		}
		private void dateAndTimeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			RichTextBox box;
			int tabIndex = 0;
			tabIndex = this.tabWriting.SelectedIndex;
			box = this.listOfTabPages[tabIndex].Box;
			// The current-culture date and time string replaces the selection, or is inserted at
			// the caret when nothing is selected.
			box.SelectedText = DateTime.Now.ToString();
		}
		
		private void btnSave_Click(object sender, EventArgs e)
		{
			this.saveFile();
		}
		
		private void SaveToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.saveFile();
		}
		
		private void copyrightSignToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.txtCopyright.Text += "©";
		}
		
		private void ExitToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Closing this form is what the "Back to Main" item does.
			this.Close();
		}
		
		private void btnCutText_Click(object sender, EventArgs e)
		{
			RichTextBox box;
			int tabIndex = 0;
			tabIndex = this.tabWriting.SelectedIndex;
			box = this.listOfTabPages[tabIndex].Box;
			box.Cut();
		}
		
		private void CutToolStripMenuItem_Click(object sender, EventArgs e)
		{
			RichTextBox box;
			int tabIndex = 0;
			tabIndex = this.tabWriting.SelectedIndex;
			box = this.listOfTabPages[tabIndex].Box;
			box.Cut();
		}
		
		private void btnCopyText_Click(object sender, EventArgs e)
		{
			RichTextBox box;
			int tabIndex = 0;
			tabIndex = this.tabWriting.SelectedIndex;
			box = this.listOfTabPages[tabIndex].Box;
			box.Copy();
		}
		
		private void CopyToolStripMenuItem_Click(object sender, EventArgs e)
		{
			RichTextBox box;
			int tabIndex = 0;
			tabIndex = this.tabWriting.SelectedIndex;
			box = this.listOfTabPages[tabIndex].Box;
			box.Copy();
		}
		
		private void btnPasteText_Click(object sender, EventArgs e)
		{
			RichTextBox box;
			int tabIndex = 0;
			tabIndex = this.tabWriting.SelectedIndex;
			box = this.listOfTabPages[tabIndex].Box;
			box.Paste();
		}
		
		private void PasteToolStripMenuItem_Click(object sender, EventArgs e)
		{
			RichTextBox box;
			int tabIndex = 0;
			tabIndex = this.tabWriting.SelectedIndex;
			box = this.listOfTabPages[tabIndex].Box;
			box.Paste();
		}
		
		private void SelectAllToolStripMenuItem_Click(object sender, EventArgs e)
		{
			RichTextBox box;
			int tabIndex = 0;
			tabIndex = this.tabWriting.SelectedIndex;
			box = this.listOfTabPages[tabIndex].Box;
			box.SelectAll();
		}
		
		private void btnAlignLeft_Click(object sender, EventArgs e)
		{
			RichTextBox box;
			int tabIndex = 0;
			tabIndex = this.tabWriting.SelectedIndex;
			box = this.listOfTabPages[tabIndex].Box;
			box.SelectionAlignment = System.Windows.Forms.HorizontalAlignment.Left;
		}
		
		private void LeftAlignToolStripMenuItem_Click(object sender, EventArgs e)
		{
			RichTextBox box;
			int tabIndex = 0;
			tabIndex = this.tabWriting.SelectedIndex;
			box = this.listOfTabPages[tabIndex].Box;
			box.SelectionAlignment = System.Windows.Forms.HorizontalAlignment.Left;
		}
		
		private void btnAlignCenter_Click(object sender, EventArgs e)
		{
			RichTextBox box;
			int tabIndex = 0;
			tabIndex = this.tabWriting.SelectedIndex;
			box = this.listOfTabPages[tabIndex].Box;
			box.SelectionAlignment = System.Windows.Forms.HorizontalAlignment.Center;
		}
		
		private void CenterAlignToolStripMenuItem_Click(object sender, EventArgs e)
		{
			RichTextBox box;
			int tabIndex = 0;
			tabIndex = this.tabWriting.SelectedIndex;
			box = this.listOfTabPages[tabIndex].Box;
			box.SelectionAlignment = System.Windows.Forms.HorizontalAlignment.Center;
		}
		
		private void btnAlignRight_Click(object sender, EventArgs e)
		{
			RichTextBox box;
			int tabIndex = 0;
			tabIndex = this.tabWriting.SelectedIndex;
			box = this.listOfTabPages[tabIndex].Box;
			box.SelectionAlignment = System.Windows.Forms.HorizontalAlignment.Right;
		}
		
		private void RightAlignToolStripMenuItem_Click(object sender, EventArgs e)
		{
			RichTextBox box;
			int tabIndex = 0;
			tabIndex = this.tabWriting.SelectedIndex;
			box = this.listOfTabPages[tabIndex].Box;
			box.SelectionAlignment = System.Windows.Forms.HorizontalAlignment.Right;
		}
		
		private void btnPrevPage_Click(object sender, EventArgs e)
		{
			// Moving back stops at the first page, index 0.
			if (this.tabWriting.SelectedIndex > 0) {
				this.tabWriting.SelectedIndex -= 1;
			}
		}
		
		private void btnNextPage_Click(object sender, EventArgs e)
		{
			this.tabWriting.SelectedIndex += 1;
		}
		
		private void PreviousPageToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (this.tabWriting.SelectedIndex > 0) {
				this.tabWriting.SelectedIndex -= 1;
			}
		}
		
		private void NextPageToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.tabWriting.SelectedIndex += 1;
		}
		
		private void btnSetFont_Click(object sender, EventArgs e)
		{
			System.Drawing.Font theFont;
			FontDialog fontD = new FontDialog();
			RichTextBox box;
			DialogResult userSelect;
			int tabIndex = 0;
			tabIndex = this.tabWriting.SelectedIndex;
			box = this.listOfTabPages[tabIndex].Box;
			// The dialog opens showing the selection's current font, and the font is applied only
			// on OK, so Cancel leaves the text as it was.
			fontD.Font = box.SelectionFont;
			userSelect = fontD.ShowDialog();
			if (userSelect == System.Windows.Forms.DialogResult.OK) {
				theFont = fontD.Font;
				box.SelectionFont = theFont;
			}
		}
		
		private void btnFontcolour_Click(object sender, EventArgs e)
		{
			System.Drawing.Color fontColor;
			ColorDialog fontC = new ColorDialog();
			RichTextBox box;
			DialogResult userSelect;
			int tabIndex = 0;
			tabIndex = this.tabWriting.SelectedIndex;
			box = this.listOfTabPages[tabIndex].Box;
			// The dialog opens on the selection's colour; the new colour is applied only when the
			// user confirms with OK.
			fontC.Color = box.SelectionColor;
			userSelect = fontC.ShowDialog();
			if (userSelect == System.Windows.Forms.DialogResult.OK) {
				fontColor = fontC.Color;
				box.SelectionColor = fontColor;
			}
		}
		
		private void FontColourToolStripMenuItem_Click(object sender, EventArgs e)
		{
			System.Drawing.Color fontColor;
			ColorDialog fontC = new ColorDialog();
			RichTextBox box;
			DialogResult userSelect;
			int tabIndex = 0;
			tabIndex = this.tabWriting.SelectedIndex;
			box = this.listOfTabPages[tabIndex].Box;
			fontC.Color = box.SelectionColor;
			userSelect = fontC.ShowDialog();
			if (userSelect == System.Windows.Forms.DialogResult.OK) {
				fontColor = fontC.Color;
				box.SelectionColor = fontColor;
			}
		}
		
		private void btnAddPage_Click(object sender, EventArgs e)
		{
			this.addPage();
		}
		
		private void updateSpellCheckerDictionaryToolStripMenuItem_Click(object sender, EventArgs e)
		{
			frmHelp f = new frmHelp("http://www.authortools.example/wg-help/wordlist.txt");
			f.Show();
		}
		private void reportABugToolStripMenuItem_Click(object sender, EventArgs e)
		{
			frmHelp f = new frmHelp("http://www.authortools.example/wg-help/bugreport.htm");
			f.Show();
		}
		private void clearPageToolStripMenuItem_Click(object sender, EventArgs e)
		{
			RichTextBox box;
			int tabIndex = 0;
			tabIndex = this.tabWriting.SelectedIndex;
			box = this.listOfTabPages[tabIndex].Box;
			// Only the selected page is emptied, and only after the user confirms; Cancel changes
			// nothing.
			if (MessageBox.Show("Are you sure you want to clear the contents of this page?", "Confirm clear", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK) {
				box.Clear();
			}
		}
		/// <summary>
		/// Splits the current page at the caret: for "Hello world" with the caret at 6, "world"
		/// goes to a new page and "Hello " stays.
		/// </summary>
		private void splitPageToolStripMenuItem_Click(object sender, EventArgs e)
		{
			RichTextBox box;
			int tabIndex = this.tabWriting.SelectedIndex;
			box = this.listOfTabPages[tabIndex].Box;
			int cursorStart = box.SelectionStart;
			int textLn = box.Text.Length;
			// The length Text.Length minus the caret position reaches to the end of the text, so
			// the whole tail is selected.
			box.Select(cursorStart, textLn - cursorStart);
			// The tail has to be captured as RTF before the box's Rtf is overwritten, or it would
			// be lost.
			string rtfText = box.SelectedRtf;
			box.Select(0, cursorStart);
			// Replacing the whole Rtf with the head fragment keeps the head's formatting and drops
			// the tail.
			box.Rtf = box.SelectedRtf;
			box.DeselectAll();
			// The tail RTF goes to the insertPage overload that takes content, so the new page
			// starts with the text after the caret.
			this.insertPage(rtfText);
		}
		private void fontToolStripMenuItem_Click(object sender, EventArgs e)
		{
			System.Drawing.Font theFont;
			FontDialog fontD = new FontDialog();
			RichTextBox box;
			DialogResult userSelect;
			int tabIndex = 0;
			tabIndex = this.tabWriting.SelectedIndex;
			box = this.listOfTabPages[tabIndex].Box;
			fontD.Font = box.SelectionFont;
			userSelect = fontD.ShowDialog();
			if (userSelect == System.Windows.Forms.DialogResult.OK) {
				theFont = fontD.Font;
				box.SelectionFont = theFont;
			}
		}
		
		private void fontColourToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			System.Drawing.Color fontColor;
			ColorDialog fontC = new ColorDialog();
			RichTextBox box;
			DialogResult userSelect;
			int tabIndex = 0;
			tabIndex = this.tabWriting.SelectedIndex;
			box = this.listOfTabPages[tabIndex].Box;
			fontC.Color = box.SelectionColor;
			userSelect = fontC.ShowDialog();
			if (userSelect == System.Windows.Forms.DialogResult.OK) {
				fontColor = fontC.Color;
				box.SelectionColor = fontColor;
			}
		}
		
		private void bulletsToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			RichTextBox box;
			int tabIndex = 0;
			tabIndex = this.tabWriting.SelectedIndex;
			box = this.listOfTabPages[tabIndex].Box;
			box.BulletIndent = 20;
			box.SelectionBullet = !box.SelectionBullet;
		}
		
		private void spellCheckToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			this.spellCheck();
		}
		
		private void findAndReplaceToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.findReplace();
		}
		
		private void firstPageToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.tabWriting.SelectedIndex = 0;
		}
		
		private void indentRightToolStripMenuItem_Click(object sender, EventArgs e)
		{
			RichTextBox box;
			int tabIndex = 0;
			tabIndex = this.tabWriting.SelectedIndex;
			box = this.listOfTabPages[tabIndex].Box;
			// Each step moves the selected paragraphs by 40 pixels; Indent Left takes off the same
			// amount, so one click of each returns to the start.
			box.SelectionIndent += 40;
		}
		
		private void indentLeftToolStripMenuItem_Click(object sender, EventArgs e)
		{
			RichTextBox box;
			int tabIndex = 0;
			tabIndex = this.tabWriting.SelectedIndex;
			box = this.listOfTabPages[tabIndex].Box;
			box.SelectionIndent -= 40;
		}
		private void latestVersionToolStripMenuItem_Click(object sender, EventArgs e)
		{
			frmHelp f = new frmHelp("http://www.authortools.example/wg-help/version.htm");
			f.Show();
		}
		private void projectPropertiesToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The dialog is filled with the current project fields from Version; nothing is
			// written back unless it closes with OK.
			ProjectProperties properties = new ProjectProperties(Version.ProjectTitle, Version.ProjectAuthor, Version.ProjectCopyright, Version.ProjectDescription, false);
			if (properties.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
				// The fields are stored first and then cleaned in place below, so for example
				// "A#B¬C" is kept as "ABC".
				Version.ProjectTitle = properties.Title;
				Version.ProjectAuthor = properties.Author;
				Version.ProjectCopyright = properties.Copyright;
				Version.ProjectDescription = properties.Description;
				//some basic protection incase they input one of the delimited characters:
				Version.ProjectTitle = Version.ProjectTitle.Replace("#", "").Replace("¬", "");
				Version.ProjectAuthor = Version.ProjectAuthor.Replace("#", "").Replace("¬", "");
				Version.ProjectCopyright = Version.ProjectCopyright.Replace("#", "").Replace("¬", "");
				Version.ProjectDescription = Version.ProjectDescription.Replace("#", "").Replace("¬", "");
			}
		}
		
		private void publishToStoreToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// This check repeats the one in the Load handler that decides whether the menu item is
			// enabled at all.
			if (Version.AccessToStore == false) {
				MessageBox.Show("The store is currently closed and you should not be able to access this anyway!", "Error");
				return;
			}
			
			// Publishing needs a saved file with a name other than "Untitled"; the upload source
			// is newFileName plus ".wgs", and mFileName is passed as the directory.
			if (this.mSavedRecent && this.mFileName != "Untitled") {
				string source = this.newFileName + ".wgs";
				string directory = this.mFileName;
				//create the store form to upload
				frmStore mystore = new frmStore(null, 1, source, directory, "");
				// The store form is modal, so the editor waits until the upload form is closed.
				mystore.ShowDialog();
			} else {
				MessageBox.Show("Please save the file so it is up to date!", "Save required");
			}
		}
		
		private void changePermissionsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The permissions dialog opens showing the current edit and copy flags.
			frmExport fPermissions = new frmExport(this._AllowEdit, this._AllowCopy);
			bool changed = false;
			// The flags are compared only after OK; for example, edit going from true to false
			// while copy stays the same sets changed.
			if (fPermissions.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
				if (this._AllowEdit != fPermissions.GetEdit) {
					this._AllowEdit = fPermissions.GetEdit;
					changed = true;
				}
				if (this._AllowCopy != fPermissions.GetCopy) {
					this._AllowCopy = fPermissions.GetCopy;
					changed = true;
				}
			}
			
			//check here if the permissions were changed
			if (changed) {
				// Marking the project unsaved also blocks Publish to Store until the user saves
				// again.
				this.mSavedRecent = false;
			}
		}
		
		private void wordCountToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The chapter is read from the selected page at click time, so it follows any change
			// made through Set Page Chapter.
			this.WordCount(this.listOfTabPages[this.tabWriting.SelectedIndex].Chapter);
		}
		
		private void symbolsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			RichTextBox box;
			int tabIndex = 0;
			tabIndex = this.tabWriting.SelectedIndex;
			box = this.listOfTabPages[tabIndex].Box;
			// The symbol form gets the box of the page selected when it opens and is shown
			// modeless, so the editor stays usable while it is open.
			frmSymbols newSymbolBox = new frmSymbols(box);
			newSymbolBox.Show();
		}
		
		private void boxGoto_KeyDown(object sender, KeyEventArgs e)
		{
			// Only the Return key acts; other keys just type into the box.
			if (e.KeyCode == Keys.Return) {
				string sVal = this.boxGoto.Text;
				int intVal = 0;
				if (int.TryParse(sVal, out intVal)) {
					// Input is 1-based: with 5 pages, "3" selects tab index 2, while "0", "6" or
					// "abc" show the range message and clear the box.
					if (intVal > 0 && intVal <= this.listOfTabPages.Count) {
						tabWriting.SelectedIndex = intVal - 1;
						// Hiding the Pages menu raises its DropDownClosed, which puts the prompt
						// text back.
						this.PagesToolStripMenuItem.HideDropDown();
					} else {
						MessageBox.Show("Value must be between 1 and " + this.listOfTabPages.Count.ToString(), "Invalid Range");
						this.boxGoto.Text = "";
					}
				} else {
					MessageBox.Show("Value must be between 1 and " + this.listOfTabPages.Count.ToString(), "Invalid Range");
					this.boxGoto.Text = "";
				}
			}
		}
		
		private void boxGoto_Click(object sender, EventArgs e)
		{
			// Clearing the prompt on click lets the user type a bare number, since "Goto Page: "
			// in front of it would fail TryParse.
			this.boxGoto.Text = "";
		}
		
		private void PagesToolStripMenuItem_DropDownClosed(object sender, EventArgs e)
		{
			// Both text boxes get their prompts back each time the Pages menu closes, so typed
			// text does not carry over to the next opening.
			this.boxGoto.Text = "Goto Page: ";
			this.toolStripAddNewChapter.Text = "Add to New Chapter:";
		}
		
		/// <summary>
		/// chapterID is a position in listOfChapters; an index past the end, or a chapter with no
		/// pages, leaves the selected page unchanged.
		/// </summary>
		private void GotoChapter(int chapterID)
		{
			if (this.listOfChapters.Count > chapterID) {
				List<TabPages> pages = this.listOfChapters[chapterID].TabPages;
				int PageIndex = 0;
				if (pages.Count > 0) {
					// The PageNum of the chapter's first listed page is used directly as the
					// zero-based tab index.
					PageIndex = pages[0].PageNum;
					this.tabWriting.SelectedIndex = PageIndex;
				}
			}
		}
		private void openChapterManagerToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.chapterManager();
		}
		private void setPageChapterToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
		{
			ToolStripMenuItem tsi;
			// The submenu is rebuilt every time it opens, so it always lists the chapters as they
			// stand now.
			this.setPageChapterToolStripMenuItem.DropDownItems.Clear();
			int i = 0;
			foreach (Chapter c in this.listOfChapters) {
				tsi = new ToolStripMenuItem(c.Title);
				tsi.Click += this.item_Click;
				// Tag carries the chapter's position in the list, so item_Click can tell apart
				// chapters with the same title.
				tsi.Tag = i;
				this.setPageChapterToolStripMenuItem.DropDownItems.Add(tsi);
				i++;
			}
		}
		
		private void toolStripAddNewChapter_Click(object sender, EventArgs e)
		{
			// The prompt is cleared on click so it does not end up in the new chapter's name.
			this.toolStripAddNewChapter.Text = "";
		}
		
		private void toolStripAddNewChapter_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return) {
				string newChapName = this.toolStripAddNewChapter.Text;
				// An empty name is ignored, and pressing Return then does nothing.
				if (newChapName != "") {
					this.AddNewChapterRemote(newChapName);
					this.PagesToolStripMenuItem.HideDropDown();
					// If the chapter panel is open, it is closed and reopened so that it shows the
					// new chapter.
					if (this.ChapterPanelVisible()) {
						this.CloseChapterMan();
						this.chapterManager();
					}
				}
			}
		}
		
		private void WritingEditor_Load(object sender, EventArgs e)
		{
			// The store item starts disabled in the designer and is enabled only when
			// Version.AccessToStore is set; the base Editor_Load then runs the shared loading.
			if (Version.AccessToStore) {
				this.publishToStoreToolStripMenuItem1.Enabled = true;
			}
			Editor_Load(sender, e);
		}
	}
}
