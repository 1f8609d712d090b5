using System.Windows.Forms;

namespace ModelEditor
{
/// <summary>
/// Splitter between the left panel and the editor; moving it sets the left panel's width.
/// </summary>
public class Window_Splitter : Splitter
  {
  public Window_Splitter(Form ParentArg)
    {
    Parent = ParentArg;
    Dock = DockStyle.Left;
    }
  }
}
