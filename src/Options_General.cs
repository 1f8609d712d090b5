/*
 * Options page with six checkboxes and a template-file path, each bound to a GeneralRegistry
 * setting; the controls start from the saved values and write back as soon as they change, and
 * Browse fills the path box, whose own change handler then saves it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ModelEditor {
/// <summary>
/// Options tab page for the GeneralRegistry settings; each one is saved as soon as it changes.
/// </summary>
public class Options_General : TabPage {

private CheckBox UseColor, SaveFiles, WaitForExit, UseTemplateFile, RestoreFileTree, InsertWideFormat;
private TextBox TemplateFile;

public Options_General() {
  Text = " General ";

  // Boxes sit 25 pixels apart, from 10 down to 135; the template row follows at 163.
  UseColor = MakeCheckBox(
     "Colour the tags of a document", 10, GeneralRegistry.GetUseColor() );
  SaveFiles = MakeCheckBox(
     "Save all open files before a run", 35, GeneralRegistry.GetSaveFiles() );
  WaitForExit = MakeCheckBox(
     "Wait for the solver to finish", 60, GeneralRegistry.GetWaitForExit() );
  RestoreFileTree = MakeCheckBox(
     "Open the file tree where it was left", 85, GeneralRegistry.GetRestoreFileTree() );
  InsertWideFormat = MakeCheckBox(
     "Insert templates in wide format", 110, GeneralRegistry.GetInsertWideFormat() );
  UseTemplateFile = MakeCheckBox(
     "Start new documents from the template file", 135, GeneralRegistry.GetUseTemplateFile() );

  // The note sits at 165 and the box at 163, so the note's text lines up with the text inside the
  // box.
  new Note( this, 20, 165, "Template File" );
  TemplateFile = new TextBox();
  TemplateFile.Parent = this;
  TemplateFile.Location = new Point( 100, 163 ); TemplateFile.Size = new Size( 320, 20 );
  TemplateFile.Text = GeneralRegistry.GetTemplateFile();
  // Saves on every change, so each keystroke writes the path to the registry, finished or not.
  TemplateFile.TextChanged += new EventHandler( OnTemplateFile );

  Button Browse = new Button();
  Browse.Parent = this; Browse.Location = new Point( 430, 163 ); Browse.Size = new Size( 60, 22 );
  Browse.Text = "Browse";
  Browse.Click += new EventHandler( OnBrowse );
} // constructor

CheckBox MakeCheckBox( string s, int Top, bool State ) {
  CheckBox Box = new CheckBox();
  Box.Parent = this; Box.Location = new Point( 20, Top ); Box.AutoSize = true;
  Box.Text = s; Box.Checked = State;
  // Hooked after Checked is set, so giving the box its saved value does not write that value
  // straight back.
  Box.CheckedChanged += new EventHandler( OnChecked );
  return Box;
}

/// <summary>
/// All six boxes share this handler; each writes only its own setting.
/// </summary>
void OnChecked( Object Obj, EventArgs EA ) {
  // Obj is the box that changed; comparing it by reference with each field picks the one setting
  // to write.
  if( Obj == UseColor ) GeneralRegistry.SetUseColor( UseColor.Checked );
  if( Obj == SaveFiles ) GeneralRegistry.SetSaveFiles( SaveFiles.Checked );
  if( Obj == WaitForExit ) GeneralRegistry.SetWaitForExit( WaitForExit.Checked );
  if( Obj == UseTemplateFile ) GeneralRegistry.SetUseTemplateFile( UseTemplateFile.Checked );
  if( Obj == RestoreFileTree ) GeneralRegistry.SetRestoreFileTree( RestoreFileTree.Checked );
  if( Obj == InsertWideFormat ) GeneralRegistry.SetInsertWideFormat( InsertWideFormat.Checked );
}

void OnTemplateFile( Object Obj, EventArgs EA ) {
  GeneralRegistry.SetTemplateFile( TemplateFile.Text );
}

/// <summary>
/// The chosen file goes into the text box, which saves it.
/// </summary>
void OnBrowse( Object Obj, EventArgs EA ) {
  OpenFileDialog Dlg = new OpenFileDialog();
  Dlg.Title = AppMain.AppName + " - Template File";
  Dlg.Filter = "DESolver Files (*.DES) |*.DES| All Files (*.*) |*.*";
  // On Cancel the text box, and so the saved path, is left unchanged.
  if( Dlg.ShowDialog() == DialogResult.OK )
     TemplateFile.Text = Dlg.FileName;
}

} //class

} //namespace
