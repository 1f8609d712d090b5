namespace ModelEditor
{
using System.Windows.Forms;

/// <summary>
/// The status bar: a text panel for messages and two small panels for the caret's offset and line.
/// </summary>
public class StatusBarManager
    {
    static StatusBarPanel Text;
    static StatusBarPanel Rect1;
    static StatusBarPanel Rect2;

    public static void Create(Form ParentArg)
		{
		StatusBar Bar = new StatusBar();
		Bar.Parent = ParentArg;
		Bar.ShowPanels = true;

		Text = new StatusBarPanel();
		Text.AutoSize = StatusBarPanelAutoSize.Spring;
		Rect1 = new StatusBarPanel();
		Rect2 = new StatusBarPanel();
		Bar.Panels.Add(Text);
		Bar.Panels.Add(Rect1);
		Bar.Panels.Add(Rect2);
		}

    public static void ShowText(string TextArg)
		{
		Text.Text = TextArg;
		}

    public static void AddText(string TextArg)
		{
		Text.Text += TextArg;
		}

    public static void UpdateRect1(string TextArg)
		{
		Rect1.Text = TextArg;
		}

    public static void UpdateRect2(string TextArg)
		{
		Rect2.Text = TextArg;
		}
    }
}
