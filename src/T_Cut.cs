/*
 * A toolbar button for Cut. Its Tag holds a ToolBar_Delegate bound to Clicked, which calls
 * EditManager.Cut, and GetBMP returns its image with the top-left pixel's colour made transparent.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ModelEditor {

public class T_Cut : ToolBarButton {

private static T_Cut This;

public T_Cut( int Index )
  {
   This = this;
   ImageIndex = Index;
   ToolTipText = "Cut";
   Tag = new ToolBar_Delegate( Clicked );
   Enabled = true;
  }

public Bitmap GetBMP()
  {
   Bitmap Map;
   Color Transparent;

   Map = ResourceManager.GetBitmap( "Cut" );
   Transparent = Map.GetPixel( 0, 0 );
   Map.MakeTransparent( Transparent );
   return Map;
  }

public void Clicked()
  {
   EditManager.Cut();
  }


public static void TurnOn()
  {
   This.Enabled = true;
  }

public static void TurnOff()
  {
   This.Enabled = false;
  }

}

}
