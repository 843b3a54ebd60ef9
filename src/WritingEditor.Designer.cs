using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
namespace Writing_Ghost_v2
{
	public partial class WritingEditor : frmEditor
	{
		//Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null) {
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WritingEditor));
			this.menuMenu = new System.Windows.Forms.MenuStrip();
			this.FileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.OpenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.SaveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.changePermissionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
			this.publishToStoreToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
			this.projectPropertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.ExitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.EditToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.undoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.redoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
			this.CutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.CopyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.PasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
			this.SelectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.findAndReplaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
			this.clearPageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.FormatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.TextColourToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.FontColourToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.bulletsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
			this.LeftAlignToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.CenterAlignToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.RightAlignToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
			this.indentLeftToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.indentRightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.insertToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.dateAndTimeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.symbolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.PagesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.firstPageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.PreviousPageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.NextPageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.boxGoto = new System.Windows.Forms.ToolStripTextBox();
			this.ToolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
			this.AddPageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.InsertPageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.splitPageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.RemovePageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
			this.setPageChapterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripAddNewChapter = new System.Windows.Forms.ToolStripTextBox();
			this.chaptersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.openChapterManagerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.SpellCheckToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.updateSpellCheckerDictionaryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.wordCountToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.HelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.HelpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.WebsiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.latestVersionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.reportABugToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.feedbackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.AboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolMenu = new System.Windows.Forms.ToolStrip();
			this.btnOpen = new System.Windows.Forms.ToolStripButton();
			this.btnSave = new System.Windows.Forms.ToolStripButton();
			this.ToolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
			this.btnCutText = new System.Windows.Forms.ToolStripButton();
			this.btnCopyText = new System.Windows.Forms.ToolStripButton();
			this.btnPasteText = new System.Windows.Forms.ToolStripButton();
			this.ToolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.btnSetFont = new System.Windows.Forms.ToolStripButton();
			this.ToolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.btnAlignLeft = new System.Windows.Forms.ToolStripButton();
			this.btnAlignCenter = new System.Windows.Forms.ToolStripButton();
			this.btnAlignRight = new System.Windows.Forms.ToolStripButton();
			this.ToolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.btnBulletPoints = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
			this.btnFontcolour = new System.Windows.Forms.ToolStripButton();
			this.ToolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.btnPrevPage = new System.Windows.Forms.ToolStripButton();
			this.btnNextPage = new System.Windows.Forms.ToolStripButton();
			this.btnAddPage = new System.Windows.Forms.ToolStripButton();
			this.ToolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
			this.btnSpellCheck = new System.Windows.Forms.ToolStripButton();
			this.ToolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
			this.btnHelp = new System.Windows.Forms.ToolStripButton();
			this.diaSavePDF = new System.Windows.Forms.SaveFileDialog();
			this.menuMenu.SuspendLayout();
			this.toolMenu.SuspendLayout();
			this.SuspendLayout();
			//
			//menuMenu
			//
			this.menuMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.FileToolStripMenuItem,
				this.EditToolStripMenuItem,
				this.FormatToolStripMenuItem,
				this.insertToolStripMenuItem,
				this.PagesToolStripMenuItem,
				this.chaptersToolStripMenuItem,
				this.ToolsToolStripMenuItem,
				this.HelpToolStripMenuItem
			});
			this.menuMenu.Location = new System.Drawing.Point(0, 0);
			this.menuMenu.Name = "menuMenu";
			this.menuMenu.Size = new System.Drawing.Size(1044, 24);
			this.menuMenu.TabIndex = 83;
			this.menuMenu.Text = "Menu";
			//
			//FileToolStripMenuItem
			//
			this.FileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.OpenToolStripMenuItem,
				this.SaveToolStripMenuItem,
				this.changePermissionsToolStripMenuItem,
				this.toolStripSeparator16,
				this.publishToStoreToolStripMenuItem1,
				this.toolStripSeparator20,
				this.projectPropertiesToolStripMenuItem,
				this.ToolStripSeparator1,
				this.ExitToolStripMenuItem
			});
			this.FileToolStripMenuItem.Name = "FileToolStripMenuItem";
			this.FileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
			this.FileToolStripMenuItem.Text = "File";
			//
			//OpenToolStripMenuItem
			//
			this.OpenToolStripMenuItem.Name = "OpenToolStripMenuItem";
			this.OpenToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
			this.OpenToolStripMenuItem.Text = "Load Rtf - (Ctrl + O)";
			this.OpenToolStripMenuItem.Click += this.OpenToolStripMenuItem_Click;
			//
			//SaveToolStripMenuItem
			//
			this.SaveToolStripMenuItem.Name = "SaveToolStripMenuItem";
			this.SaveToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
			this.SaveToolStripMenuItem.Text = "Save - (Ctrl + S)";
			this.SaveToolStripMenuItem.Click += this.SaveToolStripMenuItem_Click;
			//
			//changePermissionsToolStripMenuItem
			//
			this.changePermissionsToolStripMenuItem.Name = "changePermissionsToolStripMenuItem";
			this.changePermissionsToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
			this.changePermissionsToolStripMenuItem.Text = "Change Permissions";
			this.changePermissionsToolStripMenuItem.Click += this.changePermissionsToolStripMenuItem_Click;
			//
			//toolStripSeparator16
			//
			this.toolStripSeparator16.Name = "toolStripSeparator16";
			this.toolStripSeparator16.Size = new System.Drawing.Size(200, 6);
			//
			//publishToStoreToolStripMenuItem1
			//
			this.publishToStoreToolStripMenuItem1.Enabled = false;
			this.publishToStoreToolStripMenuItem1.Name = "publishToStoreToolStripMenuItem1";
			this.publishToStoreToolStripMenuItem1.Size = new System.Drawing.Size(203, 22);
			this.publishToStoreToolStripMenuItem1.Text = "Publish to Store";
			this.publishToStoreToolStripMenuItem1.Click += this.publishToStoreToolStripMenuItem_Click;
			//
			//toolStripSeparator20
			//
			this.toolStripSeparator20.Name = "toolStripSeparator20";
			this.toolStripSeparator20.Size = new System.Drawing.Size(200, 6);
			//
			//projectPropertiesToolStripMenuItem
			//
			this.projectPropertiesToolStripMenuItem.Name = "projectPropertiesToolStripMenuItem";
			this.projectPropertiesToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
			this.projectPropertiesToolStripMenuItem.Text = "Project Properties";
			this.projectPropertiesToolStripMenuItem.Click += this.projectPropertiesToolStripMenuItem_Click;
			//
			//ToolStripSeparator1
			//
			this.ToolStripSeparator1.Name = "ToolStripSeparator1";
			this.ToolStripSeparator1.Size = new System.Drawing.Size(200, 6);
			//
			//ExitToolStripMenuItem
			//
			this.ExitToolStripMenuItem.Name = "ExitToolStripMenuItem";
			this.ExitToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
			this.ExitToolStripMenuItem.Text = "Back to Main - (Alt + F4)";
			this.ExitToolStripMenuItem.Click += this.ExitToolStripMenuItem_Click;
			//
			//EditToolStripMenuItem
			//
			this.EditToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.undoToolStripMenuItem,
				this.redoToolStripMenuItem,
				this.toolStripSeparator12,
				this.CutToolStripMenuItem,
				this.CopyToolStripMenuItem,
				this.PasteToolStripMenuItem,
				this.toolStripSeparator17,
				this.SelectAllToolStripMenuItem,
				this.ToolStripSeparator5,
				this.findAndReplaceToolStripMenuItem,
				this.toolStripSeparator19,
				this.clearPageToolStripMenuItem
			});
			this.EditToolStripMenuItem.Name = "EditToolStripMenuItem";
			this.EditToolStripMenuItem.Size = new System.Drawing.Size(39, 20);
			this.EditToolStripMenuItem.Text = "Edit";
			//
			//undoToolStripMenuItem
			//
			this.undoToolStripMenuItem.Name = "undoToolStripMenuItem";
			this.undoToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
			this.undoToolStripMenuItem.Text = "Undo - (Ctrl + Z)";
			this.undoToolStripMenuItem.Click += this.undoToolStripMenuItem_Click;
			//
			//redoToolStripMenuItem
			//
			this.redoToolStripMenuItem.Name = "redoToolStripMenuItem";
			this.redoToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
			this.redoToolStripMenuItem.Text = "Redo - (Ctrl + Y)";
			this.redoToolStripMenuItem.Click += this.redoToolStripMenuItem_Click;
			//
			//toolStripSeparator12
			//
			this.toolStripSeparator12.Name = "toolStripSeparator12";
			this.toolStripSeparator12.Size = new System.Drawing.Size(219, 6);
			//
			//CutToolStripMenuItem
			//
			this.CutToolStripMenuItem.Name = "CutToolStripMenuItem";
			this.CutToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
			this.CutToolStripMenuItem.Text = "Cut - (Ctrl + X)";
			this.CutToolStripMenuItem.Click += this.CutToolStripMenuItem_Click;
			//
			//CopyToolStripMenuItem
			//
			this.CopyToolStripMenuItem.Name = "CopyToolStripMenuItem";
			this.CopyToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
			this.CopyToolStripMenuItem.Text = "Copy - (Ctrl + C)";
			this.CopyToolStripMenuItem.Click += this.CopyToolStripMenuItem_Click;
			//
			//PasteToolStripMenuItem
			//
			this.PasteToolStripMenuItem.Name = "PasteToolStripMenuItem";
			this.PasteToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
			this.PasteToolStripMenuItem.Text = "Paste - (Ctrl + V)";
			this.PasteToolStripMenuItem.Click += this.PasteToolStripMenuItem_Click;
			//
			//toolStripSeparator17
			//
			this.toolStripSeparator17.Name = "toolStripSeparator17";
			this.toolStripSeparator17.Size = new System.Drawing.Size(219, 6);
			//
			//SelectAllToolStripMenuItem
			//
			this.SelectAllToolStripMenuItem.Name = "SelectAllToolStripMenuItem";
			this.SelectAllToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
			this.SelectAllToolStripMenuItem.Text = "Select All - (Ctrl + A)";
			this.SelectAllToolStripMenuItem.Click += this.SelectAllToolStripMenuItem_Click;
			//
			//ToolStripSeparator5
			//
			this.ToolStripSeparator5.Name = "ToolStripSeparator5";
			this.ToolStripSeparator5.Size = new System.Drawing.Size(219, 6);
			//
			//findAndReplaceToolStripMenuItem
			//
			this.findAndReplaceToolStripMenuItem.Name = "findAndReplaceToolStripMenuItem";
			this.findAndReplaceToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
			this.findAndReplaceToolStripMenuItem.Text = "Find and Replace - (Ctrl + F)";
			this.findAndReplaceToolStripMenuItem.Click += this.findAndReplaceToolStripMenuItem_Click;
			//
			//toolStripSeparator19
			//
			this.toolStripSeparator19.Name = "toolStripSeparator19";
			this.toolStripSeparator19.Size = new System.Drawing.Size(219, 6);
			//
			//clearPageToolStripMenuItem
			//
			this.clearPageToolStripMenuItem.Name = "clearPageToolStripMenuItem";
			this.clearPageToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
			this.clearPageToolStripMenuItem.Text = "Clear Page";
			this.clearPageToolStripMenuItem.Click += this.clearPageToolStripMenuItem_Click;
			//
			//FormatToolStripMenuItem
			//
			this.FormatToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.TextColourToolStripMenuItem,
				this.FontColourToolStripMenuItem,
				this.ToolStripSeparator6,
				this.bulletsToolStripMenuItem,
				this.toolStripSeparator14,
				this.LeftAlignToolStripMenuItem,
				this.CenterAlignToolStripMenuItem,
				this.RightAlignToolStripMenuItem,
				this.toolStripSeparator15,
				this.indentLeftToolStripMenuItem,
				this.indentRightToolStripMenuItem
			});
			this.FormatToolStripMenuItem.Name = "FormatToolStripMenuItem";
			this.FormatToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
			this.FormatToolStripMenuItem.Text = "Format";
			//
			//TextColourToolStripMenuItem
			//
			this.TextColourToolStripMenuItem.Name = "TextColourToolStripMenuItem";
			this.TextColourToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
			this.TextColourToolStripMenuItem.Text = "Font";
			this.TextColourToolStripMenuItem.Click += this.fontToolStripMenuItem_Click;
			//
			//FontColourToolStripMenuItem
			//
			this.FontColourToolStripMenuItem.Name = "FontColourToolStripMenuItem";
			this.FontColourToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
			this.FontColourToolStripMenuItem.Text = "Font Colour";
			this.FontColourToolStripMenuItem.Click += this.FontColourToolStripMenuItem_Click;
			//
			//ToolStripSeparator6
			//
			this.ToolStripSeparator6.Name = "ToolStripSeparator6";
			this.ToolStripSeparator6.Size = new System.Drawing.Size(137, 6);
			//
			//bulletsToolStripMenuItem
			//
			this.bulletsToolStripMenuItem.Name = "bulletsToolStripMenuItem";
			this.bulletsToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
			this.bulletsToolStripMenuItem.Text = "Bullets";
			this.bulletsToolStripMenuItem.Click += this.bulletsToolStripMenuItem_Click;
			//
			//toolStripSeparator14
			//
			this.toolStripSeparator14.Name = "toolStripSeparator14";
			this.toolStripSeparator14.Size = new System.Drawing.Size(137, 6);
			//
			//LeftAlignToolStripMenuItem
			//
			this.LeftAlignToolStripMenuItem.Name = "LeftAlignToolStripMenuItem";
			this.LeftAlignToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
			this.LeftAlignToolStripMenuItem.Text = "Left Align";
			this.LeftAlignToolStripMenuItem.Click += this.LeftAlignToolStripMenuItem_Click;
			//
			//CenterAlignToolStripMenuItem
			//
			this.CenterAlignToolStripMenuItem.Name = "CenterAlignToolStripMenuItem";
			this.CenterAlignToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
			this.CenterAlignToolStripMenuItem.Text = "Center Align";
			this.CenterAlignToolStripMenuItem.Click += this.CenterAlignToolStripMenuItem_Click;
			//
			//RightAlignToolStripMenuItem
			//
			this.RightAlignToolStripMenuItem.Name = "RightAlignToolStripMenuItem";
			this.RightAlignToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
			this.RightAlignToolStripMenuItem.Text = "Right Align";
			this.RightAlignToolStripMenuItem.Click += this.RightAlignToolStripMenuItem_Click;
			//
			//toolStripSeparator15
			//
			this.toolStripSeparator15.Name = "toolStripSeparator15";
			this.toolStripSeparator15.Size = new System.Drawing.Size(137, 6);
			//
			//indentLeftToolStripMenuItem
			//
			this.indentLeftToolStripMenuItem.Name = "indentLeftToolStripMenuItem";
			this.indentLeftToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
			this.indentLeftToolStripMenuItem.Text = "Indent Left";
			this.indentLeftToolStripMenuItem.Click += this.indentLeftToolStripMenuItem_Click;
			//
			//indentRightToolStripMenuItem
			//
			this.indentRightToolStripMenuItem.Name = "indentRightToolStripMenuItem";
			this.indentRightToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
			this.indentRightToolStripMenuItem.Text = "Indent Right";
			this.indentRightToolStripMenuItem.Click += this.indentRightToolStripMenuItem_Click;
			//
			//insertToolStripMenuItem
			//
			this.insertToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.dateAndTimeToolStripMenuItem,
				this.symbolsToolStripMenuItem
			});
			this.insertToolStripMenuItem.Name = "insertToolStripMenuItem";
			this.insertToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
			this.insertToolStripMenuItem.Text = "Insert";
			//
			//dateAndTimeToolStripMenuItem
			//
			this.dateAndTimeToolStripMenuItem.Name = "dateAndTimeToolStripMenuItem";
			this.dateAndTimeToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
			this.dateAndTimeToolStripMenuItem.Text = "Date and Time";
			this.dateAndTimeToolStripMenuItem.Click += this.dateAndTimeToolStripMenuItem_Click;
			//
			//symbolsToolStripMenuItem
			//
			this.symbolsToolStripMenuItem.Name = "symbolsToolStripMenuItem";
			this.symbolsToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
			this.symbolsToolStripMenuItem.Text = "Symbol";
			this.symbolsToolStripMenuItem.Click += this.symbolsToolStripMenuItem_Click;
			//
			//PagesToolStripMenuItem
			//
			this.PagesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.firstPageToolStripMenuItem,
				this.PreviousPageToolStripMenuItem,
				this.NextPageToolStripMenuItem,
				this.boxGoto,
				this.ToolStripSeparator8,
				this.AddPageToolStripMenuItem,
				this.InsertPageToolStripMenuItem,
				this.splitPageToolStripMenuItem,
				this.RemovePageToolStripMenuItem,
				this.toolStripSeparator18,
				this.setPageChapterToolStripMenuItem,
				this.toolStripAddNewChapter
			});
			this.PagesToolStripMenuItem.Name = "PagesToolStripMenuItem";
			this.PagesToolStripMenuItem.Size = new System.Drawing.Size(50, 20);
			this.PagesToolStripMenuItem.Text = "Pages";
			this.PagesToolStripMenuItem.DropDownClosed += this.PagesToolStripMenuItem_DropDownClosed;
			//
			//firstPageToolStripMenuItem
			//
			this.firstPageToolStripMenuItem.Name = "firstPageToolStripMenuItem";
			this.firstPageToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
			this.firstPageToolStripMenuItem.Text = "First Page";
			this.firstPageToolStripMenuItem.Click += this.firstPageToolStripMenuItem_Click;
			//
			//PreviousPageToolStripMenuItem
			//
			this.PreviousPageToolStripMenuItem.Name = "PreviousPageToolStripMenuItem";
			this.PreviousPageToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
			this.PreviousPageToolStripMenuItem.Text = "Previous Page";
			this.PreviousPageToolStripMenuItem.Click += this.PreviousPageToolStripMenuItem_Click;
			//
			//NextPageToolStripMenuItem
			//
			this.NextPageToolStripMenuItem.Name = "NextPageToolStripMenuItem";
			this.NextPageToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
			this.NextPageToolStripMenuItem.Text = "Next Page";
			this.NextPageToolStripMenuItem.Click += this.NextPageToolStripMenuItem_Click;
			//
			//boxGoto
			//
			this.boxGoto.Name = "boxGoto";
			this.boxGoto.Size = new System.Drawing.Size(100, 23);
			this.boxGoto.Text = "Goto Page: ";
			this.boxGoto.KeyDown += this.boxGoto_KeyDown;
			this.boxGoto.Click += this.boxGoto_Click;
			//
			//ToolStripSeparator8
			//
			this.ToolStripSeparator8.Name = "ToolStripSeparator8";
			this.ToolStripSeparator8.Size = new System.Drawing.Size(183, 6);
			//
			//AddPageToolStripMenuItem
			//
			this.AddPageToolStripMenuItem.Name = "AddPageToolStripMenuItem";
			this.AddPageToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
			this.AddPageToolStripMenuItem.Text = "Add Page - (Ctrl + N)";
			this.AddPageToolStripMenuItem.Click += this.AddPageToolStripMenuItem_Click;
			//
			//InsertPageToolStripMenuItem
			//
			this.InsertPageToolStripMenuItem.Name = "InsertPageToolStripMenuItem";
			this.InsertPageToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
			this.InsertPageToolStripMenuItem.Text = "Insert Page";
			this.InsertPageToolStripMenuItem.Click += this.InsertPageToolStripMenuItem_Click;
			//
			//splitPageToolStripMenuItem
			//
			this.splitPageToolStripMenuItem.Name = "splitPageToolStripMenuItem";
			this.splitPageToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
			this.splitPageToolStripMenuItem.Text = "Split Page";
			this.splitPageToolStripMenuItem.Click += this.splitPageToolStripMenuItem_Click;
			//
			//RemovePageToolStripMenuItem
			//
			this.RemovePageToolStripMenuItem.Name = "RemovePageToolStripMenuItem";
			this.RemovePageToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
			this.RemovePageToolStripMenuItem.Text = "Remove Page";
			this.RemovePageToolStripMenuItem.Click += this.RemovePageToolStripMenuItem_Click;
			//
			//toolStripSeparator18
			//
			this.toolStripSeparator18.Name = "toolStripSeparator18";
			this.toolStripSeparator18.Size = new System.Drawing.Size(183, 6);
			//
			//setPageChapterToolStripMenuItem
			//
			this.setPageChapterToolStripMenuItem.Name = "setPageChapterToolStripMenuItem";
			this.setPageChapterToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
			this.setPageChapterToolStripMenuItem.Text = "Set Page Chapter";
			this.setPageChapterToolStripMenuItem.DropDownOpening += this.setPageChapterToolStripMenuItem_DropDownOpening;
			//
			//toolStripAddNewChapter
			//
			this.toolStripAddNewChapter.Name = "toolStripAddNewChapter";
			this.toolStripAddNewChapter.Size = new System.Drawing.Size(120, 23);
			this.toolStripAddNewChapter.Text = "Add to New Chapter:";
			this.toolStripAddNewChapter.KeyDown += this.toolStripAddNewChapter_KeyDown;
			this.toolStripAddNewChapter.Click += this.toolStripAddNewChapter_Click;
			//
			//chaptersToolStripMenuItem
			//
			this.chaptersToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.openChapterManagerToolStripMenuItem });
			this.chaptersToolStripMenuItem.Name = "chaptersToolStripMenuItem";
			this.chaptersToolStripMenuItem.Size = new System.Drawing.Size(66, 20);
			this.chaptersToolStripMenuItem.Text = "Chapters";
			//
			//openChapterManagerToolStripMenuItem
			//
			this.openChapterManagerToolStripMenuItem.Name = "openChapterManagerToolStripMenuItem";
			this.openChapterManagerToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
			this.openChapterManagerToolStripMenuItem.Text = "Chapter Manager";
			this.openChapterManagerToolStripMenuItem.Click += this.openChapterManagerToolStripMenuItem_Click;
			//
			//ToolsToolStripMenuItem
			//
			this.ToolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.SpellCheckToolStripMenuItem,
				this.updateSpellCheckerDictionaryToolStripMenuItem,
				this.wordCountToolStripMenuItem
			});
			this.ToolsToolStripMenuItem.Name = "ToolsToolStripMenuItem";
			this.ToolsToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
			this.ToolsToolStripMenuItem.Text = "Tools";
			//
			//SpellCheckToolStripMenuItem
			//
			this.SpellCheckToolStripMenuItem.Name = "SpellCheckToolStripMenuItem";
			this.SpellCheckToolStripMenuItem.Size = new System.Drawing.Size(243, 22);
			this.SpellCheckToolStripMenuItem.Text = "Spell Check - (F7)";
			this.SpellCheckToolStripMenuItem.Click += this.SpellCheckToolStripMenuItem_Click;
			//
			//updateSpellCheckerDictionaryToolStripMenuItem
			//
			this.updateSpellCheckerDictionaryToolStripMenuItem.Name = "updateSpellCheckerDictionaryToolStripMenuItem";
			this.updateSpellCheckerDictionaryToolStripMenuItem.Size = new System.Drawing.Size(243, 22);
			this.updateSpellCheckerDictionaryToolStripMenuItem.Text = "Update Spell Checker Dictionary";
			this.updateSpellCheckerDictionaryToolStripMenuItem.Click += this.updateSpellCheckerDictionaryToolStripMenuItem_Click;
			//
			//wordCountToolStripMenuItem
			//
			this.wordCountToolStripMenuItem.Name = "wordCountToolStripMenuItem";
			this.wordCountToolStripMenuItem.Size = new System.Drawing.Size(243, 22);
			this.wordCountToolStripMenuItem.Text = "Word Count";
			this.wordCountToolStripMenuItem.Click += this.wordCountToolStripMenuItem_Click;
			//
			//HelpToolStripMenuItem
			//
			this.HelpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.HelpToolStripMenuItem1,
				this.WebsiteToolStripMenuItem,
				this.latestVersionToolStripMenuItem,
				this.reportABugToolStripMenuItem,
				this.feedbackToolStripMenuItem,
				this.AboutToolStripMenuItem
			});
			this.HelpToolStripMenuItem.Name = "HelpToolStripMenuItem";
			this.HelpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
			this.HelpToolStripMenuItem.Text = "Help";
			//
			//HelpToolStripMenuItem1
			//
			this.HelpToolStripMenuItem1.Name = "HelpToolStripMenuItem1";
			this.HelpToolStripMenuItem1.Size = new System.Drawing.Size(147, 22);
			this.HelpToolStripMenuItem1.Text = "Help - (F1)";
			this.HelpToolStripMenuItem1.Click += this.HelpToolStripMenuItem1_Click;
			//
			//WebsiteToolStripMenuItem
			//
			this.WebsiteToolStripMenuItem.Name = "WebsiteToolStripMenuItem";
			this.WebsiteToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
			this.WebsiteToolStripMenuItem.Text = "Website";
			this.WebsiteToolStripMenuItem.Click += this.WebsiteToolStripMenuItem_Click;
			//
			//latestVersionToolStripMenuItem
			//
			this.latestVersionToolStripMenuItem.Name = "latestVersionToolStripMenuItem";
			this.latestVersionToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
			this.latestVersionToolStripMenuItem.Text = "Latest Version";
			this.latestVersionToolStripMenuItem.Click += this.latestVersionToolStripMenuItem_Click;
			//
			//reportABugToolStripMenuItem
			//
			this.reportABugToolStripMenuItem.Name = "reportABugToolStripMenuItem";
			this.reportABugToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
			this.reportABugToolStripMenuItem.Text = "Report a bug";
			this.reportABugToolStripMenuItem.Click += this.reportABugToolStripMenuItem_Click;
			//
			//feedbackToolStripMenuItem
			//
			this.feedbackToolStripMenuItem.Name = "feedbackToolStripMenuItem";
			this.feedbackToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
			this.feedbackToolStripMenuItem.Text = "Feedback";
			this.feedbackToolStripMenuItem.Click += this.feedbackToolStripMenuItem_Click;
			//
			//AboutToolStripMenuItem
			//
			this.AboutToolStripMenuItem.Name = "AboutToolStripMenuItem";
			this.AboutToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
			this.AboutToolStripMenuItem.Text = "About";
			this.AboutToolStripMenuItem.Click += this.AboutToolStripMenuItem_Click;
			//
			//toolMenu
			//
			this.toolMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.btnOpen,
				this.btnSave,
				this.ToolStripSeparator9,
				this.btnCutText,
				this.btnCopyText,
				this.btnPasteText,
				this.ToolStripSeparator2,
				this.btnSetFont,
				this.ToolStripSeparator3,
				this.btnAlignLeft,
				this.btnAlignCenter,
				this.btnAlignRight,
				this.ToolStripSeparator4,
				this.btnBulletPoints,
				this.toolStripSeparator13,
				this.btnFontcolour,
				this.ToolStripSeparator7,
				this.btnPrevPage,
				this.btnNextPage,
				this.btnAddPage,
				this.ToolStripSeparator10,
				this.btnSpellCheck,
				this.ToolStripSeparator11,
				this.btnHelp
			});
			this.toolMenu.Location = new System.Drawing.Point(0, 24);
			this.toolMenu.Name = "toolMenu";
			this.toolMenu.Size = new System.Drawing.Size(1044, 39);
			this.toolMenu.TabIndex = 84;
			this.toolMenu.Text = "ToolStrip1";
			//
			//btnOpen
			//
			this.btnOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnOpen.Image = (System.Drawing.Image)resources.GetObject("btnOpen.Image");
			this.btnOpen.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnOpen.Name = "btnOpen";
			this.btnOpen.Size = new System.Drawing.Size(36, 36);
			this.btnOpen.Text = "Load from rtf";
			this.btnOpen.Click += this.btnOpen_Click;
			//
			//btnSave
			//
			this.btnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnSave.Image = (System.Drawing.Image)resources.GetObject("btnSave.Image");
			this.btnSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(36, 36);
			this.btnSave.Text = "Save";
			this.btnSave.Click += this.btnSave_Click;
			//
			//ToolStripSeparator9
			//
			this.ToolStripSeparator9.Name = "ToolStripSeparator9";
			this.ToolStripSeparator9.Size = new System.Drawing.Size(6, 39);
			//
			//btnCutText
			//
			this.btnCutText.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnCutText.Image = (System.Drawing.Image)resources.GetObject("btnCutText.Image");
			this.btnCutText.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnCutText.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnCutText.Name = "btnCutText";
			this.btnCutText.Size = new System.Drawing.Size(36, 36);
			this.btnCutText.Text = "Cut";
			this.btnCutText.Click += this.btnCutText_Click;
			//
			//btnCopyText
			//
			this.btnCopyText.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnCopyText.Image = (System.Drawing.Image)resources.GetObject("btnCopyText.Image");
			this.btnCopyText.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnCopyText.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnCopyText.Name = "btnCopyText";
			this.btnCopyText.Size = new System.Drawing.Size(36, 36);
			this.btnCopyText.Text = "Copy";
			this.btnCopyText.Click += this.btnCopyText_Click;
			//
			//btnPasteText
			//
			this.btnPasteText.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnPasteText.Image = (System.Drawing.Image)resources.GetObject("btnPasteText.Image");
			this.btnPasteText.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnPasteText.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnPasteText.Name = "btnPasteText";
			this.btnPasteText.Size = new System.Drawing.Size(36, 36);
			this.btnPasteText.Text = "Paste";
			this.btnPasteText.Click += this.btnPasteText_Click;
			//
			//ToolStripSeparator2
			//
			this.ToolStripSeparator2.Name = "ToolStripSeparator2";
			this.ToolStripSeparator2.Size = new System.Drawing.Size(6, 39);
			//
			//btnSetFont
			//
			this.btnSetFont.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnSetFont.Image = (System.Drawing.Image)resources.GetObject("btnSetFont.Image");
			this.btnSetFont.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnSetFont.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnSetFont.Name = "btnSetFont";
			this.btnSetFont.Size = new System.Drawing.Size(36, 36);
			this.btnSetFont.Text = "Set font";
			this.btnSetFont.Click += this.btnSetFont_Click;
			//
			//ToolStripSeparator3
			//
			this.ToolStripSeparator3.Name = "ToolStripSeparator3";
			this.ToolStripSeparator3.Size = new System.Drawing.Size(6, 39);
			//
			//btnAlignLeft
			//
			this.btnAlignLeft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnAlignLeft.Image = (System.Drawing.Image)resources.GetObject("btnAlignLeft.Image");
			this.btnAlignLeft.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnAlignLeft.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnAlignLeft.Name = "btnAlignLeft";
			this.btnAlignLeft.Size = new System.Drawing.Size(36, 36);
			this.btnAlignLeft.Text = "Left align";
			this.btnAlignLeft.Click += this.btnAlignLeft_Click;
			//
			//btnAlignCenter
			//
			this.btnAlignCenter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnAlignCenter.Image = (System.Drawing.Image)resources.GetObject("btnAlignCenter.Image");
			this.btnAlignCenter.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnAlignCenter.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnAlignCenter.Name = "btnAlignCenter";
			this.btnAlignCenter.Size = new System.Drawing.Size(36, 36);
			this.btnAlignCenter.Text = "Center align";
			this.btnAlignCenter.Click += this.btnAlignCenter_Click;
			//
			//btnAlignRight
			//
			this.btnAlignRight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnAlignRight.Image = (System.Drawing.Image)resources.GetObject("btnAlignRight.Image");
			this.btnAlignRight.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnAlignRight.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnAlignRight.Name = "btnAlignRight";
			this.btnAlignRight.Size = new System.Drawing.Size(36, 36);
			this.btnAlignRight.Text = "Right align";
			this.btnAlignRight.Click += this.btnAlignRight_Click;
			//
			//ToolStripSeparator4
			//
			this.ToolStripSeparator4.Name = "ToolStripSeparator4";
			this.ToolStripSeparator4.Size = new System.Drawing.Size(6, 39);
			//
			//btnBulletPoints
			//
			this.btnBulletPoints.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnBulletPoints.Image = (System.Drawing.Image)resources.GetObject("btnBulletPoints.Image");
			this.btnBulletPoints.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnBulletPoints.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnBulletPoints.Name = "btnBulletPoints";
			this.btnBulletPoints.Size = new System.Drawing.Size(36, 36);
			this.btnBulletPoints.Text = "Bullet Points";
			this.btnBulletPoints.Click += this.btnBulletPoints_Click;
			//
			//toolStripSeparator13
			//
			this.toolStripSeparator13.Name = "toolStripSeparator13";
			this.toolStripSeparator13.Size = new System.Drawing.Size(6, 39);
			//
			//btnFontcolour
			//
			this.btnFontcolour.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnFontcolour.Image = (System.Drawing.Image)resources.GetObject("btnFontcolour.Image");
			this.btnFontcolour.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnFontcolour.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnFontcolour.Name = "btnFontcolour";
			this.btnFontcolour.Size = new System.Drawing.Size(36, 36);
			this.btnFontcolour.Text = "Font colour";
			this.btnFontcolour.Click += this.btnFontcolour_Click;
			//
			//ToolStripSeparator7
			//
			this.ToolStripSeparator7.Name = "ToolStripSeparator7";
			this.ToolStripSeparator7.Size = new System.Drawing.Size(6, 39);
			//
			//btnPrevPage
			//
			this.btnPrevPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnPrevPage.Image = (System.Drawing.Image)resources.GetObject("btnPrevPage.Image");
			this.btnPrevPage.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnPrevPage.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnPrevPage.Name = "btnPrevPage";
			this.btnPrevPage.Size = new System.Drawing.Size(36, 36);
			this.btnPrevPage.Text = "Previous page";
			this.btnPrevPage.Click += this.btnPrevPage_Click;
			//
			//btnNextPage
			//
			this.btnNextPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnNextPage.Image = (System.Drawing.Image)resources.GetObject("btnNextPage.Image");
			this.btnNextPage.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnNextPage.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnNextPage.Name = "btnNextPage";
			this.btnNextPage.Size = new System.Drawing.Size(36, 36);
			this.btnNextPage.Text = "Next page";
			this.btnNextPage.Click += this.btnNextPage_Click;
			//
			//btnAddPage
			//
			this.btnAddPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnAddPage.Image = (System.Drawing.Image)resources.GetObject("btnAddPage.Image");
			this.btnAddPage.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnAddPage.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnAddPage.Name = "btnAddPage";
			this.btnAddPage.Size = new System.Drawing.Size(36, 36);
			this.btnAddPage.Text = "Add page";
			this.btnAddPage.Click += this.btnAddPage_Click;
			//
			//ToolStripSeparator10
			//
			this.ToolStripSeparator10.Name = "ToolStripSeparator10";
			this.ToolStripSeparator10.Size = new System.Drawing.Size(6, 39);
			//
			//btnSpellCheck
			//
			this.btnSpellCheck.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnSpellCheck.Image = (System.Drawing.Image)resources.GetObject("btnSpellCheck.Image");
			this.btnSpellCheck.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnSpellCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnSpellCheck.Name = "btnSpellCheck";
			this.btnSpellCheck.Size = new System.Drawing.Size(36, 36);
			this.btnSpellCheck.Text = "Spell Check";
			this.btnSpellCheck.Click += this.btnSpellCheck_Click;
			//
			//ToolStripSeparator11
			//
			this.ToolStripSeparator11.Name = "ToolStripSeparator11";
			this.ToolStripSeparator11.Size = new System.Drawing.Size(6, 39);
			//
			//btnHelp
			//
			this.btnHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnHelp.Image = (System.Drawing.Image)resources.GetObject("btnHelp.Image");
			this.btnHelp.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.Size = new System.Drawing.Size(36, 36);
			this.btnHelp.Text = "Help";
			this.btnHelp.Click += this.btnHelp_Click;
			//
			//diaSavePDF
			//
			this.diaSavePDF.Filter = "PDF File|*.pdf";
			this.diaSavePDF.Title = "Export as a PDF file";
			//
			//WritingEditor
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1044, 714);
			this.Controls.Add(this.toolMenu);
			this.Controls.Add(this.menuMenu);
			this.Name = "WritingEditor";
			this.Load += this.WritingEditor_Load;
			this.fontToolStripMenuItem.Click += this.fontToolStripMenuItem_Click;
			this.fontColourToolStripMenuItem1.Click += this.fontColourToolStripMenuItem1_Click;
			this.bulletsToolStripMenuItem1.Click += this.bulletsToolStripMenuItem1_Click;
			this.Controls.SetChildIndex(this.menuMenu, 0);
			this.Controls.SetChildIndex(this.toolMenu, 0);
			this.menuMenu.ResumeLayout(false);
			this.menuMenu.PerformLayout();
			this.toolMenu.ResumeLayout(false);
			this.toolMenu.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
		internal MenuStrip menuMenu;
		internal ToolStripMenuItem FileToolStripMenuItem;
		internal ToolStripMenuItem OpenToolStripMenuItem;
		internal ToolStripMenuItem SaveToolStripMenuItem;
		internal ToolStripSeparator ToolStripSeparator1;
		internal ToolStripMenuItem ExitToolStripMenuItem;
		internal ToolStripMenuItem EditToolStripMenuItem;
		private ToolStripMenuItem undoToolStripMenuItem;
		private ToolStripMenuItem redoToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator12;
		internal ToolStripMenuItem CutToolStripMenuItem;
		internal ToolStripMenuItem CopyToolStripMenuItem;
		internal ToolStripMenuItem PasteToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator17;
		internal ToolStripMenuItem SelectAllToolStripMenuItem;
		internal ToolStripSeparator ToolStripSeparator5;
		private ToolStripMenuItem findAndReplaceToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator19;
		private ToolStripMenuItem clearPageToolStripMenuItem;
		internal ToolStripMenuItem FormatToolStripMenuItem;
		internal ToolStripMenuItem TextColourToolStripMenuItem;
		internal ToolStripMenuItem FontColourToolStripMenuItem;
		internal ToolStripSeparator ToolStripSeparator6;
		private ToolStripMenuItem bulletsToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator14;
		internal ToolStripMenuItem LeftAlignToolStripMenuItem;
		internal ToolStripMenuItem CenterAlignToolStripMenuItem;
		internal ToolStripMenuItem RightAlignToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator15;
		internal ToolStripMenuItem PagesToolStripMenuItem;
		private ToolStripMenuItem firstPageToolStripMenuItem;
		internal ToolStripMenuItem PreviousPageToolStripMenuItem;
		internal ToolStripMenuItem NextPageToolStripMenuItem;
		internal ToolStripSeparator ToolStripSeparator8;
		internal ToolStripMenuItem AddPageToolStripMenuItem;
		internal ToolStripMenuItem InsertPageToolStripMenuItem;
		private ToolStripMenuItem splitPageToolStripMenuItem;
		internal ToolStripMenuItem RemovePageToolStripMenuItem;
		internal ToolStripMenuItem ToolsToolStripMenuItem;
		internal ToolStripMenuItem SpellCheckToolStripMenuItem;
		private ToolStripMenuItem updateSpellCheckerDictionaryToolStripMenuItem;
		internal ToolStripMenuItem HelpToolStripMenuItem;
		internal ToolStripMenuItem HelpToolStripMenuItem1;
		internal ToolStripMenuItem WebsiteToolStripMenuItem;
		private ToolStripMenuItem reportABugToolStripMenuItem;
		private ToolStripMenuItem feedbackToolStripMenuItem;
		internal ToolStripMenuItem AboutToolStripMenuItem;
		internal ToolStrip toolMenu;
		internal ToolStripButton btnOpen;
		internal ToolStripButton btnSave;
		internal ToolStripSeparator ToolStripSeparator9;
		internal ToolStripButton btnCutText;
		internal ToolStripButton btnCopyText;
		internal ToolStripButton btnPasteText;
		internal ToolStripSeparator ToolStripSeparator2;
		internal ToolStripButton btnSetFont;
		internal ToolStripSeparator ToolStripSeparator3;
		internal ToolStripButton btnAlignLeft;
		internal ToolStripButton btnAlignCenter;
		internal ToolStripButton btnAlignRight;
		internal ToolStripSeparator ToolStripSeparator4;
		private ToolStripButton btnBulletPoints;
		private ToolStripSeparator toolStripSeparator13;
		internal ToolStripButton btnFontcolour;
		internal ToolStripSeparator ToolStripSeparator7;
		internal ToolStripButton btnPrevPage;
		internal ToolStripButton btnNextPage;
		internal ToolStripButton btnAddPage;
		internal ToolStripSeparator ToolStripSeparator10;
		internal ToolStripButton btnSpellCheck;
		internal ToolStripSeparator ToolStripSeparator11;
		internal ToolStripButton btnHelp;
		private ToolStripMenuItem indentLeftToolStripMenuItem;
		private ToolStripMenuItem indentRightToolStripMenuItem;
		private ToolStripMenuItem latestVersionToolStripMenuItem;
		private ToolStripMenuItem projectPropertiesToolStripMenuItem;
		private ToolStripMenuItem changePermissionsToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator20;
		private ToolStripMenuItem wordCountToolStripMenuItem;
		private ToolStripMenuItem insertToolStripMenuItem;
		private ToolStripMenuItem dateAndTimeToolStripMenuItem;
		private ToolStripMenuItem symbolsToolStripMenuItem;
		private SaveFileDialog diaSavePDF;
		private ToolStripTextBox boxGoto;
		private ToolStripMenuItem chaptersToolStripMenuItem;
		private ToolStripMenuItem openChapterManagerToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator16;
		private ToolStripMenuItem publishToStoreToolStripMenuItem1;
		private ToolStripSeparator toolStripSeparator18;
		private ToolStripMenuItem setPageChapterToolStripMenuItem;
		private ToolStripTextBox toolStripAddNewChapter;
	}
}
