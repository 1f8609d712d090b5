/*
 * A fixed-size options form, centered on its parent, with no minimize, maximize or control box and
 * no taskbar entry. It holds a tab control with six option pages added in this order: general,
 * font, colors, model solving, executables and registry. An OK button is built with the form
 * passed to it.
 */
using System.Windows.Forms;
using System.Drawing;

namespace ModelEditor
{
public class Options_Dialog : Form
  {
  public Options_Dialog()
    {

    Text = AppMain.AppName + " - Options";
    this.StartPosition = FormStartPosition.CenterParent;
    FormBorderStyle = FormBorderStyle.FixedDialog;
    ClientSize = new Size(610, 420);
    MaximizeBox = false;
    MinimizeBox = false;
    ControlBox = false;
    ShowInTaskbar = false;

    // The tab control fills the client area, and Multiline lets the six tab headers wrap onto more
    // rows instead of scrolling.
    TabControl Tabs = new TabControl();
    Tabs.Parent = this;
    Tabs.Dock = DockStyle.Fill;
    Tabs.Multiline = true;

    Options_General General = new Options_General();
    Tabs.Controls.Add(General);

    Options_Font Font = new Options_Font();
    Tabs.Controls.Add(Font);

    Options_Colors Colors = new Options_Colors();
    Tabs.Controls.Add(Colors);

    Options_Solving_Model Model = new Options_Solving_Model();
    Tabs.Controls.Add(Model);

    Options_Solving_Executables Execs = new Options_Solving_Executables();
    Tabs.Controls.Add(Execs);

    Options_Registry Registry = new Options_Registry();
    Tabs.Controls.Add(Registry);

    OKButton Ok = new OKButton(this);

    }
  } // End of Class
} // End of Namespace
