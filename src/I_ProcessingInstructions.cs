/*
 * Adds three root-level snippets through AddToRoot: include and path processing instructions and
 * an XML comment.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace ModelEditor {
public class I_ProcessingInstructions {

    public static void Install() {
      Insert_Data ins;
      string EOL = Environment.NewLine;

      ins = new Insert_Data();
      ins.Name = "Include";
      ins.Label = "<?include ?>";
      // These entries set Content with = instead of += and set no WideContent, so each is a single
      // line.
      ins.Content = "<?include ?>"+EOL;
      Insert_Manager.AddToRoot( ins );

      ins = new Insert_Data();
      ins.Name = "Path";
      ins.Label = "<?path ?>";
      ins.Content = "<?path ?>"+EOL;
      Insert_Manager.AddToRoot( ins );

      ins = new Insert_Data();
      ins.Name = "Comment";
      ins.Label = "<!-- comment -->";
      ins.Content = "<!--  -->"+EOL;
      Insert_Manager.AddToRoot( ins );

    } // Install


} // class

} //namespace
