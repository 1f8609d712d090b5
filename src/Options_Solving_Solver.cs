/*
 * Builds an options page that shows, edits and stores one executable path through the Get, Set and
 * GetDefault delegates it is given. The public constructor wires these to the solver settings in
 * RunRegistry. The top label shows the saved path and the text box holds the path being edited.
 * Apply, Browse and Reset each call Set and then update the label; Browse and Reset also rewrite
 * the text box. A second label shows the default path once, at construction.
 */
namespace ModelEditor
{
using System;
using System.Drawing;
using System.Windows.Forms;

public class Options_Solving_Solver : Panel
    {
    private Label ModuleName;
    private TextBox Edit;
    private string Kind, Title;
    private Func<string> Get, GetDefault;
    private Action<string> Set;

    public Options_Solving_Solver()
		: this("Solver", "Model Controller", RunRegistry.GetSolver, RunRegistry.SetSolver, RunRegistry.GetDefaultSolver)
		{
		}

    /// <summary>
    /// The same page for another path of a run, named Kind and kept through Get and Set.
    /// </summary>
    protected Options_Solving_Solver(string KindArg, string TitleArg, Func<string> GetArg, Action<string> SetArg, Func<string> GetDefaultArg)
		{
		// All five fields must be set before RefreshLabel and Get run below. A null Get would
		// throw during construction.
		Kind = KindArg; Title = TitleArg; Get = GetArg; Set = SetArg; GetDefault = GetDefaultArg;

		ModuleName                   = new Label();
		ModuleName.Parent            = this;
		ModuleName.Location          = new Point(10,10);
		ModuleName.AutoSize          = true;

		// Shows the saved name when the page opens; RefreshLabel keeps it matched to whatever
		// gets saved.
		RefreshLabel( Get() );

		new Note(this,10,35,"Edit");
		Edit                         = new TextBox();
		Edit.Parent                  = this;
		Edit.Location                = new Point(40,33);
		Edit.Size                    = new Size(240,20);
		Edit.Text                    = Get();

		Button Apply           = new Button();
		Apply.Parent           = this;
		Apply.Location         = new Point(290,33);
		Apply.Size             = new Size(60,22);
		Apply.Text             = "Apply";
		Apply.Click           += new EventHandler(OnApply);

		Button Browse          = new Button();
		Browse.Parent          = this;
		Browse.Location        = new Point(360,33);
		Browse.Size            = new Size(60,22);
		Browse.Text            = "Browse";
		Browse.Click          += new EventHandler(OnBrowse);
		
		Button Reset           = new Button();
		Reset.Parent           = this;
		Reset.Location         = new Point(430,33);
		Reset.Size             = new Size(60,22);
		Reset.Text             = "Reset";
		Reset.Click           += new EventHandler(OnReset);

		Label DefaultName            = new Label();
		DefaultName.Parent           = this;
		DefaultName.Location         = new Point(10,60);
		DefaultName.AutoSize         = true;
		DefaultName.Text             = "Default Name : "+GetDefault();
		}

    void OnApply(Object Obj, EventArgs EA)
		{
		// The text is saved exactly as typed, including empty text; nothing checks that the file
		// exists.
		Set(Edit.Text);
		RefreshLabel(Edit.Text);
		}

    void OnBrowse(Object Obj, EventArgs EA)
		{
		OpenFileDialog BrowseBox = new OpenFileDialog();
		BrowseBox.Title = AppMain.AppName+" - "+Title;
		// The filter lists .EXE files first, with all files as the second choice.
		BrowseBox.Filter = "Executable Files (*.EXE) |*.EXE| All Files (*.*) |*.*";

		DialogResult Answer = BrowseBox.ShowDialog();

		if(Answer == DialogResult.OK)
			{
			Set(BrowseBox.FileName);
			RefreshLabel(BrowseBox.FileName);
			Edit.Text = BrowseBox.FileName;
			}
		}

    void OnReset(Object Obj, EventArgs EA)
		{
		// The default is read once, so Set, the label and the text box all get the same value.
		string Name = GetDefault();

		Set(Name);
		RefreshLabel(Name);
		Edit.Text = Name;
		}

    void RefreshLabel(string Name)
		{
		// With the public constructor this reads "Solver Name : " followed by the path.
		ModuleName.Text = Kind+" Name : "+Name;
		}
    }
}
