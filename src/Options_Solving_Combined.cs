namespace ModelEditor
{
using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Options panel for the combined controller and solver path: edit it and apply, browse for it,
/// or reset it to the default.
/// </summary>
public class Options_Solving_Combined : Panel
    {
    private Label ModuleName;
    private TextBox Edit;

    public Options_Solving_Combined()
		{
		ModuleName                   = new Label();
		ModuleName.Parent            = this;
		ModuleName.Location          = new Point(10,10);
		ModuleName.AutoSize          = true;

		// Shows the saved combined executable name when the page opens; RefreshLabel keeps it
		// matched to whatever gets saved.
		RefreshLabel( RunRegistry.GetCombined() );

		new Note(this,10,35,"Edit");
		Edit                         = new TextBox();
		Edit.Parent                  = this;
		Edit.Location                = new Point(40,33);
		Edit.Size                    = new Size(240,20);
		Edit.Text                    = RunRegistry.GetCombined();

		Button Apply           = new Button();
		Apply.Parent           = this;
		Apply.Location         = new Point(290,33);
		Apply.Size             = new Size(60,20);
		Apply.Text             = "Apply";
		Apply.Click           += new EventHandler(OnApply);

		Button Browse          = new Button();
		Browse.Parent          = this;
		Browse.Location        = new Point(360,33);
		Browse.Size            = new Size(60,20);
		Browse.Text            = "Browse";
		Browse.Click          += new EventHandler(OnBrowse);
		
		Button Reset           = new Button();
		Reset.Parent           = this;
		Reset.Location         = new Point(430,33);
		Reset.Size             = new Size(60,20);
		Reset.Text             = "Reset";
		Reset.Click           += new EventHandler(OnReset);

		Label DefaultName            = new Label();
		DefaultName.Parent           = this;
		DefaultName.Location         = new Point(10,60);
		DefaultName.AutoSize         = true;
		DefaultName.Text             = "Default Name : "+RunRegistry.GetDefaultCombined();
		}

    void OnApply(Object Obj, EventArgs EA)
		{
		// The text is saved as typed, with no check that the file exists.
		RunRegistry.SetCombined(Edit.Text);
		RefreshLabel(Edit.Text);
		}

    void OnBrowse(Object Obj, EventArgs EA)
		{
		OpenFileDialog BrowseBox = new OpenFileDialog();
		BrowseBox.Title = AppMain.AppName+" - Combined Controller And Solver";
		// The filter string alternates a label with a pattern, giving two choices.
		BrowseBox.Filter = "Executable Files (*.EXE) |*.EXE| All Files (*.*) |*.*";

		DialogResult Answer = BrowseBox.ShowDialog();

		if(Answer == DialogResult.OK)
			{
			// Browsing saves the choice right away, with no Apply needed.
			RunRegistry.SetCombined(BrowseBox.FileName);
			RefreshLabel(BrowseBox.FileName);
			Edit.Text = BrowseBox.FileName;
			}
		}

    void OnReset(Object Obj, EventArgs EA)
		{
		// Reset saves the default at once and updates both the label and the edit box.
		string Name = RunRegistry.GetDefaultCombined();

		RunRegistry.SetCombined(Name);
		RefreshLabel(Name);
		Edit.Text = Name;
		}

    void RefreshLabel(string Name)
		{
		ModuleName.Text = "Combined Name : "+Name;
		}
    }
}
