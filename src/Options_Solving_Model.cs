/*
 * An options page for the model root file that RunRegistry supplies to runs. A label shows the
 * stored name, and a text box edits it. The Apply, Browse and Reset buttons each write a new value
 * through RunRegistry.SetModel. Every path that sets the model also refreshes the label, and
 * Browse and Reset also copy the value into the text box, so the label, the box and the stored
 * name stay in step. The default name is read once, when the page is built.
 */
using System;
using System.Drawing;    // Size
using System.Windows.Forms;


namespace ModelEditor {
public class Options_Solving_Model : TabPage {

private Label ModelName;
private TextBox Edit;

//----------------------
public Options_Solving_Model()
  {
   Button T;
   Label L;

   Text = " Model Root File ";

   ModelName = new Label();
   ModelName.Parent = this;
   ModelName.Location = new Point( 20, 10 );
   ModelName.AutoSize = true;
   RefreshLabel( RunRegistry.GetModel() );

   Note N;

   N = new Note( this, 20, 35, "Edit" );

   Edit = new TextBox();
   Edit.Parent = this;
   Edit.Location = new Point( 50, 33 );
   Edit.Size = new Size( 240, 20 );
   Edit.Text = RunRegistry.GetModel();
   

   T = new Button();
   T.Parent = this; 
   T.Location = new Point( 300, 33 );
   T.Size = new Size( 60, 22 );
   T.Text = "Apply";
   T.Click += new EventHandler( OnApply );

   T = new Button();
   T.Parent = this; 
   T.Location = new Point( 370, 33 );
   T.Size = new Size( 60, 22 );
   T.Text = "Browse";
   T.Click += new EventHandler( OnBrowse );

   T = new Button();
   T.Parent = this;
   T.Location = new Point( 440, 33 );
   T.Size = new Size( 60, 22 );
   T.Text = "Reset";
   T.Click += new EventHandler( OnReset );

   L = new Label();
   L.Parent = this; 
   L.Location = new Point( 20, 60 );
   L.AutoSize = true;
   L.Text = "Default Name : " + RunRegistry.GetDefaultModel();
  }

void OnApply( Object Obj, EventArgs EA )
  {
   // Apply stores the text exactly as typed and does not check that the file exists.
   RunRegistry.SetModel( Edit.Text );
   RefreshLabel( Edit.Text );
  }

void OnBrowse( Object Obj, EventArgs EA )
  {
   DialogResult DR;
   OpenFileDialog BrowseObject = new OpenFileDialog();

   BrowseObject.Title = AppMain.AppName + " - Model Root File";
   BrowseObject.Filter = "DESolver Files (*.DES) |*.DES| All Files (*.*) |*.*";
   DR = BrowseObject.ShowDialog();

   // Cancelling the dialog leaves the stored model, the label and the text box unchanged.
   if( DR != DialogResult.OK )
      return;

   RunRegistry.SetModel( BrowseObject.FileName );
   RefreshLabel( BrowseObject.FileName );
   Edit.Text = BrowseObject.FileName;
  }

void OnReset( Object Obj, EventArgs EA )
  {
   string Name = RunRegistry.GetDefaultModel();
   RunRegistry.SetModel( Name );
   RefreshLabel( Name );
   Edit.Text = Name;
  }

void RefreshLabel( string Name )
  {
   ModelName.Text = "Model Name : " + Name;
  }

}

}
