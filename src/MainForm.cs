/*
 * Runs the main window of a multi-document text editor in which each open file is an EditorForm
 * child window. Menu, toolbar and context-menu clicks pass through thin handlers into private
 * methods, and those methods act on the editor returned by Program.GetEditorForm(). Line edits
 * share one path: SelectWholeLines or GetSelectedLines widens the selection to whole lines, the
 * lines are changed as a list of strings, and ReplaceSelection writes them back and refreshes the
 * modified label. Two timers poll the active editor for toolbar state and foldings, and
 * ShowToolForm pauses both during modal dialogs. Compile saves everything, runs an external
 * compiler and lists its output, and clicking an output line can jump to the source location it
 * names.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ICSharpCode.AvalonEdit;
using ICSharpCode.AvalonEdit.Document;

/// <summary>
/// Serves as the MDI container; every loop over MdiChildren and every use of ActiveMdiChild casts
/// to EditorForm with no type check, so only EditorForm windows may become children.
/// </summary>
public sealed class MainForm : Form
	{
	#region Private Fields

	/// <summary>
	/// Counter for untitled documents; CreateNewDocument pre-increments it, so the first new
	/// document gets 1 and the second gets 2, and numbers are not reused after their windows close.
	/// </summary>
	private int newFileNumber;
	/// <summary>
	/// Owns the context menu and both timers, which are created with it, so Dispose releases them
	/// together.
	/// </summary>
	private IContainer components;
	private MenuStrip mainMenu;
	private ToolStripMenuItem fileToolStripMenuItem;
	private ToolStripMenuItem newToolStripMenuItem;
	private ToolStripMenuItem windowsToolStripMenuItem;
	private ToolStripMenuItem helpToolStripMenuItem;
	private ToolStripMenuItem aboutToolStripMenuItem;
	private ToolStripMenuItem openToolStripMenuItem;
	private ToolStripMenuItem reloadToolStripMenuItem;
	private ToolStripMenuItem saveToolStripMenuItem;
	private ToolStripMenuItem editToolStripMenuItem;
	private ToolStripMenuItem settingsToolStripMenuItem;
	private ToolStripMenuItem buildToolStripMenuItem;
	private ToolStripMenuItem saveAsToolStripMenuItem;
	private ToolStripMenuItem saveAllToolStripMenuItem;
	private ToolStripMenuItem closeToolStripMenuItem;
	private ToolStripMenuItem closeAllToolStripMenuItem;
	private ToolStripMenuItem quitToolStripMenuItem;
	private ToolStripMenuItem undoToolStripMenuItem;
	private ToolStripMenuItem redoToolStripMenuItem;
	private ToolStripMenuItem cutToolStripMenuItem;
	private ToolStripMenuItem copyToolStripMenuItem;
	private ToolStripMenuItem pasteToolStripMenuItem;
	private ToolStripMenuItem deleteToolStripMenuItem;
	private ToolStripMenuItem selectAllToolStripMenuItem;
	private ToolStripMenuItem findToolStripMenuItem;
	private ToolStripMenuItem gotoToolStripMenuItem;
	private ToolStripMenuItem sortToolStripMenuItem;
	private ToolStripMenuItem fontSettingsToolStripMenuItem;
	private ToolStripMenuItem compileToolStripMenuItem;
	private ToolStripMenuItem optionsToolStripMenuItem;
	private ToolStripMenuItem cascadeToolStripMenuItem;
	private ToolStripMenuItem horizontalTileToolStripMenuItem;
	private ToolStripMenuItem verticalTileToolStripMenuItem;
	private ToolStripMenuItem arrangeIconsToolStripMenuItem;
	private OpenFileDialog openFileDialog;
	private ToolStrip toolStrip;
	/// <summary>
	/// The status labels' Name values are the keys that SetStatusMessage, SetModifiedStatus and
	/// SetCaretStatus use to find them in statusStrip.Items.
	/// </summary>
	private ToolStripStatusLabel messageStatusLabel;
	private ToolStripMenuItem formatToolStripMenuItem;
	private ToolStripMenuItem indentSelectedToolStripMenuItem;
	private ToolStripMenuItem unindentSelectedToolStripMenuItem;
	private ToolStripMenuItem commentToolStripMenuItem;
	private ToolStripMenuItem uncommentToolStripMenuItem;
	private ToolStripMenuItem lowercaseToolStripMenuItem;
	private ToolStripMenuItem uppercaseToolStripMenuItem;
	private ToolStripMenuItem alignColumnsToolStripMenuItem;
	private StatusStrip statusStrip;
	private ToolStripStatusLabel caretStatusLabel;
	private ToolStripStatusLabel modifiedStatusLabel;
	/// <summary>
	/// Toolbar buttons; only UpdateStatusTimer_Tick changes their Enabled state, which it refreshes
	/// once a second.
	/// </summary>
	private ToolStripButton tsbSave;
	private ToolStripButton tsbSaveAll;
	private ToolStripButton tsbUndo;
	private ToolStripButton tsbRedo;
	private ToolStripButton tsbCut;
	private ToolStripButton tsbCopy;
	private ToolStripButton tsbPaste;
	private ToolStripButton tsbFind;
	private ToolStripButton tsbGoto;
	private ToolStripButton tsbIndent;
	private ToolStripButton tsbUnindent;
	private ToolStripButton tsbComment;
	private ToolStripButton tsbUncomment;
	private ToolStripButton tsbAlignColumns;
	private ToolStripButton tsbFontSettings;
	private ToolStripButton tsbCompile;
	/// <summary>
	/// Context-menu copies of main-menu items; each is wired to the same click handler as its
	/// main-menu counterpart, and contextMenuStrip_Opening sets their Enabled state.
	/// </summary>
	private ToolStripMenuItem saveToolStripMenuItem1;
	private ToolStripMenuItem saveAllToolStripMenuItem1;
	private ToolStripMenuItem undoToolStripMenuItem1;
	private ToolStripMenuItem redoToolStripMenuItem1;
	private ToolStripMenuItem cutToolStripMenuItem1;
	private ToolStripMenuItem copyToolStripMenuItem1;
	private ToolStripMenuItem pasteToolStripMenuItem1;
	private ToolStripMenuItem findToolStripMenuItem1;
	private ToolStripMenuItem gotoToolStripMenuItem1;
	private ToolStripMenuItem indentSelectedToolStripMenuItem1;
	private ToolStripMenuItem unindentSelectedToolStripMenuItem1;
	private ToolStripMenuItem commentToolStripMenuItem1;
	private ToolStripMenuItem uncommentToolStripMenuItem1;
	private ToolStripMenuItem alignColumnsToolStripMenuItem1;
	private ToolStripMenuItem fontSettingsToolStripMenuItem1;
	private ToolStripMenuItem compileToolStripMenuItem1;
	private ContextMenuStrip contextMenuStrip;
	/// <summary>
	/// Receives the compiler's output lines in Compile; clicking a line may open the file and
	/// position it names through OpenFileAtLocation.
	/// </summary>
	private ListBox messageListBox;
	private ToolStripMenuItem insertLineToolStripMenuItem;
	private ToolStripMenuItem gotoNextLabelToolStripMenuItem;
	private ToolStripMenuItem gotoPreviousLabelToolStripMenuItem;
	private ToolStripButton tsbNextLabel;
	private ToolStripButton tsbPreviousLabel;
	private ToolStripMenuItem gotoNextLabelToolStripMenuItem1;
	private ToolStripMenuItem gotoPreviousLabelToolStripMenuItem1;
	private ToolStripMenuItem indentAllToolStripMenuItem;
	private ToolStripMenuItem unindentAllToolStripMenuItem;
	private ToolStripMenuItem tabIndentAllToolStripMenuItem;
	private Panel bottomPanel;
	/// <summary>
	/// Ticks every 1000 ms, as set in InitializeComponent, to refresh the toolbar buttons;
	/// ShowToolForm stops it while a modal dialog is open.
	/// </summary>
	private Timer UpdateStatusTimer;
	/// <summary>
	/// Ticks every 2000 ms to recompute the active editor's foldings; ShowToolForm stops it while a
	/// modal dialog is open.
	/// </summary>
	private Timer UpdateFoldingsTimer;
	private ToolStripMenuItem selectBlockToolStripMenuItem;
	/// <summary>
	/// One strategy instance for all editors; each tick passes it the active editor's folding
	/// manager and document.
	/// </summary>
	private BlockFoldingStrategy foldingStrategy = new BlockFoldingStrategy();

	#endregion

	#region Construct

	/// <summary>Initializes a new instance of the MainForm class.</summary>
	public MainForm()
		{
		// Builds the menus, toolbar, status bar, message list and timers and attaches their event
		// handlers.
		InitializeComponent();
		}

	#endregion

	#region Event Handlers

	/// <summary>
	/// Shown fires the first time the form is displayed, so command-line files open as children of
	/// a container that is already on screen.
	/// </summary>
	private void MainForm_Shown( object sender, EventArgs e )
		{
		// Treat the command line options ( args[ 0 ] is normally the name of the program )
		OpenCommandLineFiles( Environment.GetCommandLineArgs() );
		}

	/// <summary>
	/// Each handler here only forwards to a private method; InitializeComponent wires the toolbar
	/// buttons and context-menu items to these same handlers, so a change here affects every entry
	/// point for that command.
	/// </summary>
	private void newToolStripMenuItem_Click( object sender, EventArgs e )
		{
		CreateNewDocument();
		}

	private void openToolStripMenuItem_Click( object sender, EventArgs e )
		{
		OpenDocumentDialog();
		}

	private void reloadToolStripMenuItem_Click( object sender, EventArgs e )
		{
		ReloadDocument();
		}

	private void saveToolStripMenuItem_Click( object sender, EventArgs e )
		{
		SaveDocument();
		}

	private void saveAsToolStripMenuItem_Click( object sender, EventArgs e )
		{
		SaveDocumentAs();
		}

	private void saveAllToolStripMenuItem_Click( object sender, EventArgs e )
		{
		SaveAllDocuments();
		}

	private void closeToolStripMenuItem_Click( object sender, EventArgs e )
		{
		CloseDocument();
		}

	private void closeAllToolStripMenuItem_Click( object sender, EventArgs e )
		{
		CloseAllDocuments();
		}

	private void quitToolStripMenuItem_Click( object sender, EventArgs e )
		{
		Quit();
		}

	private void undoToolStripMenuItem_Click( object sender, EventArgs e )
		{
		Undo();
		}

	private void redoToolStripMenuItem_Click( object sender, EventArgs e )
		{
		Redo();
		}

	private void cutToolStripMenuItem_Click( object sender, EventArgs e )
		{
		Cut();
		}

	private void copyToolStripMenuItem_Click( object sender, EventArgs e )
		{
		Copy();
		}

	private void pasteToolStripMenuItem_Click( object sender, EventArgs e )
		{
		Paste();
		}

	private void deleteToolStripMenuItem_Click( object sender, EventArgs e )
		{
		Delete();
		}

	private void selectBlockToolStripMenuItem_Click( object sender, EventArgs e )
		{
		SelectBlock();
		}

	private void selectAllToolStripMenuItem_Click( object sender, EventArgs e )
		{
		SelectAll();
		}

	private void findToolStripMenuItem_Click( object sender, EventArgs e )
		{
		Find();
		}

	private void gotoToolStripMenuItem_Click( object sender, EventArgs e )
		{
		Goto();
		}

	private void sortToolStripMenuItem_Click( object sender, EventArgs e )
		{
		Sort();
		}

	private void insertLineToolStripMenuItem_Click( object sender, EventArgs e )
		{
		InsertLine();
		}

	private void gotoNextLabelToolStripMenuItem_Click( object sender, EventArgs e )
		{
		GotoNextLabel();
		}

	private void gotoPreviousLabelToolStripMenuItem_Click( object sender, EventArgs e )
		{
		GotoPreviousLabel();
		}

	private void indentSelectedToolStripMenuItem_Click( object sender, EventArgs e )
		{
		IndentSelected();
		}

	private void unindentSelectedToolStripMenuItem_Click( object sender, EventArgs e )
		{
		UnindentSelected();
		}

	private void commentToolStripMenuItem_Click( object sender, EventArgs e )
		{
		Comment();
		}

	private void uncommentToolStripMenuItem_Click( object sender, EventArgs e )
		{
		Uncomment();
		}

	private void lowercaseToolStripMenuItem_Click( object sender, EventArgs e )
		{
		Lowercase();
		}

	private void uppercaseToolStripMenuItem_Click( object sender, EventArgs e )
		{
		Uppercase();
		}

	private void alignColumnsToolStripMenuItem_Click( object sender, EventArgs e )
		{
		AlignColumns();
		}

	private void indentAllToolStripMenuItem_Click( object sender, EventArgs e )
		{
		IndentAll();
		}

	private void unindentAllToolStripMenuItem_Click( object sender, EventArgs e )
		{
		UnindentAll();
		}

	private void tabIndentAllToolStripMenuItem_Click( object sender, EventArgs e )
		{
		TabIndentAll();
		}

	private void fontSettingsToolStripMenuItem_Click( object sender, EventArgs e )
		{
		ShowFontSettings();
		}

	private void compileToolStripMenuItem_Click( object sender, EventArgs e )
		{
		Compile();
		}

	private void optionsToolStripMenuItem_Click( object sender, EventArgs e )
		{
		ShowOptions();
		}

	private void cascadeToolStripMenuItem_Click( object sender, EventArgs e )
		{
		Cascade();
		}

	private void horizontalTileToolStripMenuItem_Click( object sender, EventArgs e )
		{
		TileHorizontal();
		}

	private void verticalTileToolStripMenuItem_Click( object sender, EventArgs e )
		{
		TileVertical();
		}

	private void arrangeIconsToolStripMenuItem_Click( object sender, EventArgs e )
		{
		ArrangeIcons();
		}

	private void aboutToolStripMenuItem_Click( object sender, EventArgs e )
		{
		ShowAbout();
		}

	private void MainForm_MdiChildActivate( object sender, EventArgs e )
		{
		// No editor active? Reset the status bar
		if ( Program.GetEditorForm() == null )
			{
			// Restores the same table string that the message label starts with in
			// InitializeComponent.
			SetStatusMessage( StringTable.ResolveString( -1879171860 ) );
			// A null bool? makes SetModifiedStatus write twenty spaces in regular font, and a null
			// position has SetCaretStatus blank the caret label the same way.
			SetModifiedStatus( default( bool? ) );
			SetCaretStatus( default( TextViewPosition? ) );
			return;
			}
		// The child window's Text is also the path that FindOpenDocumentByName compares against,
		// so the status bar shows the active file's name.
		SetStatusMessage( Program.GetEditorForm().Text );
		UpdateModifiedStatus();
		UpdateCaretPositionStatus();
		}

	private void MainForm_FormClosed( object sender, FormClosedEventArgs e )
		{
		// Save our application settings
		Program.GetSettings().SaveSettings();
		}

	private void messageListBox_Click( object sender, EventArgs e )
		{
		// Jump to the location the compiler message refers to
		ListBox listBox = ( ListBox )sender;
		// The clicked item's text is checked against three table prefixes together with the
		// selected index; OpenFileAtLocation then parses the line and returns without effect if it
		// cannot find its markers or values.
		if ( listBox.Text.StartsWith( StringTable.ResolveString( -1879178211 ) ) || ( listBox.Text.StartsWith( StringTable.ResolveString( -1879171846 ) ) || listBox.Text.StartsWith( StringTable.ResolveString( -1879171960 ) ) ) && listBox.SelectedIndex == 0 )
			OpenFileAtLocation( listBox.Text );
		}

	/// <summary>
	/// Sets Copy only for file-drop data; any other format leaves Effect as it was, so no drop is
	/// offered.
	/// </summary>
	public void OnDragEnterFile( object sender, DragEventArgs e )
		{
		// Accept dragged files
		if ( e.Data.GetDataPresent( DataFormats.FileDrop ) )
			e.Effect = DragDropEffects.Copy;
		}

	/// <summary>
	/// Each dropped path goes through OpenDocument, so a file already open asks whether to reload
	/// instead of opening a second window; drops arrive only because InitializeComponent sets
	/// AllowDrop.
	/// </summary>
	public void OnDragDropFiles( object sender, DragEventArgs e )
		{
		// Get the dragged over filenames and open them
		foreach ( string filePathName in ( e.Data.GetData( DataFormats.FileDrop ) as string[] ) )
			OpenDocument( filePathName );
		}

	/// <summary>
	/// Recomputes item states each time the menu bar is activated instead of tracking edits, so
	/// states are current whenever a menu opens.
	/// </summary>
	private void mainMenu_MenuActivate( object sender, EventArgs e )
		{
		// Enable/disable the menus
		bool active = ActiveMdiChild != null;
		// The && short-circuit matters here and below: editor is null when no child is active, and
		// it is dereferenced only after active is true.
		bool selection = active && ( ( EditorForm )ActiveMdiChild ).GetTextEditor().SelectionLength > 0;
		TextEditor editor = ( ActiveMdiChild == null ) ? null : ( ( EditorForm )ActiveMdiChild ).GetTextEditor();

		reloadToolStripMenuItem.Enabled = active;
		saveToolStripMenuItem.Enabled = active && editor.IsModified;
		saveAsToolStripMenuItem.Enabled = active;
		saveAllToolStripMenuItem.Enabled = active;
		closeToolStripMenuItem.Enabled = active;
		closeAllToolStripMenuItem.Enabled = active;
		undoToolStripMenuItem.Enabled = active && editor.CanUndo;
		redoToolStripMenuItem.Enabled = active && editor.CanRedo;
		cutToolStripMenuItem.Enabled = selection;
		copyToolStripMenuItem.Enabled = selection;
		// Paste needs text on the clipboard; Clipboard.GetText returns an empty string when there
		// is none, so the item is disabled.
		pasteToolStripMenuItem.Enabled = active && ( Clipboard.GetText().Length > 0 );
		deleteToolStripMenuItem.Enabled = selection;
		selectBlockToolStripMenuItem.Enabled = active;
		selectAllToolStripMenuItem.Enabled = active;
		findToolStripMenuItem.Enabled = active;
		gotoToolStripMenuItem.Enabled = active;
		sortToolStripMenuItem.Enabled = active;
		insertLineToolStripMenuItem.Enabled = active;
		gotoNextLabelToolStripMenuItem.Enabled = active;
		gotoPreviousLabelToolStripMenuItem.Enabled = active;
		indentSelectedToolStripMenuItem.Enabled = active;
		unindentSelectedToolStripMenuItem.Enabled = active;
		commentToolStripMenuItem.Enabled = active;
		uncommentToolStripMenuItem.Enabled = active;
		// Case changes need a real selection, matching the guard inside Lowercase and Uppercase,
		// while the line tools fall back to the caret line or the whole document.
		lowercaseToolStripMenuItem.Enabled = selection;
		uppercaseToolStripMenuItem.Enabled = selection;
		alignColumnsToolStripMenuItem.Enabled = active;
		indentAllToolStripMenuItem.Enabled = active;
		unindentAllToolStripMenuItem.Enabled = active;
		tabIndentAllToolStripMenuItem.Enabled = active;
		// Compile stays available with no open document as long as a main source file is set,
		// which matches the test at the top of Compile.
		compileToolStripMenuItem.Enabled = active || !string.IsNullOrEmpty( Program.GetSettings().MainSourceFile() );
		cascadeToolStripMenuItem.Enabled = active;
		horizontalTileToolStripMenuItem.Enabled = active;
		verticalTileToolStripMenuItem.Enabled = active;
		arrangeIconsToolStripMenuItem.Enabled = active;
		}

	/// <summary>
	/// Applies the same rules as mainMenu_MenuActivate to the context-menu copies, on every
	/// opening, so their state never lags behind the editor.
	/// </summary>
	private void contextMenuStrip_Opening( object sender, CancelEventArgs e )
		{
		// Context menu opening enable/disable
		bool active = ActiveMdiChild != null;
		bool selection = active && ( ( EditorForm )ActiveMdiChild ).GetTextEditor().SelectionLength > 0;
		TextEditor editor = ( ActiveMdiChild == null ) ? null : ( ( EditorForm )ActiveMdiChild ).GetTextEditor();

		saveToolStripMenuItem1.Enabled = active && editor.IsModified;
		saveAllToolStripMenuItem1.Enabled = active;
		undoToolStripMenuItem1.Enabled = active && editor.CanUndo;
		redoToolStripMenuItem1.Enabled = active && editor.CanRedo;
		cutToolStripMenuItem1.Enabled = selection;
		copyToolStripMenuItem1.Enabled = selection;
		pasteToolStripMenuItem1.Enabled = active && ( Clipboard.GetText().Length > 0 );
		findToolStripMenuItem1.Enabled = active;
		gotoToolStripMenuItem1.Enabled = active;
		gotoNextLabelToolStripMenuItem1.Enabled = active;
		gotoPreviousLabelToolStripMenuItem1.Enabled = active;
		indentSelectedToolStripMenuItem1.Enabled = active;
		unindentSelectedToolStripMenuItem1.Enabled = active;
		commentToolStripMenuItem1.Enabled = active;
		uncommentToolStripMenuItem1.Enabled = active;
		alignColumnsToolStripMenuItem1.Enabled = active;
		compileToolStripMenuItem1.Enabled = active || !string.IsNullOrEmpty( Program.GetSettings().MainSourceFile() );
		}

	/// <summary>
	/// The toolbar has no opening event to hook, so its states are polled here; all buttons start
	/// disabled in InitializeComponent and are first enabled on the tick after 1000 ms.
	/// </summary>
	private void UpdateStatusTimer_Tick( object sender, EventArgs e )
		{
		// Enable/disable the toolbar
		bool active = ActiveMdiChild != null;
		bool selection = active && ( ( EditorForm )ActiveMdiChild ).GetTextEditor().SelectionLength > 0;
		TextEditor editor = ( ActiveMdiChild == null ) ? null : ( ( EditorForm )ActiveMdiChild ).GetTextEditor();

		tsbSave.Enabled = active && editor.IsModified;
		tsbSaveAll.Enabled = active;
		tsbUndo.Enabled = active && editor.CanUndo;
		tsbRedo.Enabled = active && editor.CanRedo;
		tsbCut.Enabled = selection;
		tsbCopy.Enabled = selection;
		tsbPaste.Enabled = active && ( Clipboard.GetText().Length > 0 );
		tsbFind.Enabled = active;
		tsbGoto.Enabled = active;
		tsbNextLabel.Enabled = active;
		tsbPreviousLabel.Enabled = active;
		tsbIndent.Enabled = active;
		tsbUnindent.Enabled = active;
		tsbComment.Enabled = active;
		tsbUncomment.Enabled = active;
		tsbAlignColumns.Enabled = active;
		// Font settings need no open document, so this button is enabled on every tick.
		tsbFontSettings.Enabled = true;
		tsbCompile.Enabled = active || !string.IsNullOrEmpty( Program.GetSettings().MainSourceFile() );
		}

	private void UpdateFoldingsTimer_Tick( object sender, EventArgs e )
		{
		// Update foldings
		EditorForm editorForm = ( EditorForm )ActiveMdiChild;
		if ( editorForm != null )
			foldingStrategy.UpdateFoldings( editorForm.GetFoldingManager(), editorForm.GetTextEditor().Document );
		}

	#endregion

	#region Private Methods

	/// <summary>Add a 'blank' document to the IDE using the next default untitled number.</summary>
	private void CreateNewDocument()
		{
		// The name is a table prefix, the new number and '>', so the third new document gets a
		// name ending in "3>"; OpenDocument creates the window and calls LoadFile only if HasFile
		// reports a file.
		OpenDocument( StringTable.ResolveString( -1879171952 ) + ( ++newFileNumber ) + '>' );
		}

	/// <summary>Open a file dialog to locate files to open.</summary>
	private void OpenDocumentDialog()
		{
		// Multiselect is on, so each chosen file is opened in turn; cancelling the dialog opens
		// nothing.
		if ( openFileDialog.ShowDialog() == DialogResult.OK )
			foreach ( string filePathName in openFileDialog.FileNames )
				OpenDocument( filePathName );
		}

	/// <summary>Reload the current document from its file after confirmation.</summary>
	private static void ReloadDocument()
		{
		// The conditions short-circuit: with no window, or a window without a file, no prompt
		// appears, and only a Yes answer calls LoadFile.
		if ( ( Program.GetEditorForm() != null ) && Program.GetEditorForm().HasFile() && ( MessageBox.Show( StringTable.ResolveString( -1879171935 ) + Program.GetEditorForm().Text, StringTable.ResolveString( -1879171916 ), MessageBoxButtons.YesNo, MessageBoxIcon.Question ) == DialogResult.Yes ) )
			Program.GetEditorForm().LoadFile();
		}

	/// <summary>Save the current document.</summary>
	private static void SaveDocument()
		{
		// Save(false) keeps the current name; SaveDocumentAs passes true to the same method.
		if ( Program.GetEditorForm() != null )
			Program.GetEditorForm().Save( false );
		}

	/// <summary>Save the current document under a new name.</summary>
	private static void SaveDocumentAs()
		{
		if ( Program.GetEditorForm() != null )
			Program.GetEditorForm().Save( true );
		}

	/// <summary>Save all open documents.</summary>
	private void SaveAllDocuments()
		{
		// No modified check is made here; each child's Save decides what to do, and Compile relies
		// on this call to write the buffers before compiling.
		foreach ( Form child in MdiChildren )
			( ( EditorForm )child ).Save( false );
		}

	/// <summary>Close the current document.</summary>
	private static void CloseDocument()
		{
		if ( Program.GetEditorForm() != null )
			Program.GetEditorForm().Close();
		}

	/// <summary>Close all open documents.</summary>
	private void CloseAllDocuments()
		{
		// MdiChildren returns a new array on each call, so windows closing during the loop do not
		// disturb the iteration.
		foreach ( Form child in MdiChildren )
			( ( EditorForm )child ).Close();
		}

	/// <summary>Close the IDE.</summary>
	private void Quit()
		{
		// Closing the container also closes its MDI children and raises FormClosed, which saves
		// the settings.
		Close();
		}

	/// <summary>Undo current action on current document.</summary>
	private static void Undo()
		{
		if ( Program.GetEditorForm() != null )
			Program.GetEditorForm().GetTextEditor().Undo();
		}

	/// <summary>Redo current action on current document.</summary>
	private static void Redo()
		{
		if ( Program.GetEditorForm() != null )
			Program.GetEditorForm().GetTextEditor().Redo();
		}

	/// <summary>Cut current selection on current document.</summary>
	private static void Cut()
		{
		if ( Program.GetEditorForm() != null )
			Program.GetEditorForm().GetTextEditor().Cut();
		}

	/// <summary>Copy current selection on current document.</summary>
	private static void Copy()
		{
		if ( Program.GetEditorForm() != null )
			Program.GetEditorForm().GetTextEditor().Copy();
		}

	/// <summary>Paste into current document.</summary>
	private static void Paste()
		{
		if ( Program.GetEditorForm() != null )
			Program.GetEditorForm().GetTextEditor().Paste();
		}

	/// <summary>Delete current selection, or the character at the caret, on current document.</summary>
	private static void Delete()
		{
		if ( Program.GetEditorForm() != null )
			{
			TextEditor editor = Program.GetEditorForm().GetTextEditor();
			// With nothing selected, SelectionStart is the caret offset, so the line found is the
			// caret line.
			DocumentLine line = editor.Document.GetLineByOffset( editor.SelectionStart );
			// With no selection, end is one past the caret inside a line; at a line end it is the
			// next line's start, so the line break is removed; on the last line it stays at
			// EndOffset and nothing is removed. Example: caret at 10, line ending at 10, next line
			// starting at 12 removes offsets 10 and 11.
			int end = ( editor.SelectionStart < line.EndOffset ) ? editor.SelectionStart + 1 : ( line.NextLine == null ) ? line.EndOffset : line.NextLine.Offset;
			// A real selection is removed whole, and end is not used.
			editor.Document.Remove( editor.SelectionStart, ( editor.SelectionLength == 0 ) ? end - editor.SelectionStart : editor.SelectionLength );
			}
		}

	/// <summary>Select the whole block the caret is in.</summary>
	private static void SelectBlock()
		{
		if ( Program.GetEditorForm() != null )
			{
			TextEditor editor = Program.GetEditorForm().GetTextEditor();
			// Both scans below test each line after TrimStart against an opening marker and a
			// closing marker from the string table, counting nesting so that inner blocks are
			// skipped.
			DocumentLine documentLine = editor.Document.GetLineByOffset( editor.CaretOffset );
			DocumentLine tempLine = documentLine;

			// Find the start of the block
			string lineText = editor.Document.GetText( tempLine.Offset, tempLine.Length ).TrimStart();
			int nested = 0;
			while ( ( tempLine != null ) && ( !lineText.StartsWith( StringTable.ResolveString( -1879177017 ) ) || nested < 0 ) )
				{
				if ( lineText.StartsWith( StringTable.ResolveString( -1879177017 ) ) )
					++nested;
				if ( lineText.StartsWith( StringTable.ResolveString( -1879176993 ) ) )
					--nested;
				tempLine = tempLine.PreviousLine;
				if ( tempLine != null )
					lineText = editor.Document.GetText( tempLine.Offset, tempLine.Length ).TrimStart();
				}
			// Selection starts on the line after the opener, so the opener itself is excluded; if
			// no opener is found above, it starts at offset 0.
			int startSelection = ( tempLine == null ) ? 0 : tempLine.NextLine.Offset;

			// Now go see if we can find the end
			tempLine = documentLine;
			lineText = editor.Document.GetText( tempLine.Offset, tempLine.Length ).TrimStart();
			nested = 0;
			// Walks downward the same way until a closing line at nested 0; openers found on the
			// way raise nested, so their matching closers are skipped.
			while ( ( tempLine != null ) && ( !lineText.StartsWith( StringTable.ResolveString( -1879176993 ) ) || nested > 0 ) )
				{
				if ( lineText.StartsWith( StringTable.ResolveString( -1879177017 ) ) )
					++nested;
				if ( lineText.StartsWith( StringTable.ResolveString( -1879176993 ) ) )
					--nested;
				tempLine = tempLine.NextLine;
				if ( tempLine != null )
					lineText = editor.Document.GetText( tempLine.Offset, tempLine.Length ).TrimStart();
				}
			// Ends one character before the closing line starts; with no closer below, it runs to
			// the end of the text.
			int endSelection = ( tempLine == null ) ? editor.Text.Length : tempLine.Offset - 1;
			editor.SelectionStart = startSelection;
			editor.SelectionLength = endSelection - startSelection;
			}
		}

	/// <summary>Select all text on the current document.</summary>
	private static void SelectAll()
		{
		if ( Program.GetEditorForm() != null )
			Program.GetEditorForm().GetTextEditor().SelectAll();
		}

	/// <summary>Show the search dialog.</summary>
	private void Find()
		{
		if ( Program.GetEditorForm() != null )
			ShowToolForm( new SearchForm() );
		}

	/// <summary>Show the go to line dialog.</summary>
	private void Goto()
		{
		if ( Program.GetEditorForm() != null )
			ShowToolForm( new GoToLineDialog() );
		}

	/// <summary>Sort the selected lines in the current document.</summary>
	private void Sort()
		{
		// Answering No still leaves any SelectAll made just above in place, but it changes no
		// text.
		if ( Program.GetEditorForm() != null )
			{
			// Nowt selected? Do the whole document
			if ( Program.GetEditorForm().GetTextEditor().SelectionLength == 0 )
				Program.GetEditorForm().GetTextEditor().SelectAll();

			// See about replacing the selection
			if ( MessageBox.Show( StringTable.ResolveString( -1879172026 ), StringTable.ResolveString( -1879171999 ), MessageBoxButtons.YesNo, MessageBoxIcon.Question ) == DialogResult.Yes )
				{
				List<string> lines = GetSelectedLines();
				// List.Sort uses the default culture-aware string comparison; the lines are
				// rejoined with Environment.NewLine, the same separator that GetSelectedLines
				// splits on.
				lines.Sort();
				// Writes back directly instead of through ReplaceSelection, so the sorted text is
				// not reselected; only the modified label is refreshed.
				Program.GetEditorForm().GetTextEditor().TextArea.Selection.ReplaceSelectionWithText( Program.GetEditorForm().GetTextEditor().TextArea, string.Join( Environment.NewLine, lines ) );
				UpdateModifiedStatus();
				}
			}
		}

	/// <summary>Insert a fixed line above the caret line.</summary>
	private static void InsertLine()
		{
		if ( Program.GetEditorForm() != null )
			{
			TextEditor editor = Program.GetEditorForm().GetTextEditor();
			// Column 1 moves the caret to the start of its line, so the inserted table text and
			// line break land above the caret line and push it down.
			editor.TextArea.Caret.Column = 1;
			editor.Document.Insert( editor.CaretOffset, StringTable.ResolveString( -1879171982 ) + Environment.NewLine );
			}
		}

	/// <summary>Move the caret to the next label line.</summary>
	private static void GotoNextLabel()
		{
		if ( Program.GetEditorForm() != null )
			{
			TextEditor editor = Program.GetEditorForm().GetTextEditor();
			// GetLocation gives a 1-based line while Document.Lines is 0-based, hence lineNumber -
			// 1. The scan starts on the line after the caret and stops at the first line whose
			// trimmed, lowercased text starts with the label table string; with no match, the
			// caret stays where it is.
			for ( int lineNumber = editor.Document.GetLocation( editor.CaretOffset ).Line + 1; lineNumber <= editor.Document.LineCount; lineNumber++ )
				{
				DocumentLine documentLine = editor.Document.Lines[ lineNumber - 1 ];
				if ( editor.Document.GetText( documentLine.Offset, documentLine.Length ).Trim().ToLowerInvariant().StartsWith( StringTable.ResolveString( -1879178342 ) ) )
					{
					editor.CaretOffset = documentLine.Offset;
					editor.TextArea.Caret.BringCaretToView();
					return;
					}
				}
			}
		}

	/// <summary>Move the caret to the previous label line.</summary>
	private static void GotoPreviousLabel()
		{
		if ( Program.GetEditorForm() != null )
			{
			TextEditor editor = Program.GetEditorForm().GetTextEditor();
			for ( int lineNumber = editor.Document.GetLocation( editor.CaretOffset ).Line - 1; lineNumber >= 1; lineNumber-- )
				{
				DocumentLine documentLine = editor.Document.Lines[ lineNumber - 1 ];
				if ( editor.Document.GetText( documentLine.Offset, documentLine.Length ).Trim().ToLowerInvariant().StartsWith( StringTable.ResolveString( -1879178342 ) ) )
					{
					editor.CaretOffset = documentLine.Offset;
					editor.TextArea.Caret.BringCaretToView();
					return;
					}
				}
			}
		}

	/// <summary>Indent the selected lines in the current document.</summary>
	private void IndentSelected()
		{
		if ( Program.GetEditorForm() != null )
			{
			// With no selection only the caret line is taken; GetSelectedLines then widens any
			// partial selection to whole lines.
			if ( Program.GetEditorForm().GetTextEditor().SelectionLength == 0 )
				SelectWholeLines();

			TextEditor editor = Program.GetEditorForm().GetTextEditor();
			// The indent unit is the first IndentationSize characters of the editor's
			// IndentationString; for example, a size of 4 with a four-space string gives four
			// spaces.
			string indentation = new string( editor.Options.IndentationString.ToCharArray(), 0, editor.Options.IndentationSize );
			List<string> toReplace = new List<string>();
			foreach ( string text in GetSelectedLines() )
				toReplace.Add( indentation + text );
			ReplaceSelection( string.Join( Environment.NewLine, toReplace ) );
			}
		}

	/// <summary>Unindent the selected lines in the current document.</summary>
	private void UnindentSelected()
		{
		if ( Program.GetEditorForm() != null )
			{
			if ( Program.GetEditorForm().GetTextEditor().SelectionLength == 0 )
				SelectWholeLines();

			TextEditor editor = Program.GetEditorForm().GetTextEditor();
			string indentation = new string( editor.Options.IndentationString.ToCharArray(), 0, editor.Options.IndentationSize );
			List<string> toReplace = new List<string>();
			foreach ( string text in GetSelectedLines() )
				toReplace.Add( text.StartsWith( indentation ) ? text.Remove( 0, indentation.Length ) : text );
			ReplaceSelection( string.Join( Environment.NewLine, toReplace ) );
			}
		}

	/// <summary>Comment out the selected lines at their common indentation.</summary>
	private void Comment()
		{
		if ( Program.GetEditorForm() != null )
			{
			if ( Program.GetEditorForm().GetTextEditor().SelectionLength == 0 )
				SelectWholeLines();

			// Determine the smallest indentation
			List<string> textLines = GetSelectedLines();
			// The smallest leading-whitespace length, counting a tab as one character, becomes the
			// column for the prefix, so prefixes line up. Example: indents of 8, 4 and 6 give
			// column 4, and an empty line forces column 0.
			int indent = int.MaxValue;
			foreach ( string text in textLines )
				{
				if ( text.Length - text.TrimStart().Length < indent )
					indent = text.Length - text.TrimStart().Length;
				}

			// ... and comment
			List<string> toReplace = new List<string>();
			foreach ( string text in GetSelectedLines() )
				toReplace.Add( text.TrimStart().StartsWith( StringTable.ResolveString( -1879175894 ) ) ? text : text.Insert( indent, StringTable.ResolveString( -1879175894 ) ) );
			ReplaceSelection( string.Join( Environment.NewLine, toReplace ) );
			}
		}

	/// <summary>Remove the comment prefix from the selected lines.</summary>
	private void Uncomment()
		{
		if ( Program.GetEditorForm() != null )
			{
			if ( Program.GetEditorForm().GetTextEditor().SelectionLength == 0 )
				SelectWholeLines();

			List<string> toReplace = new List<string>();
			foreach ( string text in GetSelectedLines() )
				toReplace.Add( text.TrimStart().StartsWith( StringTable.ResolveString( -1879175894 ) ) ? text.Remove( text.Length - text.TrimStart().Length, 2 ) : text );
			ReplaceSelection( string.Join( Environment.NewLine, toReplace ) );
			}
		}

	/// <summary>Make the selection lowercase.</summary>
	private void Lowercase()
		{
		// Needs a non-empty selection; ToLowerInvariant ignores the current culture, and
		// ReplaceSelection keeps the changed text selected.
		if ( ( Program.GetEditorForm() != null ) && !Program.GetEditorForm().GetTextEditor().TextArea.Selection.IsEmpty )
			ReplaceSelection( Program.GetEditorForm().GetTextEditor().TextArea.Selection.GetText( Program.GetEditorForm().GetTextEditor().Document ).ToLowerInvariant() );
		}

	/// <summary>Make the selection uppercase.</summary>
	private void Uppercase()
		{
		// Mirrors Lowercase with ToUpperInvariant, which gives the same result under any culture
		// setting.
		if ( ( Program.GetEditorForm() != null ) && !Program.GetEditorForm().GetTextEditor().TextArea.Selection.IsEmpty )
			ReplaceSelection( Program.GetEditorForm().GetTextEditor().TextArea.Selection.GetText( Program.GetEditorForm().GetTextEditor().Document ).ToUpperInvariant() );
		}

	/// <summary>Align the selected lines into columns.</summary>
	private void AlignColumns()
		{
		if ( Program.GetEditorForm() != null )
			{
			if ( Program.GetEditorForm().GetTextEditor().SelectionLength == 0 )
				SelectWholeLines();

			TextEditor editor = Program.GetEditorForm().GetTextEditor();
			string indentation = new string( editor.Options.IndentationString.ToCharArray(), 0, editor.Options.IndentationSize );
			List<string> toReplace = new List<string>();
			foreach ( string text in GetSelectedLines() )
				toReplace.Add( text.Replace( StringTable.ResolveString( -1879172052 ), StringTable.ResolveString( -1879172059 ) ).Trim().TrimEnd( new char[] { ',' } ).Trim( new char[] { '"' } ).Trim().Replace( StringTable.ResolveString( -1879172059 ), StringTable.ResolveString( -1879172052 ) ).Replace( StringTable.ResolveString( -1879171884 ), indentation ) );
			// ColumnAligner aligns the cleaned lines, then QuoteColumnLines quotes and pads them,
			// and the result goes back through ReplaceSelection so it stays selected.
			ReplaceSelection( string.Join( Environment.NewLine, QuoteColumnLines( ColumnAligner.AlignColumns( toReplace ) ) ) );
			}
		}

	/// <summary>Indent all selected lines, or the whole document, by the indentation size.</summary>
	private void IndentAll()
		{
		if ( Program.GetEditorForm() != null )
			{
			if ( Program.GetEditorForm().GetTextEditor().SelectionLength == 0 )
				Program.GetEditorForm().GetTextEditor().SelectAll();

			List<string> textLines = GetSelectedLines();
			List<string> toReplace = new List<string>();
			// Unlike IndentSelected, the unit here is always IndentationSize spaces, and with no
			// selection the whole document is used instead of the caret line.
			string indentation = new string( ' ', Program.GetEditorForm().GetTextEditor().Options.IndentationSize );
			textLines.ForEach( delegate( string text )
				{
				toReplace.Add( indentation + text );
				} );
			// Writes back directly, so the new text is not reselected as it would be through
			// ReplaceSelection.
			Program.GetEditorForm().GetTextEditor().TextArea.Selection.ReplaceSelectionWithText( Program.GetEditorForm().GetTextEditor().TextArea, string.Join( Environment.NewLine, toReplace ) );
			UpdateModifiedStatus();
			}
		}

	/// <summary>Unindent all selected lines, or the whole document, by the indentation size.</summary>
	private void UnindentAll()
		{
		if ( Program.GetEditorForm() != null )
			{
			if ( Program.GetEditorForm().GetTextEditor().SelectionLength == 0 )
				Program.GetEditorForm().GetTextEditor().SelectAll();

			List<string> textLines = GetSelectedLines();
			List<string> toReplace = new List<string>();
			string indentation = new string( ' ', Program.GetEditorForm().GetTextEditor().Options.IndentationSize );
			textLines.ForEach( delegate( string text )
				{
				// Strips the space unit only where a line starts with it; lines indented with tabs
				// are left unchanged.
				toReplace.Add( text.StartsWith( indentation ) ? text.Remove( 0, indentation.Length ) : text );
				} );
			Program.GetEditorForm().GetTextEditor().TextArea.Selection.ReplaceSelectionWithText( Program.GetEditorForm().GetTextEditor().TextArea, string.Join( Environment.NewLine, toReplace ) );
			UpdateModifiedStatus();
			}
		}

	/// <summary>Indent all selected lines, or the whole document, by a tab.</summary>
	private void TabIndentAll()
		{
		if ( Program.GetEditorForm() != null )
			{
			if ( Program.GetEditorForm().GetTextEditor().SelectionLength == 0 )
				Program.GetEditorForm().GetTextEditor().SelectAll();

			List<string> textLines = GetSelectedLines();
			List<string> toReplace = new List<string>();
			textLines.ForEach( delegate( string text )
				{
				// Adds exactly one tab to each line, whatever the editor's indentation options
				// are.
				toReplace.Add( "\t" + text );
				} );
			Program.GetEditorForm().GetTextEditor().TextArea.Selection.ReplaceSelectionWithText( Program.GetEditorForm().GetTextEditor().TextArea, string.Join( Environment.NewLine, toReplace ) );
			UpdateModifiedStatus();
			}
		}

	/// <summary>Show the font settings and apply them to every editor.</summary>
	private void ShowFontSettings()
		{
		// The dialog is modal, so the loop below runs after it closes and applies the current
		// settings to every open editor, whether or not anything was changed.
		ShowToolForm( new FontSettingsForm() );
		foreach ( Form child in MdiChildren )
			( ( EditorForm )child ).ApplySettings( Program.GetSettings() );
		}

	/// <summary>Save everything, run the compiler and list its output.</summary>
	private void Compile()
		{
		// Runs with no open document only when a main source file is configured; otherwise it
		// needs an active editor.
		if ( ( Program.GetEditorForm() != null ) || !string.IsNullOrEmpty( Program.GetSettings().MainSourceFile() ) )
			{
			// Every document is saved first so that the compiler reads the current text from disk.
			SaveAllDocuments();

			// The main source file, or else the current document
			string source = string.IsNullOrEmpty( Program.GetSettings().MainSourceFile() ) ? Program.GetEditorForm().Text : Program.GetSettings().MainSourceFile();
			// The overlay is closed on both the failure path and the success path below.
			MessageOverlay messageOverlay = new MessageOverlay( StringTable.ResolveString( -1879172035 ) + source + StringTable.ResolveString( -1879171634 ) );
			string compilerPath = Program.GetSettings().CompilerPath();

			// Construct the command line
			string arguments = "\"" + source + StringTable.ResolveString( -1879171624 ) +
								Program.GetSettings().OptimizationLevel() +
								( Program.GetSettings().MultipleCodeBlocks() ? StringTable.ResolveString( -1879171626 ) : string.Empty ) +
								( ( Program.GetSettings().LibraryFolder().Length == 0 ) ? string.Empty : StringTable.ResolveString( -1879171614 ) + Program.GetSettings().LibraryFolder() + "\"" ) +
								( ( Program.GetSettings().OutputFolder().Length == 0 ) ? string.Empty : StringTable.ResolveString( -1879171596 ) + Program.GetSettings().OutputFolder() + "\"" );

			// The compiler runs with the source's folder as its working directory; for a bare file
			// name, Path.GetDirectoryName gives an empty string.
			CommandRunner commandRunner = new CommandRunner( compilerPath, arguments, Path.GetDirectoryName( source ) );
			// An exit code of -1 is treated as the compiler failing to run; any other code,
			// including nonzero ones, still shows the output below.
			if ( commandRunner.GetExitCode() == -1 )
				{
				// Report error
				messageOverlay.Close();
				MessageBox.Show( StringTable.ResolveString( -1879171709 ), StringTable.ResolveString( -1879171674 ), MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
				return;
				}

			// Show the compiler output
			messageListBox.Items.Clear();
			messageListBox.Items.AddRange( commandRunner.GetOutputLines() );
			messageListBox.SelectedIndex = -1;
			messageOverlay.Close();
			}
		}

	/// <summary>Show the options dialog.</summary>
	private void ShowOptions()
		{
		ShowToolForm( new OptionsForm() );
		}

	/// <summary>Cascade the document windows.</summary>
	private void Cascade()
		{
		LayoutMdi( MdiLayout.Cascade );
		}

	/// <summary>Tile the document windows horizontally.</summary>
	private void TileHorizontal()
		{
		LayoutMdi( MdiLayout.TileHorizontal );
		}

	/// <summary>Tile the document windows vertically.</summary>
	private void TileVertical()
		{
		LayoutMdi( MdiLayout.TileVertical );
		}

	/// <summary>Arrange the minimised document windows.</summary>
	private void ArrangeIcons()
		{
		LayoutMdi( MdiLayout.ArrangeIcons );
		}

	/// <summary>Show the about dialog.</summary>
	private void ShowAbout()
		{
		ShowToolForm( new AboutForm() );
		}

	#endregion

	#region Command Line Args

	/// <summary>Open the files named on the command line, wild cards included.</summary>
	/// <param name="args">The args to the app; the first one is the program itself.</param>
	public void OpenCommandLineFiles( string[] args )
		{
		// Index 0 is skipped because it is the program itself. Each argument is split into a
		// folder and a file pattern, so "src\*.txt" opens every matching file in src and a bare
		// "*.txt" searches the current directory.
		for ( int index = 1; index < args.Length; index++ )
			{
			try
				{
				// Default path is the current directory
				string directory = Path.GetDirectoryName( args[ index ] );
				if ( string.IsNullOrEmpty( directory ) )
					directory = Directory.GetCurrentDirectory();

				// Enumerate
				foreach ( string fileName in Directory.EnumerateFiles( directory, Path.GetFileName( args[ index ] ) ) )
					{
					if ( File.Exists( fileName ) )
						OpenDocument( fileName );
					}
				}
			catch
				{
				// Open failed
				MessageBox.Show( StringTable.ResolveString( -1879171766 ) + args[ index ], StringTable.ResolveString( -1879171758 ), MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
				}
			}
		}

	#endregion

	#region Additional Methods

	/// <summary>Opens the file in a new editor, or reloads it after confirmation if already open.</summary>
	/// <param name="filePathName">The file path to open.</param>
	/// <returns>The editor showing the file.</returns>
	private EditorForm OpenDocument( string filePathName )
		{
		// Matches by window Text without regard to case, through FindOpenDocumentByName.
		EditorForm editorForm = FindOpenDocumentByName( filePathName );
		if ( editorForm == null )
			{
			editorForm = new EditorForm( filePathName );
			// MdiParent is set before Show so the window first appears inside this container, and
			// LoadFile runs only after the window exists.
			editorForm.MdiParent = this;
			editorForm.Show();
			if ( editorForm.HasFile() )
				editorForm.LoadFile();
			}
		else if ( MessageBox.Show( StringTable.ResolveString( -1879178134 ) + filePathName + StringTable.ResolveString( -1879171741 ), StringTable.ResolveString( -1879171837 ), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation ) == DialogResult.Yes )
			{
			editorForm.LoadFile();
			}
		return editorForm;
		}

	public EditorForm FindOpenDocumentByName( string filePathName )
		{
		// Compares the upper-invariant forms of the path and each child's Text, so "C:\A.txt" and
		// "c:\a.TXT" match, while different spellings of one path, such as relative and absolute,
		// do not. Returns the first match or null.
		string upper = filePathName.ToUpperInvariant();
		foreach ( Form child in MdiChildren )
			{
			EditorForm editorForm = ( EditorForm )child;
			if ( editorForm.Text.ToUpperInvariant() == upper )
				return editorForm;
			}
		return null;
		}

	/// <summary>Show a dialog with the timers paused.</summary>
	/// <param name="child">The dialog to show.</param>
	private void ShowToolForm( Form child )
		{
		// Both timers are stopped while the modal dialog runs, so no tick touches the editors in
		// the meantime, and are restarted afterwards; the dialog is disposed here, so callers pass
		// a new instance each time.
		UpdateStatusTimer.Stop();
		UpdateFoldingsTimer.Stop();

		child.ShowDialog();
		child.Dispose();

		UpdateStatusTimer.Start();
		UpdateFoldingsTimer.Start();
		}

	/// <summary>Select the whole line the selection starts on.</summary>
	private static void SelectWholeLines()
		{
		TextEditor editor = Program.GetEditorForm().GetTextEditor();
		// Lines[LineNumber - 1] converts the 1-based number to a 0-based index of the same line;
		// only the line holding SelectionStart is used, since callers call this when the selection
		// is empty.
		DocumentLine startLine = editor.Document.Lines[ editor.Document.GetLineByOffset( editor.SelectionStart ).LineNumber - 1 ];
		editor.SelectionStart = startLine.Offset;
		// EndOffset excludes the line break, so a 12-character line at offset 40 selects 40 to 52.
		editor.SelectionLength = startLine.EndOffset - startLine.Offset;
		}

	/// <summary>Extend the selection to whole lines and retrieve them.</summary>
	/// <returns>The selected lines of text.</returns>
	private static List<string> GetSelectedLines()
		{
		TextEditor editor = Program.GetEditorForm().GetTextEditor();
		// The selection is split into pieces by replacing Environment.NewLine with a table string
		// and splitting on '\0'; this first list is used only to test the two edges.
		List<string> textLines = new List<string>( editor.SelectedText.Replace( Environment.NewLine, StringTable.ResolveString( -1879172059 ) ).Split( new char[] { '\0' } ) );

		// Complete the selected lines
		int startLine = editor.Document.GetLineByOffset( editor.SelectionStart ).LineNumber - 1;
		int endLine = editor.Document.GetLineByOffset( editor.SelectionStart + editor.SelectionLength ).LineNumber - 1;

		// Leave out empty edges
		if ( textLines[ 0 ].Length == 0 )
			++startLine;
		if ( textLines[ textLines.Count - 1 ].Length == 0 )
			--endLine;

		// If dropping the edges leaves no line, the selection is cleared, and the list returned
		// below holds a single empty string.
		if ( startLine <= endLine )
			{
			editor.SelectionStart = editor.Document.Lines[ startLine ].Offset;
			// EndOffset excludes the last line's break, so the widened selection never ends with
			// one; callers rejoin with Environment.NewLine to keep the same shape.
			editor.SelectionLength = editor.Document.Lines[ endLine ].EndOffset - editor.SelectionStart;
			}
		else
			{
			editor.SelectionLength = 0;
			}

		return new List<string>( editor.SelectedText.Replace( Environment.NewLine, StringTable.ResolveString( -1879172059 ) ).Split( new char[] { '\0' } ) );
		}

	/// <summary>Replace the selection preserving its start and selecting the new text.</summary>
	/// <param name="lines">The text to replace the current selection with.</param>
	private void ReplaceSelection( string lines )
		{
		// The start is read before replacing and the new text is reselected from it with the
		// string's length, so repeated commands act on the same block; replacing 20 characters at
		// 100 with 28 selects 100 to 128.
		int updatedStart = Program.GetEditorForm().GetTextEditor().SelectionStart;
		Program.GetEditorForm().GetTextEditor().TextArea.Selection.ReplaceSelectionWithText( Program.GetEditorForm().GetTextEditor().TextArea, lines );
		Program.GetEditorForm().GetTextEditor().SelectionStart = updatedStart;
		Program.GetEditorForm().GetTextEditor().SelectionLength = lines.Length;
		UpdateModifiedStatus();
		}

	/// <summary>Open the file named in a compiler message and move the caret to its line and column.</summary>
	/// <param name="message">The compiler message.</param>
	public void OpenFileAtLocation( string message )
		{
		// Finds two table markers, the line marker searched from the end of the message; the
		// column marker is searched from five characters past the line marker.
		int fileIndex = message.IndexOf( StringTable.ResolveString( -1879171821 ) );
		int lineIndex = message.LastIndexOf( StringTable.ResolveString( -1879171793 ) );
		int columnIndex = message.IndexOf( StringTable.ResolveString( -1879171781 ), lineIndex + 5 );
		if ( ( fileIndex != -1 ) && ( lineIndex != -1 ) && ( columnIndex != -1 ) )
			{
			// The path runs from five characters after the file marker to one character before the
			// line marker; with the file marker at 0 and the line marker at 30, it is characters 5
			// to 28.
			string filePathName = message.Substring( fileIndex + 5, lineIndex - fileIndex - 6 );
			// A path that does not exist on disk, or a line or column that does not parse, ends
			// the method without a message.
			if ( !File.Exists( filePathName ) )
				return;

			int line;
			// The line number text lies between five characters past the line marker and one
			// character before the column marker.
			if ( !int.TryParse( message.Substring( lineIndex + 5, columnIndex - lineIndex - 6 ), out line ) )
				return;

			int column;
			// The column text runs from nine characters past the column marker to the end of the
			// message.
			if ( !int.TryParse( message.Substring( columnIndex + 9 ), out column ) )
				return;

			EditorForm editorForm = FindOpenDocumentByName( filePathName );
			if ( editorForm == null )
				editorForm = OpenDocument( filePathName );

			try
				{
				editorForm.GetTextEditor().CaretOffset = editorForm.GetTextEditor().Document.Lines[ line - 1 ].Offset + column - 1;
				}
			catch
				{
				return;
				}
			// The window is focused before the caret is scrolled into view and shown, so the caret
			// appears in the window that is now active.
			editorForm.Focus();
			editorForm.GetTextEditor().TextArea.Caret.BringCaretToView();
			editorForm.GetTextEditor().TextArea.Caret.Show();
			}
		}

	/// <summary>Show the caret position of the current document on the status bar.</summary>
	public void UpdateCaretPositionStatus()
		{
		// Dereferences Program.GetEditorForm() with no null check, so callers must first make sure
		// an editor is active, as MainForm_MdiChildActivate does.
		SetCaretStatus( Program.GetEditorForm().GetTextEditor().TextArea.Caret.Position );
		}

	/// <summary>Show the modified state of the current document on the status bar.</summary>
	public void UpdateModifiedStatus()
		{
		// Same precondition as UpdateCaretPositionStatus: an active editor must exist.
		SetModifiedStatus( Program.GetEditorForm().GetTextEditor().IsModified );
		}

	/// <summary>Quote and pad the lines to equal width, separated by commas.</summary>
	/// <param name="lines">The lines of text.</param>
	/// <returns>The quoted lines.</returns>
	private static List<string> QuoteColumnLines( List<string> lines )
		{
		TextEditor editor = Program.GetEditorForm().GetTextEditor();
		string indentation = new string( editor.Options.IndentationString.ToCharArray(), 0, editor.Options.IndentationSize );

		// Get the longest line
		int max = int.MinValue;
		foreach ( string text in lines )
			{
			if ( text.Length > max )
				max = text.Length;
			}

		// Build output list
		List<string> quoted = new List<string>();
		foreach ( string text in lines )
			quoted.Add( ( text.Length == 0 ) ? string.Empty : ( indentation + '"' + text + new string( ' ', max - text.Length ) + StringTable.ResolveString( -1879171381 ) ) );

		// Remove the last separator
		int last = quoted.Count - 1;
		// Walks back past trailing empty entries to the last non-empty one and removes its final
		// character; if every entry is empty, nothing is changed.
		for ( ; last >= 0 && quoted[ last ].Length == 0; last-- ) ;
		if ( last >= 0 )
			quoted[ last ] = quoted[ last ].Remove( quoted[ last ].Length - 1 );

		return quoted;
		}

	private void SetStatusMessage( string message )
		{
		// Looks the label up by Name using the same table id as the Name set in
		// InitializeComponent, so the two must be kept in step.
		statusStrip.Items[ StringTable.ResolveString( -1879171388 ) ].Text = message;
		}

	private void SetModifiedStatus( bool? isModified )
		{
		// Three states: false shows one table string in regular font, true shows the label's own
		// Name string in bold, and null writes twenty spaces in regular font.
		ToolStripItem item = statusStrip.Items[ StringTable.ResolveString( -1879171374 ) ];
		if ( isModified.HasValue )
			{
			if ( !isModified.Value )
				{
				item.Text = StringTable.ResolveString( -1879171359 );
				// Font is immutable, so the style changes by building a new Font from the current
				// one on each call.
				item.Font = new Font( item.Font, FontStyle.Regular );
				return;
				}
			else
				{
				item.Text = StringTable.ResolveString( -1879171374 );
				item.Font = new Font( item.Font, FontStyle.Bold );
				return;
				}
			}
		item.Text = new string( ' ', 20 );
		item.Font = new Font( item.Font, FontStyle.Regular );
		}

	private void SetCaretStatus( TextViewPosition? position )
		{
		ToolStripItem item = statusStrip.Items[ StringTable.ResolveString( -1879171342 ) ];
		// Shows a table prefix, the line, a second table string and the column; with no position,
		// it writes twenty spaces.
		item.Text = position.HasValue ? StringTable.ResolveString( -1879171455 ) + position.Value.Line + StringTable.ResolveString( -1879171427 ) + position.Value.Column : new string( ' ', 20 );
		}

	/// <summary>Retrieves the list box that holds the compiler messages.</summary>
	public ListBox GetMessageListBox()
		{
		return messageListBox;
		}

	#endregion

	#region Designer

	/// <summary>Releases the resources used by the form.</summary>
	protected override void Dispose( bool disposing )
		{
		// components exists once InitializeComponent has run; disposing it releases the context
		// menu and timers created with it.
		if ( disposing && ( components != null ) )
			components.Dispose();

		base.Dispose( disposing );
		}

	/// <summary>
	/// Creates the controls and sets their layout, shortcut keys, names and texts from the string
	/// table; main-menu, toolbar and context-menu entries for the same command share one click
	/// handler and, for the menus, the same shortcut keys. All toolbar buttons start disabled, and
	/// both timers start enabled. The status label names set here are the keys the status setters
	/// look up, and windowsToolStripMenuItem also serves as the MDI window list. The form's own
	/// MDI, drag, Shown, MdiChildActivate and FormClosed wiring comes last.
	/// </summary>
	private void InitializeComponent()
		{
		this.components = new Container();
		ToolStripSeparator toolStripSeparator1, toolStripSeparator2, toolStripSeparator3, toolStripSeparator4, toolStripSeparator5, toolStripSeparator6, toolStripSeparator7, toolStripSeparator8,
			toolStripSeparator9, toolStripSeparator10, toolStripSeparator11, toolStripSeparator12, toolStripSeparator13, toolStripSeparator14, toolStripSeparator15, toolStripSeparator16,
			toolStripSeparator17, toolStripSeparator18, toolStripSeparator19, toolStripSeparator20, toolStripSeparator21, toolStripSeparator22, toolStripSeparator23, toolStripSeparator24,
			toolStripSeparator25, toolStripSeparator26, toolStripSeparator27, toolStripSeparator28, toolStripSeparator29, toolStripSeparator30, toolStripSeparator31, toolStripSeparator32;
		ComponentResourceManager resources = new ComponentResourceManager( typeof( MainForm ) );
		this.mainMenu = new MenuStrip();
		this.fileToolStripMenuItem = new ToolStripMenuItem();
		this.newToolStripMenuItem = new ToolStripMenuItem();
		this.openToolStripMenuItem = new ToolStripMenuItem();
		this.reloadToolStripMenuItem = new ToolStripMenuItem();
		this.saveToolStripMenuItem = new ToolStripMenuItem();
		this.saveAsToolStripMenuItem = new ToolStripMenuItem();
		this.saveAllToolStripMenuItem = new ToolStripMenuItem();
		this.closeToolStripMenuItem = new ToolStripMenuItem();
		this.closeAllToolStripMenuItem = new ToolStripMenuItem();
		this.quitToolStripMenuItem = new ToolStripMenuItem();
		this.editToolStripMenuItem = new ToolStripMenuItem();
		this.undoToolStripMenuItem = new ToolStripMenuItem();
		this.redoToolStripMenuItem = new ToolStripMenuItem();
		this.cutToolStripMenuItem = new ToolStripMenuItem();
		this.copyToolStripMenuItem = new ToolStripMenuItem();
		this.pasteToolStripMenuItem = new ToolStripMenuItem();
		this.deleteToolStripMenuItem = new ToolStripMenuItem();
		this.selectBlockToolStripMenuItem = new ToolStripMenuItem();
		this.selectAllToolStripMenuItem = new ToolStripMenuItem();
		this.findToolStripMenuItem = new ToolStripMenuItem();
		this.gotoToolStripMenuItem = new ToolStripMenuItem();
		this.sortToolStripMenuItem = new ToolStripMenuItem();
		this.insertLineToolStripMenuItem = new ToolStripMenuItem();
		this.gotoNextLabelToolStripMenuItem = new ToolStripMenuItem();
		this.gotoPreviousLabelToolStripMenuItem = new ToolStripMenuItem();
		this.formatToolStripMenuItem = new ToolStripMenuItem();
		this.indentSelectedToolStripMenuItem = new ToolStripMenuItem();
		this.unindentSelectedToolStripMenuItem = new ToolStripMenuItem();
		this.commentToolStripMenuItem = new ToolStripMenuItem();
		this.uncommentToolStripMenuItem = new ToolStripMenuItem();
		this.lowercaseToolStripMenuItem = new ToolStripMenuItem();
		this.uppercaseToolStripMenuItem = new ToolStripMenuItem();
		this.alignColumnsToolStripMenuItem = new ToolStripMenuItem();
		this.indentAllToolStripMenuItem = new ToolStripMenuItem();
		this.unindentAllToolStripMenuItem = new ToolStripMenuItem();
		this.tabIndentAllToolStripMenuItem = new ToolStripMenuItem();
		this.settingsToolStripMenuItem = new ToolStripMenuItem();
		this.fontSettingsToolStripMenuItem = new ToolStripMenuItem();
		this.buildToolStripMenuItem = new ToolStripMenuItem();
		this.compileToolStripMenuItem = new ToolStripMenuItem();
		this.optionsToolStripMenuItem = new ToolStripMenuItem();
		this.windowsToolStripMenuItem = new ToolStripMenuItem();
		this.cascadeToolStripMenuItem = new ToolStripMenuItem();
		this.horizontalTileToolStripMenuItem = new ToolStripMenuItem();
		this.verticalTileToolStripMenuItem = new ToolStripMenuItem();
		this.arrangeIconsToolStripMenuItem = new ToolStripMenuItem();
		this.helpToolStripMenuItem = new ToolStripMenuItem();
		this.aboutToolStripMenuItem = new ToolStripMenuItem();
		this.openFileDialog = new OpenFileDialog();
		this.toolStrip = new ToolStrip();
		this.tsbSave = new ToolStripButton();
		this.tsbSaveAll = new ToolStripButton();
		this.tsbUndo = new ToolStripButton();
		this.tsbRedo = new ToolStripButton();
		this.tsbCut = new ToolStripButton();
		this.tsbCopy = new ToolStripButton();
		this.tsbPaste = new ToolStripButton();
		this.tsbFind = new ToolStripButton();
		this.tsbGoto = new ToolStripButton();
		this.tsbNextLabel = new ToolStripButton();
		this.tsbPreviousLabel = new ToolStripButton();
		this.tsbIndent = new ToolStripButton();
		this.tsbUnindent = new ToolStripButton();
		this.tsbComment = new ToolStripButton();
		this.tsbUncomment = new ToolStripButton();
		this.tsbAlignColumns = new ToolStripButton();
		this.tsbFontSettings = new ToolStripButton();
		this.tsbCompile = new ToolStripButton();
		this.statusStrip = new StatusStrip();
		this.messageStatusLabel = new ToolStripStatusLabel();
		this.modifiedStatusLabel = new ToolStripStatusLabel();
		this.caretStatusLabel = new ToolStripStatusLabel();
		this.saveToolStripMenuItem1 = new ToolStripMenuItem();
		this.saveAllToolStripMenuItem1 = new ToolStripMenuItem();
		this.undoToolStripMenuItem1 = new ToolStripMenuItem();
		this.redoToolStripMenuItem1 = new ToolStripMenuItem();
		this.cutToolStripMenuItem1 = new ToolStripMenuItem();
		this.copyToolStripMenuItem1 = new ToolStripMenuItem();
		this.pasteToolStripMenuItem1 = new ToolStripMenuItem();
		this.findToolStripMenuItem1 = new ToolStripMenuItem();
		this.gotoToolStripMenuItem1 = new ToolStripMenuItem();
		this.indentSelectedToolStripMenuItem1 = new ToolStripMenuItem();
		this.unindentSelectedToolStripMenuItem1 = new ToolStripMenuItem();
		this.commentToolStripMenuItem1 = new ToolStripMenuItem();
		this.uncommentToolStripMenuItem1 = new ToolStripMenuItem();
		this.alignColumnsToolStripMenuItem1 = new ToolStripMenuItem();
		this.fontSettingsToolStripMenuItem1 = new ToolStripMenuItem();
		this.compileToolStripMenuItem1 = new ToolStripMenuItem();
		this.contextMenuStrip = new ContextMenuStrip( this.components );
		this.gotoNextLabelToolStripMenuItem1 = new ToolStripMenuItem();
		this.gotoPreviousLabelToolStripMenuItem1 = new ToolStripMenuItem();
		this.messageListBox = new ListBox();
		this.bottomPanel = new Panel();
		this.UpdateStatusTimer = new Timer( this.components );
		this.UpdateFoldingsTimer = new Timer( this.components );
		toolStripSeparator1 = new ToolStripSeparator();
		toolStripSeparator2 = new ToolStripSeparator();
		toolStripSeparator3 = new ToolStripSeparator();
		toolStripSeparator4 = new ToolStripSeparator();
		toolStripSeparator5 = new ToolStripSeparator();
		toolStripSeparator6 = new ToolStripSeparator();
		toolStripSeparator7 = new ToolStripSeparator();
		toolStripSeparator8 = new ToolStripSeparator();
		toolStripSeparator9 = new ToolStripSeparator();
		toolStripSeparator10 = new ToolStripSeparator();
		toolStripSeparator11 = new ToolStripSeparator();
		toolStripSeparator12 = new ToolStripSeparator();
		toolStripSeparator13 = new ToolStripSeparator();
		toolStripSeparator14 = new ToolStripSeparator();
		toolStripSeparator15 = new ToolStripSeparator();
		toolStripSeparator16 = new ToolStripSeparator();
		toolStripSeparator17 = new ToolStripSeparator();
		toolStripSeparator18 = new ToolStripSeparator();
		toolStripSeparator19 = new ToolStripSeparator();
		toolStripSeparator20 = new ToolStripSeparator();
		toolStripSeparator21 = new ToolStripSeparator();
		toolStripSeparator22 = new ToolStripSeparator();
		toolStripSeparator23 = new ToolStripSeparator();
		toolStripSeparator24 = new ToolStripSeparator();
		toolStripSeparator25 = new ToolStripSeparator();
		toolStripSeparator26 = new ToolStripSeparator();
		toolStripSeparator27 = new ToolStripSeparator();
		toolStripSeparator28 = new ToolStripSeparator();
		toolStripSeparator29 = new ToolStripSeparator();
		toolStripSeparator30 = new ToolStripSeparator();
		toolStripSeparator31 = new ToolStripSeparator();
		toolStripSeparator32 = new ToolStripSeparator();
		this.mainMenu.SuspendLayout();
		this.toolStrip.SuspendLayout();
		this.statusStrip.SuspendLayout();
		this.contextMenuStrip.SuspendLayout();
		this.bottomPanel.SuspendLayout();
		this.SuspendLayout();
		// 
		// separators
		// 
		toolStripSeparator1.Name = StringTable.ResolveString( -1879171412 );
		toolStripSeparator1.Size = new Size( 207, 6 );
		toolStripSeparator2.Name = StringTable.ResolveString( -1879171404 );
		toolStripSeparator2.Size = new Size( 207, 6 );
		toolStripSeparator3.Name = StringTable.ResolveString( -1879171492 );
		toolStripSeparator3.Size = new Size( 207, 6 );
		toolStripSeparator4.Name = StringTable.ResolveString( -1879171484 );
		toolStripSeparator4.Size = new Size( 264, 6 );
		toolStripSeparator5.Name = StringTable.ResolveString( -1879171572 );
		toolStripSeparator5.Size = new Size( 264, 6 );
		toolStripSeparator6.Name = StringTable.ResolveString( -1879171564 );
		toolStripSeparator6.Size = new Size( 264, 6 );
		toolStripSeparator7.Name = StringTable.ResolveString( -1879171524 );
		toolStripSeparator7.Size = new Size( 264, 6 );
		toolStripSeparator8.Name = StringTable.ResolveString( -1879171132 );
		toolStripSeparator8.Size = new Size( 264, 6 );
		toolStripSeparator9.Name = StringTable.ResolveString( -1879171092 );
		toolStripSeparator9.Size = new Size( 267, 6 );
		toolStripSeparator10.Name = StringTable.ResolveString( -1879171082 );
		toolStripSeparator10.Size = new Size( 267, 6 );
		toolStripSeparator11.Name = StringTable.ResolveString( -1879171184 );
		toolStripSeparator11.Size = new Size( 267, 6 );
		toolStripSeparator12.Name = StringTable.ResolveString( -1879171142 );
		toolStripSeparator12.Size = new Size( 267, 6 );
		toolStripSeparator13.Name = StringTable.ResolveString( -1879171260 );
		toolStripSeparator13.Size = new Size( 267, 6 );
		toolStripSeparator14.Name = StringTable.ResolveString( -1879171218 );
		toolStripSeparator14.Size = new Size( 150, 6 );
		toolStripSeparator15.Name = StringTable.ResolveString( -1879171319 );
		toolStripSeparator15.Size = new Size( 6, 25 );
		toolStripSeparator16.Name = StringTable.ResolveString( -1879171299 );
		toolStripSeparator16.Size = new Size( 6, 25 );
		toolStripSeparator17.Name = StringTable.ResolveString( -1879171295 );
		toolStripSeparator17.Size = new Size( 6, 25 );
		toolStripSeparator18.Name = StringTable.ResolveString( -1879171275 );
		toolStripSeparator18.Size = new Size( 6, 25 );
		toolStripSeparator19.Name = StringTable.ResolveString( -1879172903 );
		toolStripSeparator19.Size = new Size( 6, 25 );
		toolStripSeparator20.Name = StringTable.ResolveString( -1879172883 );
		toolStripSeparator20.Size = new Size( 6, 25 );
		toolStripSeparator21.Name = StringTable.ResolveString( -1879172879 );
		toolStripSeparator21.Size = new Size( 6, 25 );
		toolStripSeparator22.Name = StringTable.ResolveString( -1879172987 );
		toolStripSeparator22.Size = new Size( 6, 25 );
		toolStripSeparator23.Name = StringTable.ResolveString( -1879172951 );
		toolStripSeparator23.Size = new Size( 6, 25 );
		toolStripSeparator24.Name = StringTable.ResolveString( -1879172931 );
		toolStripSeparator24.Size = new Size( 264, 6 );
		toolStripSeparator25.Name = StringTable.ResolveString( -1879173032 );
		toolStripSeparator25.Size = new Size( 264, 6 );
		toolStripSeparator26.Name = StringTable.ResolveString( -1879173021 );
		toolStripSeparator26.Size = new Size( 264, 6 );
		toolStripSeparator27.Name = StringTable.ResolveString( -1879173106 );
		toolStripSeparator27.Size = new Size( 264, 6 );
		toolStripSeparator28.Name = StringTable.ResolveString( -1879173079 );
		toolStripSeparator28.Size = new Size( 264, 6 );
		toolStripSeparator29.Name = StringTable.ResolveString( -1879173068 );
		toolStripSeparator29.Size = new Size( 264, 6 );
		toolStripSeparator30.Name = StringTable.ResolveString( -1879172641 );
		toolStripSeparator30.Size = new Size( 264, 6 );
		toolStripSeparator31.Name = StringTable.ResolveString( -1879172614 );
		toolStripSeparator31.Size = new Size( 264, 6 );
		toolStripSeparator32.Name = StringTable.ResolveString( -1879172731 );
		toolStripSeparator32.Size = new Size( 264, 6 );
		// 
		// mainMenu
		// 
		this.mainMenu.Items.AddRange( new ToolStripItem[] {
			this.fileToolStripMenuItem,
			this.editToolStripMenuItem,
			this.formatToolStripMenuItem,
			this.settingsToolStripMenuItem,
			this.buildToolStripMenuItem,
			this.windowsToolStripMenuItem,
			this.helpToolStripMenuItem } );
		this.mainMenu.Location = new Point( 0, 0 );
		this.mainMenu.MdiWindowListItem = this.windowsToolStripMenuItem;
		this.mainMenu.Name = StringTable.ResolveString( -1879172704 );
		this.mainMenu.Size = new Size( 792, 24 );
		this.mainMenu.TabIndex = 0;
		this.mainMenu.MenuActivate += new EventHandler( this.mainMenu_MenuActivate );
		// 
		// fileToolStripMenuItem
		// 
		this.fileToolStripMenuItem.DropDownItems.AddRange( new ToolStripItem[] {
			this.newToolStripMenuItem,
			this.openToolStripMenuItem,
			this.reloadToolStripMenuItem,
			toolStripSeparator1,
			this.saveToolStripMenuItem,
			this.saveAsToolStripMenuItem,
			this.saveAllToolStripMenuItem,
			toolStripSeparator2,
			this.closeToolStripMenuItem,
			this.closeAllToolStripMenuItem,
			toolStripSeparator3,
			this.quitToolStripMenuItem } );
		this.fileToolStripMenuItem.Name = StringTable.ResolveString( -1879172674 );
		this.fileToolStripMenuItem.Size = new Size( 37, 20 );
		this.fileToolStripMenuItem.Text = StringTable.ResolveString( -1879172788 );
		// 
		// newToolStripMenuItem
		// 
		this.newToolStripMenuItem.Name = StringTable.ResolveString( -1879172776 );
		this.newToolStripMenuItem.ShortcutKeys = Keys.N | Keys.Control;
		this.newToolStripMenuItem.Size = new Size( 210, 22 );
		this.newToolStripMenuItem.Text = StringTable.ResolveString( -1879172759 );
		this.newToolStripMenuItem.Click += new EventHandler( this.newToolStripMenuItem_Click );
		// 
		// openToolStripMenuItem
		// 
		this.openToolStripMenuItem.Name = StringTable.ResolveString( -1879172764 );
		this.openToolStripMenuItem.ShortcutKeys = Keys.O | Keys.Control;
		this.openToolStripMenuItem.Size = new Size( 210, 22 );
		this.openToolStripMenuItem.Text = StringTable.ResolveString( -1879172746 );
		this.openToolStripMenuItem.Click += new EventHandler( this.openToolStripMenuItem_Click );
		// 
		// reloadToolStripMenuItem
		// 
		this.reloadToolStripMenuItem.Name = StringTable.ResolveString( -1879172858 );
		this.reloadToolStripMenuItem.ShortcutKeys = Keys.E | Keys.Control;
		this.reloadToolStripMenuItem.Size = new Size( 210, 22 );
		this.reloadToolStripMenuItem.Text = StringTable.ResolveString( -1879172822 );
		this.reloadToolStripMenuItem.Click += new EventHandler( this.reloadToolStripMenuItem_Click );
		// 
		// saveToolStripMenuItem
		// 
		this.saveToolStripMenuItem.Image = ImageResources.GetSaveBitmap();
		this.saveToolStripMenuItem.Name = StringTable.ResolveString( -1879172804 );
		this.saveToolStripMenuItem.ShortcutKeys = Keys.S | Keys.Control;
		this.saveToolStripMenuItem.Size = new Size( 210, 22 );
		this.saveToolStripMenuItem.Text = StringTable.ResolveString( -1879172402 );
		this.saveToolStripMenuItem.Click += new EventHandler( this.saveToolStripMenuItem_Click );
		// 
		// saveAsToolStripMenuItem
		// 
		this.saveAsToolStripMenuItem.Name = StringTable.ResolveString( -1879172390 );
		this.saveAsToolStripMenuItem.ShortcutKeys = Keys.S | Keys.Alt;
		this.saveAsToolStripMenuItem.Size = new Size( 210, 22 );
		this.saveAsToolStripMenuItem.Text = StringTable.ResolveString( -1879172370 );
		this.saveAsToolStripMenuItem.Click += new EventHandler( this.saveAsToolStripMenuItem_Click );
		// 
		// saveAllToolStripMenuItem
		// 
		this.saveAllToolStripMenuItem.Image = ImageResources.GetSaveAllBitmap();
		this.saveAllToolStripMenuItem.Name = StringTable.ResolveString( -1879172367 );
		this.saveAllToolStripMenuItem.ShortcutKeys = Keys.S | Keys.Shift | Keys.Control;
		this.saveAllToolStripMenuItem.Size = new Size( 210, 22 );
		this.saveAllToolStripMenuItem.Text = StringTable.ResolveString( -1879172474 );
		this.saveAllToolStripMenuItem.Click += new EventHandler( this.saveAllToolStripMenuItem_Click );
		// 
		// closeToolStripMenuItem
		// 
		this.closeToolStripMenuItem.Name = StringTable.ResolveString( -1879172458 );
		this.closeToolStripMenuItem.ShortcutKeys = Keys.F4 | Keys.Control;
		this.closeToolStripMenuItem.Size = new Size( 210, 22 );
		this.closeToolStripMenuItem.Text = StringTable.ResolveString( -1879172423 );
		this.closeToolStripMenuItem.Click += new EventHandler( this.closeToolStripMenuItem_Click );
		// 
		// closeAllToolStripMenuItem
		// 
		this.closeAllToolStripMenuItem.Name = StringTable.ResolveString( -1879172426 );
		this.closeAllToolStripMenuItem.ShortcutKeys = Keys.F4 | Keys.Shift | Keys.Control;
		this.closeAllToolStripMenuItem.Size = new Size( 210, 22 );
		this.closeAllToolStripMenuItem.Text = StringTable.ResolveString( -1879172516 );
		this.closeAllToolStripMenuItem.Click += new EventHandler( this.closeAllToolStripMenuItem_Click );
		// 
		// quitToolStripMenuItem
		// 
		this.quitToolStripMenuItem.Name = StringTable.ResolveString( -1879172499 );
		this.quitToolStripMenuItem.ShortcutKeys = Keys.F4 | Keys.Alt;
		this.quitToolStripMenuItem.Size = new Size( 210, 22 );
		this.quitToolStripMenuItem.Text = StringTable.ResolveString( -1879172481 );
		this.quitToolStripMenuItem.Click += new EventHandler( this.quitToolStripMenuItem_Click );
		// 
		// editToolStripMenuItem
		// 
		this.editToolStripMenuItem.DropDownItems.AddRange( new ToolStripItem[] {
			this.undoToolStripMenuItem,
			this.redoToolStripMenuItem,
			toolStripSeparator4,
			this.cutToolStripMenuItem,
			this.copyToolStripMenuItem,
			this.pasteToolStripMenuItem,
			this.deleteToolStripMenuItem,
			toolStripSeparator5,
			this.selectBlockToolStripMenuItem,
			this.selectAllToolStripMenuItem,
			toolStripSeparator6,
			this.findToolStripMenuItem,
			this.gotoToolStripMenuItem,
			toolStripSeparator7,
			this.sortToolStripMenuItem,
			toolStripSeparator8,
			this.insertLineToolStripMenuItem,
			this.gotoNextLabelToolStripMenuItem,
			this.gotoPreviousLabelToolStripMenuItem } );
		this.editToolStripMenuItem.Name = StringTable.ResolveString( -1879172597 );
		this.editToolStripMenuItem.Size = new Size( 39, 20 );
		this.editToolStripMenuItem.Text = StringTable.ResolveString( -1879172583 );
		// 
		// undoToolStripMenuItem
		// 
		this.undoToolStripMenuItem.Image = ImageResources.GetUndoBitmap();
		this.undoToolStripMenuItem.Name = StringTable.ResolveString( -1879172587 );
		this.undoToolStripMenuItem.ShortcutKeys = Keys.Z | Keys.Control;
		this.undoToolStripMenuItem.Size = new Size( 267, 22 );
		this.undoToolStripMenuItem.Text = StringTable.ResolveString( -1879172569 );
		this.undoToolStripMenuItem.Click += new EventHandler( this.undoToolStripMenuItem_Click );
		// 
		// redoToolStripMenuItem
		// 
		this.redoToolStripMenuItem.Image = ImageResources.GetRedoBitmap();
		this.redoToolStripMenuItem.Name = StringTable.ResolveString( -1879172557 );
		this.redoToolStripMenuItem.ShortcutKeys = Keys.Y | Keys.Control;
		this.redoToolStripMenuItem.Size = new Size( 267, 22 );
		this.redoToolStripMenuItem.Text = StringTable.ResolveString( -1879172155 );
		this.redoToolStripMenuItem.Click += new EventHandler( this.redoToolStripMenuItem_Click );
		// 
		// cutToolStripMenuItem
		// 
		this.cutToolStripMenuItem.Image = ImageResources.GetCutBitmap();
		this.cutToolStripMenuItem.Name = StringTable.ResolveString( -1879172143 );
		this.cutToolStripMenuItem.ShortcutKeys = Keys.X | Keys.Control;
		this.cutToolStripMenuItem.Size = new Size( 267, 22 );
		this.cutToolStripMenuItem.Text = StringTable.ResolveString( -1879172126 );
		this.cutToolStripMenuItem.Click += new EventHandler( this.cutToolStripMenuItem_Click );
		// 
		// copyToolStripMenuItem
		// 
		this.copyToolStripMenuItem.Image = ImageResources.GetCopyBitmap();
		this.copyToolStripMenuItem.Name = StringTable.ResolveString( -1879172099 );
		this.copyToolStripMenuItem.ShortcutKeys = Keys.C | Keys.Control;
		this.copyToolStripMenuItem.Size = new Size( 267, 22 );
		this.copyToolStripMenuItem.Text = StringTable.ResolveString( -1879172209 );
		this.copyToolStripMenuItem.Click += new EventHandler( this.copyToolStripMenuItem_Click );
		// 
		// pasteToolStripMenuItem
		// 
		this.pasteToolStripMenuItem.Image = ImageResources.GetPasteBitmap();
		this.pasteToolStripMenuItem.Name = StringTable.ResolveString( -1879172197 );
		this.pasteToolStripMenuItem.ShortcutKeys = Keys.V | Keys.Control;
		this.pasteToolStripMenuItem.Size = new Size( 267, 22 );
		this.pasteToolStripMenuItem.Text = StringTable.ResolveString( -1879172178 );
		this.pasteToolStripMenuItem.Click += new EventHandler( this.pasteToolStripMenuItem_Click );
		// 
		// deleteToolStripMenuItem
		// 
		this.deleteToolStripMenuItem.Name = StringTable.ResolveString( -1879172165 );
		this.deleteToolStripMenuItem.ShortcutKeys = Keys.Delete;
		this.deleteToolStripMenuItem.Size = new Size( 267, 22 );
		this.deleteToolStripMenuItem.Text = StringTable.ResolveString( -1879172273 );
		this.deleteToolStripMenuItem.Click += new EventHandler( this.deleteToolStripMenuItem_Click );
		// 
		// selectBlockToolStripMenuItem
		// 
		this.selectBlockToolStripMenuItem.Name = StringTable.ResolveString( -1879172259 );
		this.selectBlockToolStripMenuItem.ShortcutKeys = Keys.L | Keys.Control;
		this.selectBlockToolStripMenuItem.Size = new Size( 267, 22 );
		this.selectBlockToolStripMenuItem.Text = StringTable.ResolveString( -1879172250 );
		this.selectBlockToolStripMenuItem.Click += new EventHandler( this.selectBlockToolStripMenuItem_Click );
		// 
		// selectAllToolStripMenuItem
		// 
		this.selectAllToolStripMenuItem.Name = StringTable.ResolveString( -1879172342 );
		this.selectAllToolStripMenuItem.ShortcutKeys = Keys.A | Keys.Control;
		this.selectAllToolStripMenuItem.Size = new Size( 267, 22 );
		this.selectAllToolStripMenuItem.Text = StringTable.ResolveString( -1879177329 );
		this.selectAllToolStripMenuItem.Click += new EventHandler( this.selectAllToolStripMenuItem_Click );
		// 
		// findToolStripMenuItem
		// 
		this.findToolStripMenuItem.Image = ImageResources.GetFindBitmap();
		this.findToolStripMenuItem.Name = StringTable.ResolveString( -1879172335 );
		this.findToolStripMenuItem.ShortcutKeys = Keys.F | Keys.Control;
		this.findToolStripMenuItem.Size = new Size( 267, 22 );
		this.findToolStripMenuItem.Text = StringTable.ResolveString( -1879172294 );
		this.findToolStripMenuItem.Click += new EventHandler( this.findToolStripMenuItem_Click );
		// 
		// gotoToolStripMenuItem
		// 
		this.gotoToolStripMenuItem.Image = ImageResources.GetGoToLineDialogBitmap();
		this.gotoToolStripMenuItem.Name = StringTable.ResolveString( -1879173947 );
		this.gotoToolStripMenuItem.ShortcutKeys = Keys.G | Keys.Control;
		this.gotoToolStripMenuItem.Size = new Size( 267, 22 );
		this.gotoToolStripMenuItem.Text = StringTable.ResolveString( -1879173929 );
		this.gotoToolStripMenuItem.Click += new EventHandler( this.gotoToolStripMenuItem_Click );
		// 
		// sortToolStripMenuItem
		// 
		this.sortToolStripMenuItem.Name = StringTable.ResolveString( -1879173896 );
		this.sortToolStripMenuItem.ShortcutKeys = Keys.J | Keys.Control;
		this.sortToolStripMenuItem.Size = new Size( 267, 22 );
		this.sortToolStripMenuItem.Text = StringTable.ResolveString( -1879174006 );
		this.sortToolStripMenuItem.Click += new EventHandler( this.sortToolStripMenuItem_Click );
		// 
		// insertLineToolStripMenuItem
		// 
		this.insertLineToolStripMenuItem.Name = StringTable.ResolveString( -1879174010 );
		this.insertLineToolStripMenuItem.ShortcutKeys = Keys.M | Keys.Alt;
		this.insertLineToolStripMenuItem.Size = new Size( 267, 22 );
		this.insertLineToolStripMenuItem.Text = StringTable.ResolveString( -1879173982 );
		this.insertLineToolStripMenuItem.Click += new EventHandler( this.insertLineToolStripMenuItem_Click );
		// 
		// gotoNextLabelToolStripMenuItem
		// 
		this.gotoNextLabelToolStripMenuItem.Image = ImageResources.GetNextLabelBitmap();
		this.gotoNextLabelToolStripMenuItem.Name = StringTable.ResolveString( -1879174071 );
		this.gotoNextLabelToolStripMenuItem.ShortcutKeys = Keys.M | Keys.Control;
		this.gotoNextLabelToolStripMenuItem.Size = new Size( 267, 22 );
		this.gotoNextLabelToolStripMenuItem.Text = StringTable.ResolveString( -1879174061 );
		this.gotoNextLabelToolStripMenuItem.Click += new EventHandler( this.gotoNextLabelToolStripMenuItem_Click );
		// 
		// gotoPreviousLabelToolStripMenuItem
		// 
		this.gotoPreviousLabelToolStripMenuItem.Image = ImageResources.GetPreviousLabelBitmap();
		this.gotoPreviousLabelToolStripMenuItem.Name = StringTable.ResolveString( -1879174024 );
		this.gotoPreviousLabelToolStripMenuItem.ShortcutKeys = Keys.M | Keys.Shift | Keys.Control;
		this.gotoPreviousLabelToolStripMenuItem.Size = new Size( 267, 22 );
		this.gotoPreviousLabelToolStripMenuItem.Text = StringTable.ResolveString( -1879174138 );
		this.gotoPreviousLabelToolStripMenuItem.Click += new EventHandler( this.gotoPreviousLabelToolStripMenuItem_Click );
		// 
		// formatToolStripMenuItem
		// 
		this.formatToolStripMenuItem.DropDownItems.AddRange( new ToolStripItem[] {
			this.indentSelectedToolStripMenuItem,
			this.unindentSelectedToolStripMenuItem,
			toolStripSeparator9,
			this.commentToolStripMenuItem,
			this.uncommentToolStripMenuItem,
			toolStripSeparator10,
			this.lowercaseToolStripMenuItem,
			this.uppercaseToolStripMenuItem,
			toolStripSeparator11,
			this.alignColumnsToolStripMenuItem,
			toolStripSeparator12,
			this.indentAllToolStripMenuItem,
			this.unindentAllToolStripMenuItem,
			toolStripSeparator13,
			this.tabIndentAllToolStripMenuItem } );
		this.formatToolStripMenuItem.Name = StringTable.ResolveString( -1879174097 );
		this.formatToolStripMenuItem.Size = new Size( 57, 20 );
		this.formatToolStripMenuItem.Text = StringTable.ResolveString( -1879174081 );
		// 
		// indentSelectedToolStripMenuItem
		// 
		this.indentSelectedToolStripMenuItem.Image = ImageResources.GetIndentBitmap();
		this.indentSelectedToolStripMenuItem.Name = StringTable.ResolveString( -1879173683 );
		this.indentSelectedToolStripMenuItem.ShortcutKeys = Keys.T | Keys.Control;
		this.indentSelectedToolStripMenuItem.Size = new Size( 270, 22 );
		this.indentSelectedToolStripMenuItem.Text = StringTable.ResolveString( -1879173677 );
		this.indentSelectedToolStripMenuItem.Click += new EventHandler( this.indentSelectedToolStripMenuItem_Click );
		// 
		// unindentSelectedToolStripMenuItem
		// 
		this.unindentSelectedToolStripMenuItem.Image = ImageResources.GetUnindentBitmap();
		this.unindentSelectedToolStripMenuItem.Name = StringTable.ResolveString( -1879173663 );
		this.unindentSelectedToolStripMenuItem.ShortcutKeys = Keys.T | Keys.Shift | Keys.Control;
		this.unindentSelectedToolStripMenuItem.Size = new Size( 270, 22 );
		this.unindentSelectedToolStripMenuItem.Text = StringTable.ResolveString( -1879173751 );
		this.unindentSelectedToolStripMenuItem.Click += new EventHandler( this.unindentSelectedToolStripMenuItem_Click );
		// 
		// commentToolStripMenuItem
		// 
		this.commentToolStripMenuItem.Image = ImageResources.GetCommentBitmap();
		this.commentToolStripMenuItem.Name = StringTable.ResolveString( -1879173735 );
		this.commentToolStripMenuItem.ShortcutKeys = Keys.Q | Keys.Control;
		this.commentToolStripMenuItem.Size = new Size( 270, 22 );
		this.commentToolStripMenuItem.Text = StringTable.ResolveString( -1879173728 );
		this.commentToolStripMenuItem.Click += new EventHandler( this.commentToolStripMenuItem_Click );
		// 
		// uncommentToolStripMenuItem
		// 
		this.uncommentToolStripMenuItem.Image = ImageResources.GetUncommentBitmap();
		this.uncommentToolStripMenuItem.Name = StringTable.ResolveString( -1879173697 );
		this.uncommentToolStripMenuItem.ShortcutKeys = Keys.Q | Keys.Shift | Keys.Control;
		this.uncommentToolStripMenuItem.Size = new Size( 270, 22 );
		this.uncommentToolStripMenuItem.Text = StringTable.ResolveString( -1879173800 );
		this.uncommentToolStripMenuItem.Click += new EventHandler( this.uncommentToolStripMenuItem_Click );
		// 
		// lowercaseToolStripMenuItem
		// 
		this.lowercaseToolStripMenuItem.Name = StringTable.ResolveString( -1879173783 );
		this.lowercaseToolStripMenuItem.ShortcutKeys = Keys.U | Keys.Control;
		this.lowercaseToolStripMenuItem.Size = new Size( 270, 22 );
		this.lowercaseToolStripMenuItem.Text = StringTable.ResolveString( -1879173774 );
		this.lowercaseToolStripMenuItem.Click += new EventHandler( this.lowercaseToolStripMenuItem_Click );
		// 
		// uppercaseToolStripMenuItem
		// 
		this.uppercaseToolStripMenuItem.Name = StringTable.ResolveString( -1879173885 );
		this.uppercaseToolStripMenuItem.ShortcutKeys = Keys.U | Keys.Shift | Keys.Control;
		this.uppercaseToolStripMenuItem.Size = new Size( 270, 22 );
		this.uppercaseToolStripMenuItem.Text = StringTable.ResolveString( -1879173844 );
		this.uppercaseToolStripMenuItem.Click += new EventHandler( this.uppercaseToolStripMenuItem_Click );
		// 
		// alignColumnsToolStripMenuItem
		// 
		this.alignColumnsToolStripMenuItem.Image = ImageResources.GetFormatColumnsBitmap();
		this.alignColumnsToolStripMenuItem.Name = StringTable.ResolveString( -1879173827 );
		this.alignColumnsToolStripMenuItem.ShortcutKeys = Keys.B | Keys.Control;
		this.alignColumnsToolStripMenuItem.Size = new Size( 270, 22 );
		this.alignColumnsToolStripMenuItem.Text = StringTable.ResolveString( -1879173424 );
		this.alignColumnsToolStripMenuItem.Click += new EventHandler( this.alignColumnsToolStripMenuItem_Click );
		// 
		// indentAllToolStripMenuItem
		// 
		this.indentAllToolStripMenuItem.Name = StringTable.ResolveString( -1879173380 );
		this.indentAllToolStripMenuItem.ShortcutKeys = Keys.P | Keys.Control;
		this.indentAllToolStripMenuItem.Size = new Size( 270, 22 );
		this.indentAllToolStripMenuItem.Text = StringTable.ResolveString( -1879173475 );
		this.indentAllToolStripMenuItem.Click += new EventHandler( this.indentAllToolStripMenuItem_Click );
		// 
		// unindentAllToolStripMenuItem
		// 
		this.unindentAllToolStripMenuItem.Name = StringTable.ResolveString( -1879173447 );
		this.unindentAllToolStripMenuItem.ShortcutKeys = Keys.P | Keys.Shift | Keys.Control;
		this.unindentAllToolStripMenuItem.Size = new Size( 270, 22 );
		this.unindentAllToolStripMenuItem.Text = StringTable.ResolveString( -1879173542 );
		this.unindentAllToolStripMenuItem.Click += new EventHandler( this.unindentAllToolStripMenuItem_Click );
		// 
		// tabIndentAllToolStripMenuItem
		// 
		this.tabIndentAllToolStripMenuItem.Name = StringTable.ResolveString( -1879173530 );
		this.tabIndentAllToolStripMenuItem.ShortcutKeys = Keys.H | Keys.Control;
		this.tabIndentAllToolStripMenuItem.Size = new Size( 270, 22 );
		this.tabIndentAllToolStripMenuItem.Text = StringTable.ResolveString( -1879173626 );
		this.tabIndentAllToolStripMenuItem.Click += new EventHandler( this.tabIndentAllToolStripMenuItem_Click );
		// 
		// settingsToolStripMenuItem
		// 
		this.settingsToolStripMenuItem.DropDownItems.AddRange( new ToolStripItem[] {
			this.fontSettingsToolStripMenuItem } );
		this.settingsToolStripMenuItem.Name = StringTable.ResolveString( -1879173600 );
		this.settingsToolStripMenuItem.Size = new Size( 44, 20 );
		this.settingsToolStripMenuItem.Text = StringTable.ResolveString( -1879173570 );
		// 
		// fontSettingsToolStripMenuItem
		// 
		this.fontSettingsToolStripMenuItem.Image = ImageResources.GetZoomBitmap();
		this.fontSettingsToolStripMenuItem.Name = StringTable.ResolveString( -1879173174 );
		this.fontSettingsToolStripMenuItem.ShortcutKeys = Keys.F8;
		this.fontSettingsToolStripMenuItem.Size = new Size( 147, 22 );
		this.fontSettingsToolStripMenuItem.Text = StringTable.ResolveString( -1879173153 );
		this.fontSettingsToolStripMenuItem.Click += new EventHandler( this.fontSettingsToolStripMenuItem_Click );
		// 
		// buildToolStripMenuItem
		// 
		this.buildToolStripMenuItem.DropDownItems.AddRange( new ToolStripItem[] {
			this.compileToolStripMenuItem,
			toolStripSeparator14,
			this.optionsToolStripMenuItem } );
		this.buildToolStripMenuItem.Name = StringTable.ResolveString( -1879173150 );
		this.buildToolStripMenuItem.Size = new Size( 64, 20 );
		this.buildToolStripMenuItem.Text = StringTable.ResolveString( -1879173133 );
		// 
		// compileToolStripMenuItem
		// 
		this.compileToolStripMenuItem.Image = ImageResources.GetCompileBitmap();
		this.compileToolStripMenuItem.Name = StringTable.ResolveString( -1879173246 );
		this.compileToolStripMenuItem.ShortcutKeys = Keys.F9;
		this.compileToolStripMenuItem.Size = new Size( 153, 22 );
		this.compileToolStripMenuItem.Text = StringTable.ResolveString( -1879173133 );
		this.compileToolStripMenuItem.Click += new EventHandler( this.compileToolStripMenuItem_Click );
		// 
		// optionsToolStripMenuItem
		// 
		this.optionsToolStripMenuItem.Name = StringTable.ResolveString( -1879173206 );
		this.optionsToolStripMenuItem.ShortcutKeys = Keys.F10;
		this.optionsToolStripMenuItem.Size = new Size( 153, 22 );
		this.optionsToolStripMenuItem.Text = StringTable.ResolveString( -1879173153 );
		this.optionsToolStripMenuItem.Click += new EventHandler( this.optionsToolStripMenuItem_Click );
		// 
		// windowsToolStripMenuItem
		// 
		this.windowsToolStripMenuItem.DropDownItems.AddRange( new ToolStripItem[] {
			this.cascadeToolStripMenuItem,
			this.horizontalTileToolStripMenuItem,
			this.verticalTileToolStripMenuItem,
			this.arrangeIconsToolStripMenuItem } );
		this.windowsToolStripMenuItem.Name = StringTable.ResolveString( -1879173198 );
		this.windowsToolStripMenuItem.Size = new Size( 63, 20 );
		this.windowsToolStripMenuItem.Text = StringTable.ResolveString( -1879173310 );
		// 
		// cascadeToolStripMenuItem
		// 
		this.cascadeToolStripMenuItem.Name = StringTable.ResolveString( -1879173296 );
		this.cascadeToolStripMenuItem.ShortcutKeys = Keys.F2;
		this.cascadeToolStripMenuItem.Size = new Size( 168, 22 );
		this.cascadeToolStripMenuItem.Text = StringTable.ResolveString( -1879173273 );
		this.cascadeToolStripMenuItem.Click += new EventHandler( this.cascadeToolStripMenuItem_Click );
		// 
		// horizontalTileToolStripMenuItem
		// 
		this.horizontalTileToolStripMenuItem.Name = StringTable.ResolveString( -1879173258 );
		this.horizontalTileToolStripMenuItem.ShortcutKeys = Keys.F3;
		this.horizontalTileToolStripMenuItem.Size = new Size( 168, 22 );
		this.horizontalTileToolStripMenuItem.Text = StringTable.ResolveString( -1879173356 );
		this.horizontalTileToolStripMenuItem.Click += new EventHandler( this.horizontalTileToolStripMenuItem_Click );
		// 
		// verticalTileToolStripMenuItem
		// 
		this.verticalTileToolStripMenuItem.Name = StringTable.ResolveString( -1879173317 );
		this.verticalTileToolStripMenuItem.ShortcutKeys = Keys.F4;
		this.verticalTileToolStripMenuItem.Size = new Size( 168, 22 );
		this.verticalTileToolStripMenuItem.Text = StringTable.ResolveString( -1879174969 );
		this.verticalTileToolStripMenuItem.Click += new EventHandler( this.verticalTileToolStripMenuItem_Click );
		// 
		// arrangeIconsToolStripMenuItem
		// 
		this.arrangeIconsToolStripMenuItem.Name = StringTable.ResolveString( -1879174932 );
		this.arrangeIconsToolStripMenuItem.ShortcutKeys = Keys.F5;
		this.arrangeIconsToolStripMenuItem.Size = new Size( 168, 22 );
		this.arrangeIconsToolStripMenuItem.Text = StringTable.ResolveString( -1879175032 );
		this.arrangeIconsToolStripMenuItem.Click += new EventHandler( this.arrangeIconsToolStripMenuItem_Click );
		// 
		// helpToolStripMenuItem
		// 
		this.helpToolStripMenuItem.DropDownItems.AddRange( new ToolStripItem[] {
			this.aboutToolStripMenuItem } );
		this.helpToolStripMenuItem.Name = StringTable.ResolveString( -1879175011 );
		this.helpToolStripMenuItem.Size = new Size( 44, 20 );
		this.helpToolStripMenuItem.Text = StringTable.ResolveString( -1879174997 );
		// 
		// aboutToolStripMenuItem
		// 
		this.aboutToolStripMenuItem.Name = StringTable.ResolveString( -1879175001 );
		this.aboutToolStripMenuItem.ShortcutKeys = Keys.F1;
		this.aboutToolStripMenuItem.Size = new Size( 138, 22 );
		this.aboutToolStripMenuItem.Text = StringTable.ResolveString( -1879175094 );
		this.aboutToolStripMenuItem.Click += new EventHandler( this.aboutToolStripMenuItem_Click );
		// 
		// openFileDialog
		// 
		this.openFileDialog.DefaultExt = StringTable.ResolveString( -1879177001 );
		this.openFileDialog.FileName = StringTable.ResolveString( -1879176682 );
		this.openFileDialog.Filter = StringTable.ResolveString( -1879177985 );
		this.openFileDialog.Multiselect = true;
		this.openFileDialog.SupportMultiDottedExtensions = true;
		this.openFileDialog.Title = StringTable.ResolveString( -1879171837 );
		// 
		// toolStrip
		// 
		this.toolStrip.Items.AddRange( new ToolStripItem[] {
			this.tsbSave,
			this.tsbSaveAll,
			toolStripSeparator15,
			this.tsbUndo,
			this.tsbRedo,
			toolStripSeparator16,
			this.tsbCut,
			this.tsbCopy,
			this.tsbPaste,
			toolStripSeparator17,
			this.tsbFind,
			this.tsbGoto,
			toolStripSeparator18,
			this.tsbNextLabel,
			this.tsbPreviousLabel,
			toolStripSeparator19,
			this.tsbIndent,
			this.tsbUnindent,
			toolStripSeparator20,
			this.tsbComment,
			this.tsbUncomment,
			toolStripSeparator21,
			this.tsbAlignColumns,
			toolStripSeparator22,
			this.tsbFontSettings,
			toolStripSeparator23,
			this.tsbCompile } );
		this.toolStrip.Location = new Point( 0, 24 );
		this.toolStrip.Name = StringTable.ResolveString( -1879175077 );
		this.toolStrip.Size = new Size( 792, 25 );
		this.toolStrip.TabIndex = 1;
		this.toolStrip.Text = StringTable.ResolveString( -1879175060 );
		// 
		// tsbSave
		// 
		this.tsbSave.DisplayStyle = ToolStripItemDisplayStyle.Image;
		this.tsbSave.Enabled = false;
		this.tsbSave.Image = ImageResources.GetSaveBitmap();
		this.tsbSave.ImageTransparentColor = Color.Magenta;
		this.tsbSave.Name = StringTable.ResolveString( -1879175043 );
		this.tsbSave.Size = new Size( 23, 22 );
		this.tsbSave.ToolTipText = StringTable.ResolveString( -1879175157 );
		this.tsbSave.Click += new EventHandler( this.saveToolStripMenuItem_Click );
		// 
		// tsbSaveAll
		// 
		this.tsbSaveAll.DisplayStyle = ToolStripItemDisplayStyle.Image;
		this.tsbSaveAll.Enabled = false;
		this.tsbSaveAll.Image = ImageResources.GetSaveAllBitmap();
		this.tsbSaveAll.ImageTransparentColor = Color.Magenta;
		this.tsbSaveAll.Name = StringTable.ResolveString( -1879175162 );
		this.tsbSaveAll.Size = new Size( 23, 22 );
		this.tsbSaveAll.ToolTipText = StringTable.ResolveString( -1879175145 );
		this.tsbSaveAll.Click += new EventHandler( this.saveAllToolStripMenuItem_Click );
		// 
		// tsbUndo
		// 
		this.tsbUndo.DisplayStyle = ToolStripItemDisplayStyle.Image;
		this.tsbUndo.Enabled = false;
		this.tsbUndo.Image = ImageResources.GetUndoBitmap();
		this.tsbUndo.ImageTransparentColor = Color.Magenta;
		this.tsbUndo.Name = StringTable.ResolveString( -1879175130 );
		this.tsbUndo.Size = new Size( 23, 22 );
		this.tsbUndo.ToolTipText = StringTable.ResolveString( -1879175116 );
		this.tsbUndo.Click += new EventHandler( this.undoToolStripMenuItem_Click );
		// 
		// tsbRedo
		// 
		this.tsbRedo.DisplayStyle = ToolStripItemDisplayStyle.Image;
		this.tsbRedo.Enabled = false;
		this.tsbRedo.Image = ImageResources.GetRedoBitmap();
		this.tsbRedo.ImageTransparentColor = Color.Magenta;
		this.tsbRedo.Name = StringTable.ResolveString( -1879174705 );
		this.tsbRedo.Size = new Size( 23, 22 );
		this.tsbRedo.ToolTipText = StringTable.ResolveString( -1879174691 );
		this.tsbRedo.Click += new EventHandler( this.redoToolStripMenuItem_Click );
		// 
		// tsbCut
		// 
		this.tsbCut.DisplayStyle = ToolStripItemDisplayStyle.Image;
		this.tsbCut.Enabled = false;
		this.tsbCut.Image = ImageResources.GetCutBitmap();
		this.tsbCut.ImageTransparentColor = Color.Magenta;
		this.tsbCut.Name = StringTable.ResolveString( -1879174680 );
		this.tsbCut.Size = new Size( 23, 22 );
		this.tsbCut.ToolTipText = StringTable.ResolveString( -1879174683 );
		this.tsbCut.Click += new EventHandler( this.cutToolStripMenuItem_Click );
		// 
		// tsbCopy
		// 
		this.tsbCopy.DisplayStyle = ToolStripItemDisplayStyle.Image;
		this.tsbCopy.Enabled = false;
		this.tsbCopy.Image = ImageResources.GetCopyBitmap();
		this.tsbCopy.ImageTransparentColor = Color.Magenta;
		this.tsbCopy.Name = StringTable.ResolveString( -1879174657 );
		this.tsbCopy.Size = new Size( 23, 22 );
		this.tsbCopy.ToolTipText = StringTable.ResolveString( -1879174771 );
		this.tsbCopy.Click += new EventHandler( this.copyToolStripMenuItem_Click );
		// 
		// tsbPaste
		// 
		this.tsbPaste.DisplayStyle = ToolStripItemDisplayStyle.Image;
		this.tsbPaste.Enabled = false;
		this.tsbPaste.Image = ImageResources.GetPasteBitmap();
		this.tsbPaste.ImageTransparentColor = Color.Magenta;
		this.tsbPaste.Name = StringTable.ResolveString( -1879174760 );
		this.tsbPaste.Size = new Size( 23, 22 );
		this.tsbPaste.ToolTipText = StringTable.ResolveString( -1879174761 );
		this.tsbPaste.Click += new EventHandler( this.pasteToolStripMenuItem_Click );
		// 
		// tsbFind
		// 
		this.tsbFind.DisplayStyle = ToolStripItemDisplayStyle.Image;
		this.tsbFind.Enabled = false;
		this.tsbFind.Image = ImageResources.GetFindBitmap();
		this.tsbFind.ImageTransparentColor = Color.Magenta;
		this.tsbFind.Name = StringTable.ResolveString( -1879174749 );
		this.tsbFind.Size = new Size( 23, 22 );
		this.tsbFind.ToolTipText = StringTable.ResolveString( -1879177733 );
		this.tsbFind.Click += new EventHandler( this.findToolStripMenuItem_Click );
		// 
		// tsbGoto
		// 
		this.tsbGoto.DisplayStyle = ToolStripItemDisplayStyle.Image;
		this.tsbGoto.Enabled = false;
		this.tsbGoto.Image = ImageResources.GetGoToLineDialogBitmap();
		this.tsbGoto.ImageTransparentColor = Color.Magenta;
		this.tsbGoto.Name = StringTable.ResolveString( -1879174840 );
		this.tsbGoto.Size = new Size( 23, 22 );
		this.tsbGoto.ToolTipText = StringTable.ResolveString( -1879171880 );
		this.tsbGoto.Click += new EventHandler( this.gotoToolStripMenuItem_Click );
		// 
		// tsbNextLabel
		// 
		this.tsbNextLabel.DisplayStyle = ToolStripItemDisplayStyle.Image;
		this.tsbNextLabel.Enabled = false;
		this.tsbNextLabel.Image = ImageResources.GetNextLabelBitmap();
		this.tsbNextLabel.ImageTransparentColor = Color.Magenta;
		this.tsbNextLabel.Name = StringTable.ResolveString( -1879174842 );
		this.tsbNextLabel.Size = new Size( 23, 22 );
		this.tsbNextLabel.ToolTipText = StringTable.ResolveString( -1879174804 );
		this.tsbNextLabel.Click += new EventHandler( this.gotoNextLabelToolStripMenuItem_Click );
		// 
		// tsbPreviousLabel
		// 
		this.tsbPreviousLabel.DisplayStyle = ToolStripItemDisplayStyle.Image;
		this.tsbPreviousLabel.Enabled = false;
		this.tsbPreviousLabel.Image = ImageResources.GetPreviousLabelBitmap();
		this.tsbPreviousLabel.ImageTransparentColor = Color.Magenta;
		this.tsbPreviousLabel.Name = StringTable.ResolveString( -1879174800 );
		this.tsbPreviousLabel.Size = new Size( 23, 22 );
		this.tsbPreviousLabel.ToolTipText = StringTable.ResolveString( -1879174886 );
		this.tsbPreviousLabel.Click += new EventHandler( this.gotoPreviousLabelToolStripMenuItem_Click );
		// 
		// tsbIndent
		// 
		this.tsbIndent.DisplayStyle = ToolStripItemDisplayStyle.Image;
		this.tsbIndent.Enabled = false;
		this.tsbIndent.Image = ImageResources.GetIndentBitmap();
		this.tsbIndent.ImageTransparentColor = Color.Magenta;
		this.tsbIndent.Name = StringTable.ResolveString( -1879174878 );
		this.tsbIndent.Size = new Size( 23, 22 );
		this.tsbIndent.ToolTipText = StringTable.ResolveString( -1879174862 );
		this.tsbIndent.Click += new EventHandler( this.indentSelectedToolStripMenuItem_Click );
		// 
		// tsbUnindent
		// 
		this.tsbUnindent.DisplayStyle = ToolStripItemDisplayStyle.Image;
		this.tsbUnindent.Enabled = false;
		this.tsbUnindent.Image = ImageResources.GetUnindentBitmap();
		this.tsbUnindent.ImageTransparentColor = Color.Magenta;
		this.tsbUnindent.Name = StringTable.ResolveString( -1879174449 );
		this.tsbUnindent.Size = new Size( 23, 22 );
		this.tsbUnindent.ToolTipText = StringTable.ResolveString( -1879174447 );
		this.tsbUnindent.Click += new EventHandler( this.unindentSelectedToolStripMenuItem_Click );
		// 
		// tsbComment
		// 
		this.tsbComment.DisplayStyle = ToolStripItemDisplayStyle.Image;
		this.tsbComment.Enabled = false;
		this.tsbComment.Image = ImageResources.GetCommentBitmap();
		this.tsbComment.ImageTransparentColor = Color.Magenta;
		this.tsbComment.Name = StringTable.ResolveString( -1879174432 );
		this.tsbComment.Size = new Size( 23, 22 );
		this.tsbComment.ToolTipText = StringTable.ResolveString( -1879175748 );
		this.tsbComment.Click += new EventHandler( this.commentToolStripMenuItem_Click );
		// 
		// tsbUncomment
		// 
		this.tsbUncomment.DisplayStyle = ToolStripItemDisplayStyle.Image;
		this.tsbUncomment.Enabled = false;
		this.tsbUncomment.Image = ImageResources.GetUncommentBitmap();
		this.tsbUncomment.ImageTransparentColor = Color.Magenta;
		this.tsbUncomment.Name = StringTable.ResolveString( -1879174415 );
		this.tsbUncomment.Size = new Size( 23, 22 );
		this.tsbUncomment.ToolTipText = StringTable.ResolveString( -1879174524 );
		this.tsbUncomment.Click += new EventHandler( this.uncommentToolStripMenuItem_Click );
		// 
		// tsbAlignColumns
		// 
		this.tsbAlignColumns.DisplayStyle = ToolStripItemDisplayStyle.Image;
		this.tsbAlignColumns.Enabled = false;
		this.tsbAlignColumns.Image = ImageResources.GetFormatColumnsBitmap();
		this.tsbAlignColumns.ImageTransparentColor = Color.Magenta;
		this.tsbAlignColumns.Name = StringTable.ResolveString( -1879174508 );
		this.tsbAlignColumns.Size = new Size( 23, 22 );
		this.tsbAlignColumns.ToolTipText = StringTable.ResolveString( -1879174479 );
		this.tsbAlignColumns.Click += new EventHandler( this.alignColumnsToolStripMenuItem_Click );
		// 
		// tsbFontSettings
		// 
		this.tsbFontSettings.DisplayStyle = ToolStripItemDisplayStyle.Image;
		this.tsbFontSettings.Enabled = false;
		this.tsbFontSettings.Image = ImageResources.GetZoomBitmap();
		this.tsbFontSettings.ImageTransparentColor = Color.Magenta;
		this.tsbFontSettings.Name = StringTable.ResolveString( -1879174564 );
		this.tsbFontSettings.Size = new Size( 23, 22 );
		this.tsbFontSettings.ToolTipText = StringTable.ResolveString( -1879174559 );
		this.tsbFontSettings.Click += new EventHandler( this.fontSettingsToolStripMenuItem_Click );
		// 
		// tsbCompile
		// 
		this.tsbCompile.DisplayStyle = ToolStripItemDisplayStyle.Image;
		this.tsbCompile.Enabled = false;
		this.tsbCompile.Image = ImageResources.GetCompileBitmap();
		this.tsbCompile.ImageTransparentColor = Color.Magenta;
		this.tsbCompile.Name = StringTable.ResolveString( -1879174540 );
		this.tsbCompile.Size = new Size( 23, 22 );
		this.tsbCompile.ToolTipText = StringTable.ResolveString( -1879174651 );
		this.tsbCompile.Click += new EventHandler( this.compileToolStripMenuItem_Click );
		// 
		// statusStrip
		// 
		this.statusStrip.Items.AddRange( new ToolStripItem[] {
			this.messageStatusLabel,
			this.modifiedStatusLabel,
			this.caretStatusLabel } );
		this.statusStrip.Location = new Point( 0, 67 );
		this.statusStrip.Name = StringTable.ResolveString( -1879174637 );
		this.statusStrip.Size = new Size( 792, 24 );
		this.statusStrip.TabIndex = 1;
		// 
		// messageStatusLabel
		// 
		this.messageStatusLabel.BorderSides = ToolStripStatusLabelBorderSides.All;
		this.messageStatusLabel.BorderStyle = Border3DStyle.Sunken;
		this.messageStatusLabel.Name = StringTable.ResolveString( -1879171388 );
		this.messageStatusLabel.Size = new Size( 635, 19 );
		this.messageStatusLabel.Spring = true;
		this.messageStatusLabel.Text = StringTable.ResolveString( -1879171860 );
		this.messageStatusLabel.TextAlign = ContentAlignment.MiddleLeft;
		// 
		// modifiedStatusLabel
		// 
		this.modifiedStatusLabel.BackColor = SystemColors.Control;
		this.modifiedStatusLabel.BorderSides = ToolStripStatusLabelBorderSides.All;
		this.modifiedStatusLabel.BorderStyle = Border3DStyle.Sunken;
		this.modifiedStatusLabel.Name = StringTable.ResolveString( -1879171374 );
		this.modifiedStatusLabel.Size = new Size( 71, 19 );
		this.modifiedStatusLabel.Text = StringTable.ResolveString( -1879174623 );
		// 
		// caretStatusLabel
		// 
		this.caretStatusLabel.BorderSides = ToolStripStatusLabelBorderSides.All;
		this.caretStatusLabel.BorderStyle = Border3DStyle.Sunken;
		this.caretStatusLabel.Name = StringTable.ResolveString( -1879171342 );
		this.caretStatusLabel.Size = new Size( 71, 19 );
		this.caretStatusLabel.Text = StringTable.ResolveString( -1879174623 );
		// 
		// saveToolStripMenuItem1
		// 
		this.saveToolStripMenuItem1.Image = ImageResources.GetSaveBitmap();
		this.saveToolStripMenuItem1.Name = StringTable.ResolveString( -1879174196 );
		this.saveToolStripMenuItem1.ShortcutKeys = Keys.S | Keys.Control;
		this.saveToolStripMenuItem1.Size = new Size( 267, 22 );
		this.saveToolStripMenuItem1.Text = StringTable.ResolveString( -1879172402 );
		this.saveToolStripMenuItem1.Click += new EventHandler( this.saveToolStripMenuItem_Click );
		// 
		// saveAllToolStripMenuItem1
		// 
		this.saveAllToolStripMenuItem1.Image = ImageResources.GetSaveAllBitmap();
		this.saveAllToolStripMenuItem1.Name = StringTable.ResolveString( -1879174191 );
		this.saveAllToolStripMenuItem1.ShortcutKeys = Keys.S | Keys.Shift | Keys.Control;
		this.saveAllToolStripMenuItem1.Size = new Size( 267, 22 );
		this.saveAllToolStripMenuItem1.Text = StringTable.ResolveString( -1879174151 );
		this.saveAllToolStripMenuItem1.Click += new EventHandler( this.saveAllToolStripMenuItem_Click );
		// 
		// undoToolStripMenuItem1
		// 
		this.undoToolStripMenuItem1.Image = ImageResources.GetUndoBitmap();
		this.undoToolStripMenuItem1.Name = StringTable.ResolveString( -1879174263 );
		this.undoToolStripMenuItem1.ShortcutKeys = Keys.Z | Keys.Control;
		this.undoToolStripMenuItem1.Size = new Size( 267, 22 );
		this.undoToolStripMenuItem1.Text = StringTable.ResolveString( -1879172569 );
		this.undoToolStripMenuItem1.Click += new EventHandler( this.undoToolStripMenuItem_Click );
		// 
		// redoToolStripMenuItem1
		// 
		this.redoToolStripMenuItem1.Image = ImageResources.GetRedoBitmap();
		this.redoToolStripMenuItem1.Name = StringTable.ResolveString( -1879174242 );
		this.redoToolStripMenuItem1.ShortcutKeys = Keys.Y | Keys.Control;
		this.redoToolStripMenuItem1.Size = new Size( 267, 22 );
		this.redoToolStripMenuItem1.Text = StringTable.ResolveString( -1879172155 );
		this.redoToolStripMenuItem1.Click += new EventHandler( this.redoToolStripMenuItem_Click );
		// 
		// cutToolStripMenuItem1
		// 
		this.cutToolStripMenuItem1.Image = ImageResources.GetCutBitmap();
		this.cutToolStripMenuItem1.Name = StringTable.ResolveString( -1879174237 );
		this.cutToolStripMenuItem1.ShortcutKeys = Keys.X | Keys.Control;
		this.cutToolStripMenuItem1.Size = new Size( 267, 22 );
		this.cutToolStripMenuItem1.Text = StringTable.ResolveString( -1879172126 );
		this.cutToolStripMenuItem1.Click += new EventHandler( this.cutToolStripMenuItem_Click );
		// 
		// copyToolStripMenuItem1
		// 
		this.copyToolStripMenuItem1.Image = ImageResources.GetCopyBitmap();
		this.copyToolStripMenuItem1.Name = StringTable.ResolveString( -1879174217 );
		this.copyToolStripMenuItem1.ShortcutKeys = Keys.C | Keys.Control;
		this.copyToolStripMenuItem1.Size = new Size( 267, 22 );
		this.copyToolStripMenuItem1.Text = StringTable.ResolveString( -1879172209 );
		this.copyToolStripMenuItem1.Click += new EventHandler( this.copyToolStripMenuItem_Click );
		// 
		// pasteToolStripMenuItem1
		// 
		this.pasteToolStripMenuItem1.Image = ImageResources.GetPasteBitmap();
		this.pasteToolStripMenuItem1.Name = StringTable.ResolveString( -1879174308 );
		this.pasteToolStripMenuItem1.ShortcutKeys = Keys.V | Keys.Control;
		this.pasteToolStripMenuItem1.Size = new Size( 267, 22 );
		this.pasteToolStripMenuItem1.Text = StringTable.ResolveString( -1879172178 );
		this.pasteToolStripMenuItem1.Click += new EventHandler( this.pasteToolStripMenuItem_Click );
		// 
		// findToolStripMenuItem1
		// 
		this.findToolStripMenuItem1.Image = ImageResources.GetFindBitmap();
		this.findToolStripMenuItem1.Name = StringTable.ResolveString( -1879174302 );
		this.findToolStripMenuItem1.ShortcutKeys = Keys.F | Keys.Control;
		this.findToolStripMenuItem1.Size = new Size( 267, 22 );
		this.findToolStripMenuItem1.Text = StringTable.ResolveString( -1879172294 );
		this.findToolStripMenuItem1.Click += new EventHandler( this.findToolStripMenuItem_Click );
		// 
		// gotoToolStripMenuItem1
		// 
		this.gotoToolStripMenuItem1.Image = ImageResources.GetGoToLineDialogBitmap();
		this.gotoToolStripMenuItem1.Name = StringTable.ResolveString( -1879174386 );
		this.gotoToolStripMenuItem1.ShortcutKeys = Keys.G | Keys.Control;
		this.gotoToolStripMenuItem1.Size = new Size( 267, 22 );
		this.gotoToolStripMenuItem1.Text = StringTable.ResolveString( -1879173929 );
		this.gotoToolStripMenuItem1.Click += new EventHandler( this.gotoToolStripMenuItem_Click );
		// 
		// indentSelectedToolStripMenuItem1
		// 
		this.indentSelectedToolStripMenuItem1.Image = ImageResources.GetIndentBitmap();
		this.indentSelectedToolStripMenuItem1.Name = StringTable.ResolveString( -1879174381 );
		this.indentSelectedToolStripMenuItem1.ShortcutKeys = Keys.T | Keys.Control;
		this.indentSelectedToolStripMenuItem1.Size = new Size( 267, 22 );
		this.indentSelectedToolStripMenuItem1.Text = StringTable.ResolveString( -1879173677 );
		this.indentSelectedToolStripMenuItem1.Click += new EventHandler( this.indentSelectedToolStripMenuItem_Click );
		// 
		// unindentSelectedToolStripMenuItem1
		// 
		this.unindentSelectedToolStripMenuItem1.Image = ImageResources.GetUnindentBitmap();
		this.unindentSelectedToolStripMenuItem1.Name = StringTable.ResolveString( -1879174342 );
		this.unindentSelectedToolStripMenuItem1.ShortcutKeys = Keys.T | Keys.Shift | Keys.Control;
		this.unindentSelectedToolStripMenuItem1.Size = new Size( 267, 22 );
		this.unindentSelectedToolStripMenuItem1.Text = StringTable.ResolveString( -1879167805 );
		this.unindentSelectedToolStripMenuItem1.Click += new EventHandler( this.unindentSelectedToolStripMenuItem_Click );
		// 
		// commentToolStripMenuItem1
		// 
		this.commentToolStripMenuItem1.Image = ImageResources.GetCommentBitmap();
		this.commentToolStripMenuItem1.Name = StringTable.ResolveString( -1879167789 );
		this.commentToolStripMenuItem1.ShortcutKeys = Keys.Q | Keys.Control;
		this.commentToolStripMenuItem1.Size = new Size( 267, 22 );
		this.commentToolStripMenuItem1.Text = StringTable.ResolveString( -1879167749 );
		this.commentToolStripMenuItem1.Click += new EventHandler( this.commentToolStripMenuItem_Click );
		// 
		// uncommentToolStripMenuItem1
		// 
		this.uncommentToolStripMenuItem1.Image = ImageResources.GetUncommentBitmap();
		this.uncommentToolStripMenuItem1.Name = StringTable.ResolveString( -1879167862 );
		this.uncommentToolStripMenuItem1.ShortcutKeys = Keys.Q | Keys.Shift | Keys.Control;
		this.uncommentToolStripMenuItem1.Size = new Size( 267, 22 );
		this.uncommentToolStripMenuItem1.Text = StringTable.ResolveString( -1879167852 );
		this.uncommentToolStripMenuItem1.Click += new EventHandler( this.uncommentToolStripMenuItem_Click );
		// 
		// alignColumnsToolStripMenuItem1
		// 
		this.alignColumnsToolStripMenuItem1.Image = ImageResources.GetFormatColumnsBitmap();
		this.alignColumnsToolStripMenuItem1.Name = StringTable.ResolveString( -1879167835 );
		this.alignColumnsToolStripMenuItem1.ShortcutKeys = Keys.B | Keys.Control;
		this.alignColumnsToolStripMenuItem1.Size = new Size( 267, 22 );
		this.alignColumnsToolStripMenuItem1.Text = StringTable.ResolveString( -1879167911 );
		this.alignColumnsToolStripMenuItem1.Click += new EventHandler( this.alignColumnsToolStripMenuItem_Click );
		// 
		// fontSettingsToolStripMenuItem1
		// 
		this.fontSettingsToolStripMenuItem1.Image = ImageResources.GetZoomBitmap();
		this.fontSettingsToolStripMenuItem1.Name = StringTable.ResolveString( -1879167899 );
		this.fontSettingsToolStripMenuItem1.ShortcutKeys = Keys.F8;
		this.fontSettingsToolStripMenuItem1.Size = new Size( 267, 22 );
		this.fontSettingsToolStripMenuItem1.Text = StringTable.ResolveString( -1879167999 );
		this.fontSettingsToolStripMenuItem1.Click += new EventHandler( this.fontSettingsToolStripMenuItem_Click );
		// 
		// compileToolStripMenuItem1
		// 
		this.compileToolStripMenuItem1.Image = ImageResources.GetCompileBitmap();
		this.compileToolStripMenuItem1.Name = StringTable.ResolveString( -1879167959 );
		this.compileToolStripMenuItem1.ShortcutKeys = Keys.F9;
		this.compileToolStripMenuItem1.Size = new Size( 267, 22 );
		this.compileToolStripMenuItem1.Text = StringTable.ResolveString( -1879167951 );
		this.compileToolStripMenuItem1.Click += new EventHandler( this.compileToolStripMenuItem_Click );
		// 
		// contextMenuStrip
		// 
		this.contextMenuStrip.Items.AddRange( new ToolStripItem[] {
			this.saveToolStripMenuItem1,
			this.saveAllToolStripMenuItem1,
			toolStripSeparator24,
			this.undoToolStripMenuItem1,
			this.redoToolStripMenuItem1,
			toolStripSeparator25,
			this.cutToolStripMenuItem1,
			this.copyToolStripMenuItem1,
			this.pasteToolStripMenuItem1,
			toolStripSeparator26,
			this.findToolStripMenuItem1,
			this.gotoToolStripMenuItem1,
			toolStripSeparator27,
			this.gotoNextLabelToolStripMenuItem1,
			this.gotoPreviousLabelToolStripMenuItem1,
			toolStripSeparator28,
			this.indentSelectedToolStripMenuItem1,
			this.unindentSelectedToolStripMenuItem1,
			toolStripSeparator29,
			this.commentToolStripMenuItem1,
			this.uncommentToolStripMenuItem1,
			toolStripSeparator30,
			this.alignColumnsToolStripMenuItem1,
			toolStripSeparator31,
			this.fontSettingsToolStripMenuItem1,
			toolStripSeparator32,
			this.compileToolStripMenuItem1 } );
		this.contextMenuStrip.Name = StringTable.ResolveString( -1879167552 );
		this.contextMenuStrip.Size = new Size( 268, 454 );
		this.contextMenuStrip.Opening += new CancelEventHandler( this.contextMenuStrip_Opening );
		// 
		// gotoNextLabelToolStripMenuItem1
		// 
		this.gotoNextLabelToolStripMenuItem1.Image = ImageResources.GetNextLabelBitmap();
		this.gotoNextLabelToolStripMenuItem1.Name = StringTable.ResolveString( -1879167535 );
		this.gotoNextLabelToolStripMenuItem1.ShortcutKeyDisplayString = string.Empty;
		this.gotoNextLabelToolStripMenuItem1.ShortcutKeys = Keys.M | Keys.Control;
		this.gotoNextLabelToolStripMenuItem1.Size = new Size( 267, 22 );
		this.gotoNextLabelToolStripMenuItem1.Text = StringTable.ResolveString( -1879174061 );
		this.gotoNextLabelToolStripMenuItem1.Click += new EventHandler( this.gotoNextLabelToolStripMenuItem_Click );
		// 
		// gotoPreviousLabelToolStripMenuItem1
		// 
		this.gotoPreviousLabelToolStripMenuItem1.Image = ImageResources.GetPreviousLabelBitmap();
		this.gotoPreviousLabelToolStripMenuItem1.Name = StringTable.ResolveString( -1879167490 );
		this.gotoPreviousLabelToolStripMenuItem1.ShortcutKeys = Keys.M | Keys.Shift | Keys.Control;
		this.gotoPreviousLabelToolStripMenuItem1.Size = new Size( 267, 22 );
		this.gotoPreviousLabelToolStripMenuItem1.Text = StringTable.ResolveString( -1879167585 );
		this.gotoPreviousLabelToolStripMenuItem1.Click += new EventHandler( this.gotoPreviousLabelToolStripMenuItem_Click );
		// 
		// messageListBox
		// 
		this.messageListBox.Dock = DockStyle.Top;
		this.messageListBox.FormattingEnabled = true;
		this.messageListBox.HorizontalScrollbar = true;
		this.messageListBox.Location = new Point( 0, 0 );
		this.messageListBox.Name = StringTable.ResolveString( -1879167560 );
		this.messageListBox.Size = new Size( 792, 69 );
		this.messageListBox.TabIndex = 0;
		this.messageListBox.Click += new EventHandler( this.messageListBox_Click );
		// 
		// bottomPanel
		// 
		this.bottomPanel.Controls.Add( this.messageListBox );
		this.bottomPanel.Controls.Add( this.statusStrip );
		this.bottomPanel.Dock = DockStyle.Bottom;
		this.bottomPanel.Location = new Point( 0, 475 );
		this.bottomPanel.Name = StringTable.ResolveString( -1879167672 );
		this.bottomPanel.Size = new Size( 792, 91 );
		this.bottomPanel.TabIndex = 2;
		// 
		// UpdateStatusTimer
		// 
		this.UpdateStatusTimer.Enabled = true;
		this.UpdateStatusTimer.Interval = 1000;
		this.UpdateStatusTimer.Tick += new EventHandler( this.UpdateStatusTimer_Tick );
		// 
		// UpdateFoldingsTimer
		// 
		this.UpdateFoldingsTimer.Enabled = true;
		this.UpdateFoldingsTimer.Interval = 2000;
		this.UpdateFoldingsTimer.Tick += new EventHandler( this.UpdateFoldingsTimer_Tick );
		// 
		// MainForm
		// 
		this.AllowDrop = true;
		this.AutoScaleDimensions = new SizeF( 6F, 13F );
		this.AutoScaleMode = AutoScaleMode.Font;
		this.ClientSize = new Size( 792, 566 );
		this.ContextMenuStrip = this.contextMenuStrip;
		this.Controls.Add( this.toolStrip );
		this.Controls.Add( this.bottomPanel );
		this.Controls.Add( this.mainMenu );
		this.Icon = ( Icon )resources.GetObject( StringTable.ResolveString( -1879167656 ) );
		this.IsMdiContainer = true;
		this.KeyPreview = true;
		this.MainMenuStrip = this.mainMenu;
		this.Name = StringTable.ResolveString( -1879167639 );
		this.Text = StringTable.ResolveString( -1879167645 );
		this.WindowState = FormWindowState.Maximized;
		this.FormClosed += new FormClosedEventHandler( this.MainForm_FormClosed );
		this.MdiChildActivate += new EventHandler( this.MainForm_MdiChildActivate );
		this.Shown += new EventHandler( this.MainForm_Shown );
		this.DragDrop += new DragEventHandler( this.OnDragDropFiles );
		this.DragEnter += new DragEventHandler( this.OnDragEnterFile );
		this.mainMenu.ResumeLayout( false );
		this.mainMenu.PerformLayout();
		this.toolStrip.ResumeLayout( false );
		this.toolStrip.PerformLayout();
		this.statusStrip.ResumeLayout( false );
		this.statusStrip.PerformLayout();
		this.contextMenuStrip.ResumeLayout( false );
		this.bottomPanel.ResumeLayout( false );
		this.bottomPanel.PerformLayout();
		this.ResumeLayout( false );
		this.PerformLayout();
		}

	#endregion
	}
