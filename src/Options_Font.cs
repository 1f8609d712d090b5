/*
 * Options page showing the editing and printing fonts as "name, size pt" labels; clicking a label
 * opens a font dialog seeded with the current font, and OK saves the choice in FontRegistry at
 * once and relabels it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ModelEditor {
/// <summary>
/// Options tab page for the editing and the printing font; each name opens a font dialog when
/// clicked, like the colours page.
/// </summary>
public class Options_Font : TabPage {

private Label EditingLabel, PrintingLabel;

public Options_Font() {
  Text = " Fonts ";

  new Note( this, 20, 10, "Editing" );
  EditingLabel = new Label();
  EditingLabel.Parent = this; EditingLabel.Location = new Point( 85, 10 ); EditingLabel.AutoSize = true;
  // FontManager falls back to the window's basic font, so the label shows a font even before one
  // is saved.
  ShowFont( EditingLabel, FontManager.GetEditing() );
  EditingLabel.Click += new EventHandler( OnEditing );

  new Note( this, 20, 25, "Printing" );
  PrintingLabel = new Label();
  PrintingLabel.Parent = this; PrintingLabel.Location = new Point( 85, 25 ); PrintingLabel.AutoSize = true;
  ShowFont( PrintingLabel, FontManager.GetPrinting() );
  PrintingLabel.Click += new EventHandler( OnPrinting );

  new Note( this, 20, 45, "Click on font to edit." );
} // constructor

void ShowFont( Label L, Font F ) {
  // SizeInPoints gives the size whatever unit the font was made in; a 10-point Arial reads "Arial,
  // 10 pt".
  L.Text = F.Name + ", " + F.SizeInPoints + " pt";
}

void OnEditing( Object Obj, EventArgs EA ) {
     FontDialog fd = new FontDialog();
     fd.Font = FontManager.GetEditing();
     // Cancel leaves both the saved font and the label as they were.
     if (fd.ShowDialog() == DialogResult.OK) {
          FontRegistry.SetEditing( fd.Font );
          ShowFont( EditingLabel, fd.Font );
     }
}

void OnPrinting( Object Obj, EventArgs EA ) {
     FontDialog fd = new FontDialog();
     fd.Font = FontManager.GetPrinting();
     if (fd.ShowDialog() == DialogResult.OK) {
          FontRegistry.SetPrinting( fd.Font );
          ShowFont( PrintingLabel, fd.Font );
     }
}

} //class

} //namespace
