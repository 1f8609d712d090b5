using System;
using System.Drawing;
using System.Windows.Forms;

namespace ModelEditor {
/// <summary>
/// Options tab page listing the settings kept in the registry, with a choice to delete them all
/// when the program closes.
/// </summary>
public class Options_Registry : TabPage {

/// <summary>
/// Read by MainWindow.OnClosing and Search_Dialog.OnClosing.
/// </summary>
public static bool IsChecked = false;

private CheckBox Delete;

public Options_Registry() {
  Text = " Registry ";

  ListBox Entries = new ListBox();
  Entries.Parent = this; Entries.Location = new Point( 20, 10 ); Entries.Size = new Size( 560, 300 );
  foreach( string Entry in RegistryManager.GetEntries() )
     Entries.Items.Add( Entry );

  Delete = new CheckBox();
  Delete.Parent = this; Delete.Location = new Point( 20, 320 ); Delete.AutoSize = true;
  Delete.Text = "Delete all settings on exit";
  Delete.Checked = IsChecked;
  Delete.CheckedChanged += new EventHandler( OnDelete );
} // constructor

void OnDelete( Object Obj, EventArgs EA ) {
  IsChecked = Delete.Checked;
}

} //class

} //namespace
