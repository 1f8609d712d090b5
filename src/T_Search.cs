namespace ModelEditor
{
using System;
using System.Windows.Forms;
using System.Drawing;

/// <summary>
/// The image index refers to the toolbar's image list; Tag holds the delegate the toolbar calls on
/// click.
/// </summary>
public class T_Search : ToolBarButton
{
static T_Search This;
public T_Search(int Index) //constructor
{
This=this; //singleton
ImageIndex=Index;
ToolTipText="Search";
Tag=new ToolBar_Delegate(Clicked);
Enabled=true;
}//End of constructor
/**********************************************************************/
public Bitmap GetBMP()
{
Bitmap B=ResourceManager.GetBitmap("Search");
// The top-left pixel sets the transparent colour, so the bitmap's background must match that
// corner.
Color C=B.GetPixel(0,0);
B.MakeTransparent(C);
return B;
}//End of function
/**********************************************************************/
public void Clicked()
{
Search_Dialog.Make();
}//End of function
/*****************************************
  **                                     **
  *------------ Static Routines -----------*
  **                                     **
 *****************************************/
public static void TurnOn()
{This.Enabled=true;}//End of function
/**********************************************************************/
public static void TurnOff()
{This.Enabled=false;}//End of function
/**********************************************************************/
}//End of class
}//End of namespace
