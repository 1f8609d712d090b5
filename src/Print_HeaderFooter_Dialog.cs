using System;
using System.Drawing;
using System.Windows.Forms;

namespace ModelEditor {
/// <summary>
/// Edits the four header and footer slots. Each may hold free text or one of the keywords that
/// Print_HeaderFooter_Manager replaces; OK saves them all.
/// </summary>
public class Print_HeaderFooter_Dialog : Form {

private ComboBox TopLeft, TopRight, BottomLeft, BottomRight;

public Print_HeaderFooter_Dialog()
  {
   Text = AppMain.AppName + " - Header / Footer";
   StartPosition = FormStartPosition.CenterParent;
   FormBorderStyle = FormBorderStyle.FixedDialog;
   ClientSize = new Size( 330, 170 );
   MaximizeBox = false;
   MinimizeBox = false;
   ShowInTaskbar = false;

   TopLeft = MakeSlot( "Top Left", 10, Print_Registry.Get_TopLeft() );
   TopRight = MakeSlot( "Top Right", 40, Print_Registry.Get_TopRight() );
   BottomLeft = MakeSlot( "Bottom Left", 70, Print_Registry.Get_BottomLeft() );
   BottomRight = MakeSlot( "Bottom Right", 100, Print_Registry.Get_BottomRight() );

   new OKButton( this );
  }

ComboBox MakeSlot( string Name, int Top, string Value )
  {
   new Note( this, 10, Top + 3, Name );
   ComboBox Slot = new ComboBox();
   Slot.Parent = this;
   Slot.Location = new Point( 100, Top );
   Slot.Size = new Size( 220, 20 );
   Slot.Items.AddRange( new string[] { "", "Filename", "Date-Time", "Page Number" } );
   Slot.Text = Value;
   return Slot;
  }

/// <summary>
/// Closing any other way than OK keeps the saved slots.
/// </summary>
protected override void OnClosing( System.ComponentModel.CancelEventArgs CEA )
  {
   base.OnClosing( CEA );
   if( DialogResult != DialogResult.OK )
      return;
   Print_Registry.Set_TopLeft( TopLeft.Text );
   Print_Registry.Set_TopRight( TopRight.Text );
   Print_Registry.Set_BottomLeft( BottomLeft.Text );
   Print_Registry.Set_BottomRight( BottomRight.Text );
  }

}

}
