/*
 * A fill-docked panel that stores itself in This and hands itself to TabManager, which builds the
 * document tab control inside it.
 */
using System.Windows.Forms;

namespace ModelEditor
{
public class PanelRight : Panel
  {

  public static PanelRight This;

  public PanelRight(Form ParentArg)
    {
    Parent = ParentArg;
    This = this;

    this.Dock = DockStyle.Fill;

    TabManager.Attach(this);

    }
  }
}
