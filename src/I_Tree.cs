/*
 * Registers the tree insert snippet, then installs branch and leaf snippets between
 * Insert_Manager.Push and Pop.
 */
using System;
using System.Windows.Forms;

namespace ModelEditor {
public class I_Tree {

    public static void Install() {
      Insert_Data ins;
      string EOL = Environment.NewLine;

      ins = new Insert_Data();
      ins.Name = "Tree";
      ins.Label = "<tree>...</tree>";
      ins.Content += "      <tree>"+EOL;
      // The empty string gives a blank line between the tree tags.
      ins.Content +=           ""+EOL;
      ins.Content += "      </tree>"+EOL;
      Insert_Manager.Add( ins );
      Insert_Manager.Push();
      I_Branch.Install();
      I_Leaf.Install();
      Insert_Manager.Pop();

    } // Install

} // class

} //namespace
