using System.Windows.Forms;

namespace ModelEditor
{
/// <summary>
/// The toolbar. Each button's bitmap goes into the image list at the index given to the button,
/// and a click calls the ToolBar_Delegate kept in the button's Tag.
/// </summary>
public class PanelTop : Panel
  {

  public PanelTop(Form ParentArg)
    {
    Parent = ParentArg;
    Dock = DockStyle.Top;

    ToolBar Bar = new ToolBar();
    Bar.ImageList = new ImageList();

    T_Open Open = new T_Open(0);
    Bar.ImageList.Images.Add(Open.GetBMP());
    T_Close Close = new T_Close(1);
    Bar.ImageList.Images.Add(Close.GetBMP());
    T_Print Print = new T_Print(2);
    Bar.ImageList.Images.Add(Print.GetBMP());
    T_Cut Cut = new T_Cut(3);
    Bar.ImageList.Images.Add(Cut.GetBMP());
    T_Paste Paste = new T_Paste(4);
    Bar.ImageList.Images.Add(Paste.GetBMP());
    T_Search Search = new T_Search(5);
    Bar.ImageList.Images.Add(Search.GetBMP());
    T_ColorHighlighter Color = new T_ColorHighlighter(6);
    Bar.ImageList.Images.Add(Color.GetBMP());

    Bar.Buttons.AddRange(new ToolBarButton[] {Open, Close, Print, Cut, Paste, Search, Color});
    Bar.ButtonClick += new ToolBarButtonClickEventHandler(OnButtonClick);
    Bar.Parent = this;
    Height = Bar.Height;
    }

  //------------------------------

  static void OnButtonClick(object Obj, ToolBarButtonClickEventArgs EA)
    {
    ToolBar_Delegate Clicked = (ToolBar_Delegate)EA.Button.Tag;
    Clicked();
    }
  }
}
