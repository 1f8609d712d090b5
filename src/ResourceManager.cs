/*
 * Loads the application icon and bitmaps from resources embedded in the running assembly, building
 * each manifest resource name from a fixed prefix.
 */
using System.Reflection;    // Assembly
using System.Drawing;       // Icon
using System.IO;
using System.Windows.Forms; // Cursor, ContextMenu


namespace ModelEditor {
public class ResourceManager {

//--------------------
// Icon
//
public static Icon GetAppIcon()
  {
   Assembly A;
   string File;

   A = Assembly.GetExecutingAssembly();
   File = "Model_Editor." + "Model Editor" + ".ICO";
   return new Icon( A.GetManifestResourceStream( File ) );
  }

//--------------------
// Bitmap
//
public static Bitmap GetBitmap( string NameArg )
  {
   Assembly A;
   string File;

   A = Assembly.GetExecutingAssembly();
   // For NameArg "Cut" this looks up Model_Editor.BMP_Cut.BMP.
   File = "Model_Editor." + "BMP_" + NameArg + ".BMP" ;
   return new Bitmap( A.GetManifestResourceStream( File ) );
  }

}

}
