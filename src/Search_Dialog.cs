/*
 * A modeless find-and-replace window owned by the main window. Find First searches from the start
 * of the document through EditManager, Find Next carries on past the last match, and Replace
 * inserts the replacement text through EditManager. The Index field carries the last match
 * position between clicks, and Find Next and Replace are enabled after a match and disabled when a
 * search fails. The whole-word and match-case choices and the window position persist through
 * Search_Registry.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using System.Drawing;

namespace ModelEditor
{
public class Search_Dialog : Form
  {

  private TextBox Find;
  private TextBox ReplaceWith;
  private CheckBox WholeWord;
  private CheckBox MatchCase;

  private Button FindNext;
  private Button Replace;

  /// <summary>
  /// Holds the position of the last match, or -1 after a failed search; Find Next starts from it.
  /// </summary>
  private int Index;

  //------------------------------

  public static void Make()
  {
  Search_Dialog Dlg = new Search_Dialog();
  // Show is used rather than ShowDialog, so the editor stays usable while the dialog is open.
  Dlg.Show();
  }

  public Search_Dialog()
    {
    Text = AppMain.AppName + " - Search";

    FormBorderStyle = FormBorderStyle.FixedDialog;
    ClientSize = new Size(300, 150);
    MaximizeBox = false;
    MinimizeBox = false;
    ControlBox = true;
    ShowInTaskbar = false;
    Owner = MainWindow.This;


    StartPosition = FormStartPosition.Manual;
    // The window opens at the position that OnClosing saved in Search_Registry.
    Location = Search_Registry.GetLocation();

    Note FindLabel = new Note(this, 10, 10, "Find");
    Find = new TextBox();
    Find.Parent = this;
    Find.Location = new Point(40, 8);
    Find.Size = new Size(250, 20);

    Note ReplaceWithLabel = new Note(this, 10, 40, "Replace With");
    ReplaceWith = new TextBox();
    ReplaceWith.Parent = this;
    ReplaceWith.Location = new Point(90, 38);
    ReplaceWith.Size = new Size(200, 20);

    WholeWord = new CheckBox();
    WholeWord.Parent = this;
    WholeWord.Text = "Whole Word";
    WholeWord.AutoSize = true;
    WholeWord.Location = new Point(10, 70);
    WholeWord.Checked = Search_Registry.GetWholeWord();
    WholeWord.CheckedChanged += new EventHandler(OnWholeWord);

    MatchCase = new CheckBox();
    MatchCase.Parent = this;
    MatchCase.Text = "Match Case";
    MatchCase.AutoSize = true;
    MatchCase.Location = new Point(10, 90);
    MatchCase.Checked = Search_Registry.GetMatchCase();
    MatchCase.CheckedChanged += new EventHandler(OnMatchCase);

    Button FindFirst = new Button();
    FindFirst.Parent = this;
    FindFirst.Location = new Point(30, 120);
    FindFirst.Size = new Size(80, 22);
    FindFirst.Text = "Find First";
    FindFirst.Click += new EventHandler(OnFindFirst);

    FindNext = new Button();
    FindNext.Parent = this;
    FindNext.Location = new Point(120, 120);
    FindNext.Size = new Size(80, 22);
    FindNext.Text = "Find Next";
    // Find Next stays disabled until Find First finds a match, since until then there is no
    // position to continue from.
    FindNext.Enabled = false;
    FindNext.Click += new EventHandler(OnFindNext);

    Replace = new Button();
    Replace.Parent = this;
    Replace.Location = new Point(210, 120);
    Replace.Size = new Size(80, 22);
    Replace.Text = "Replace";
    Replace.Enabled = false;
    Replace.Click += new EventHandler(OnReplace);

    }

  //------------------------------

  public void OnWholeWord(Object Obj, EventArgs EA)
    {
    Search_Registry.SetWholeWord(WholeWord.Checked);
    }

  //------------------------------

  public void OnMatchCase(Object Obj, EventArgs EA)
    {
    Search_Registry.SetMatchCase(MatchCase.Checked);
    }

  //------------------------------

  void OnFindFirst(Object Obj, EventArgs EA)
    {

    // Every Find First starts again at character 0.
    Index = 0;
    Index = EditManager.Find(Find.Text, Index, GetFlags());

    if(Index != -1)
      {
      FindNext.Enabled = true;
      Replace.Enabled = true;
      }
    else
      {
      FindNext.Enabled = false;
      Replace.Enabled = false;
      }

    }

  //------------------------------------

  void OnFindNext(Object Obj, EventArgs EA)
    {
    // The search steps past the current match so the same text is not found again; for example, a
    // match for "abc" at 10 makes the next search start at 13.
    Index = Index + Find.Text.Length;
    Index = EditManager.Find(Find.Text, Index, GetFlags());

    if(Index != -1)
      {
      Replace.Enabled = true;
      }
    else
      {
      FindNext.Enabled = false;
      Replace.Enabled = false;
      }

    }

  //------------------------------------

  void OnReplace(Object Obj, EventArgs EA)
    {

    // Replace is disabled after one use, and a further successful Find Next enables it again.
    EditManager.Insert(ReplaceWith.Text);
    Replace.Enabled = false;

    }

  //------------------------------------

  RichTextBoxFinds GetFlags()
    {
    // Builds the find flags from the two check boxes; with neither checked, the search ignores
    // case and also matches inside words.
    RichTextBoxFinds flags = 0;
    if(WholeWord.Checked)
      {
      flags = flags | RichTextBoxFinds.WholeWord;
      }
    if(MatchCase.Checked)
      {
      flags = flags | RichTextBoxFinds.MatchCase;
      }

    return flags;
    }

  //------------------------------------

  protected override void OnClosing(System.ComponentModel.CancelEventArgs CEA)
    {
    base.OnClosing(CEA);
    // Saved so the next dialog opens where this one closed, unless the settings are deleted on exit.
    if(!Options_Registry.IsChecked){Search_Registry.SetLocation(Location);}
    }

  } // End of Class
} // End of Namespace
