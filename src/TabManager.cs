/*
 * Keeps the tab control that holds one tab page per open document and answers questions about the
 * current one. Each page carries a TabData in its Tag that holds the filename and the RichTextBox
 * editor, so lookups go from page to Tag to Box. Attach must run before any other method, because
 * every method uses the static Tabs. Text and selection changes refresh the status bar and the
 * menu state through State, except while ColorHighlighter.Active is set.
 */
using System;
using System.IO;
using System.Drawing;
using System.Collections;
using System.Windows;
using System.Windows.Forms;

namespace ModelEditor
{
public class TabManager
  {
  // Shared Values

  static TabControl Tabs;

  //============================================================
  // Setup

  public static void Attach(Panel ParentArg)
    {
    Tabs = new TabControl();
    Tabs.Parent = ParentArg;
    Tabs.Dock = DockStyle.Fill;
    Tabs.Multiline = true;
    }

  //============================================================
  // Data

  public static void Add(string FilenameArg, string ContentArg)
    {
    // Data

    TabData Data = new TabData();
    Data.Filename = FilenameArg;

    // Page

    TabPage Page = new TabPage();
    Page.AutoScroll = true;
    Page.ContextMenu = new TabContextMenu(FilenameArg);
    Page.Text = Path.GetFileNameWithoutExtension(FilenameArg);
    // The Tag links the page to its TabData, and every lookup below casts it back.
    Page.Tag = Data;
    Page.VisibleChanged += new EventHandler(OnVisibleChanged);

    Tabs.Controls.Add(Page);
    // Selecting the new page makes it the target of GetFilename, GetSelectedTabData and the other
    // selected-tab lookups.
    Tabs.SelectTab(Page);

    // Box

    RichTextBox Box = new RichTextBox();
    Box.Parent = Page;
    Box.Dock = DockStyle.Fill;
    Box.Multiline = true;
    Box.WordWrap = false;
    Box.ReadOnly = false;
    Box.Font = FontManager.GetEditing();
    // The text is set before TextChanged is hooked, so loading the content does not trigger a
    // status refresh.
    Box.Text = ContentArg;
    Box.ContextMenu = new TabContextMenu(FilenameArg);
    Box.TextChanged += new EventHandler(OnTextChange);
    Box.SelectionChanged += new EventHandler(OnSelectionChange);
    Box.AcceptsTab = true;

    Data.Box = Box;

    // Highlighting runs only when colour is enabled in the general settings, and the text handlers
    // return early while ColorHighlighter.Active is set.
    if(GeneralRegistry.GetUseColor())
      ColorHighlighter.Parse(Box);

    }

  //============================================================
  // Events

  static void OnVisibleChanged(object Obj, EventArgs EA)
    {
    TabPage Page = (TabPage) Obj;
    // VisibleChanged fires both when a page hides and when it shows; only the page that becomes
    // visible updates the status bar.
    if(Page.Visible)
      {
      TabData Data = (TabData) Page.Tag;
      StatusBarManager.ShowText("File : " + Data.Filename);
      }
    }

  //============================================================

  static void OnTextChange(object Obj, EventArgs EA)
    {

    // Changes made while the highlighter is active are skipped, so recolouring does not refresh
    // the status or the state.
    if(ColorHighlighter.Active) return;

    RefreshStatus();
    RefreshState();
    }

  //============================================================

  static void OnSelectionChange(object Obj, EventArgs EA)
    {

    if(ColorHighlighter.Active) return;

    RefreshStatus();
    RefreshState();
    }

  //============================================================

  static void RefreshStatus()
    {

    // Tab

    TabPage Page;
    // A lone page is taken straight from Controls instead of through SelectedTab, and the methods
    // below repeat this pattern.
    if(Tabs.Controls.Count == 1)
      Page = (TabPage)Tabs.Controls[0];
    else
      Page = Tabs.SelectedTab;

    TabData   Data = (TabData) Page.Tag;
    RichTextBox Box   = Data.Box;

    // Rect 1

    string Line1 = "";
    // The first status field shows the caret position over the total length, for example "12 /
    // 340".
    Line1 += Box.SelectionStart;
    Line1 += " / ";
    Line1 += Box.TextLength;
    StatusBarManager.UpdateRect1(Line1);

    // Rect 2

    int Line = Box.GetLineFromCharIndex(Box.SelectionStart) + 1;
    // Line is GetLineFromCharIndex plus one, so a caret on the first line shows "Line : 1".
    Line1 = "";
    Line1 += "Line : " + Line;
    StatusBarManager.UpdateRect2(Line1);

    }

  //============================================================

  static void RefreshState()
    {

    TabPage Page;
    if(Tabs.Controls.Count == 1)
      Page = (TabPage)Tabs.Controls[0];
    else
      Page = Tabs.SelectedTab;

    TabData   Data = (TabData) Page.Tag;
    RichTextBox Box   = Data.Box;

    // Only a modified box makes a call here; an unmodified box leaves State as it is.
    if(Box.Modified)
      State.SelectedDocHasChanges();

    // A SelectionLength of 0 means a bare caret, which is reported as no selection.
    if(Box.SelectionLength == 0)
      State.DocHasNoSelection();
    else
      State.DocHasSelection();

    }

  //============================================================
  // Remove

  public static void Remove()
    {
    TabPage Page;
    if(Tabs.Controls.Count == 1)
      Page = (TabPage)Tabs.Controls[0];
    else
      Page = Tabs.SelectedTab;

    // Page is null when no tabs remain, and Remove then does nothing.
    if(Page != null)
      {
      // Mono moves the focus out of a removed page before it updates the selected index, and
      // throws when the focus is in it; the focus leaves the page first.
      Tabs.Focus();
      Tabs.Controls.Remove(Page);
      Page.Dispose();
      }

    }

  //============================================================
  // Remove All Tabs

  public static void RemoveAll()
    {
    // As in Remove, the focus leaves the pages before they go.
    Tabs.Focus();
    // The pages are copied before Clear so that each one can still be disposed after it leaves the
    // control.
    ArrayList Pages = new ArrayList(Tabs.Controls);
    Tabs.Controls.Clear();
    foreach(Control Page in Pages)
      Page.Dispose();
    }

  //============================================================
  // Refresh Color

  public static void RefreshColor()
    {

    TabPage Page;
    if(Tabs.Controls.Count == 1)
      Page = (TabPage)Tabs.Controls[0];
    else
      Page = Tabs.SelectedTab;

    TabData   Data = (TabData) Page.Tag;

    // Only the current document is recoloured.
    ColorHighlighter.Parse(Data.Box);
    
    }

  //============================================================
  // Fetch a Box

  public static RichTextBox GetBox()
    {
    // Returns null when no tabs are open, as GetFilename, GetText, GetSelectedTabData and
    // GetAllTabData also do.
    if(HasTabs())
      {

      TabPage Page;
      if(Tabs.Controls.Count == 1)
        Page = (TabPage)Tabs.Controls[0];
      else
        Page = Tabs.SelectedTab;

      TabData Data = (TabData) Page.Tag;
      return Data.Box;

      }
    return null;
    }

  //============================================================
  // Check for Active Tabs

  public static bool HasTabs()
    {
    if(Tabs.Controls.Count == 0)
      return false;
    else
      return true;
    }

  //============================================================
  // Fetch Filename

  public static string GetFilename()
    {
    if(HasTabs())
      {
      // Unlike GetBox, this reads SelectedTab directly, with no special case for a single page.
      TabPage Page = Tabs.SelectedTab;
      TabData Data = (TabData) Page.Tag;
      return Data.Filename;
      }
    return null;
    }

  //============================================================
  // Fetch Text

  public static string GetText()
    {
    if(HasTabs())
      {
      RichTextBox Box = GetBox();
      return Box.Text;
      }
    return null;
    }

  //============================================================
  // Fetch TabData

  public static TabData GetSelectedTabData()
    {

    if(HasTabs())
      {
      TabPage Page = Tabs.SelectedTab;
      return (TabData) Page.Tag;
      }
    return null;

    }

  //============================================================
  // Fetch an ArrayList of all TabData

  public static ArrayList GetAllTabData()
    {
    // Returns null, not an empty list, when there are no tabs.
    if(HasTabs())
      {
      ArrayList Data = new ArrayList();

      foreach(TabPage Page in Tabs.Controls)
        {
        TabData D = (TabData) Page.Tag;
        Data.Add(D);
        }

      return Data;
      }
    return null;
    }

  //============================================================
  // Rename a Tab

  public static void NewFilename(string Current, string New)
    {
    foreach(TabPage Page in Tabs.Controls)
      {
      TabData Data = (TabData) Page.Tag;
      // Every page whose filename matches is renamed, so duplicate open copies of one file all
      // follow a Save As. The caption drops the folder and the extension, so "models\pump.DES"
      // shows as "pump".
      if(Data.Filename == Current)
        {
        Data.Filename = New;
        Page.Text = Path.GetFileNameWithoutExtension(New);
        }
      }
    }

  //============================================================
  // Check for Changes in Any Doc

  public static bool SomeDocHasChanges()
    {
    // Stops at the first modified box; with no tabs the loop does not run and the result is false.
    foreach(TabPage Page in Tabs.Controls)
      {
      TabData Data = (TabData) Page.Tag;
      if(Data.Box.Modified)
        return true;
      }
    return false;
    }

  //============================================================
  // Check for Changes in the Selected Doc

  public static bool SelectedDocHasChanges()
    {

    if(HasTabs())
      {
      TabPage Page = Tabs.SelectedTab;
      TabData Data = (TabData) Page.Tag;

      if(Data.Box.Modified)
        return true;
      }

    return false;

    }

  } // End of Class
} // End of Namespace
