/*
 * An options page for choosing between a modular controller and solver pair and a single combined
 * executable; the choice is stored through RunRegistry.SetIsModular. Both radio buttons have this
 * page as parent, so WinForms treats them as one group and checking one unchecks the other.
 * Beneath each button, a child control of the matching Options_Solving type is placed at a fixed
 * position.
 */
using System;
using System.Drawing;    // Size
using System.Windows.Forms;


namespace ModelEditor {
public class Options_Solving_Executables : TabPage {

private RadioButton Modular, Combined;

public Options_Solving_Executables()
  {
   Text = " Controller - Solver ";

   Modular = new RadioButton();
   Modular.Parent = this;
   Modular.Text = "Modular Controller And Solver" ;
   Modular.AutoSize = true;
   Modular.Location = new Point( 10, 10 );
   Modular.Checked = RunRegistry.GetIsModular();
   Modular.CheckedChanged += new EventHandler( OnModular );

   Options_Solving_Controller Controller;
   Controller = new Options_Solving_Controller();
   Controller.Parent = this;
   Controller.Location = new Point( 16, 30 );
   Controller.Size = new Size( 500, 80 ); 

   Options_Solving_Solver Solver;
   Solver = new Options_Solving_Solver();
   Solver.Parent = this;
   Solver.Location = new Point( 16, 120 );
   Solver.Size = new Size( 500, 80 ); 

   Combined = new RadioButton();
   Combined.Parent = this;
   Combined.Text = "Combined Controller And Solver" ;
   Combined.AutoSize = true;
   Combined.Location = new Point( 10, 230 );
   Combined.Checked = ! RunRegistry.GetIsModular();
   Combined.CheckedChanged += new EventHandler( OnCombined );

   Options_Solving_Combined CS;
   CS = new Options_Solving_Combined();
   CS.Parent = this;
   CS.Location = new Point( 16, 250 );
   CS.Size = new Size( 500, 80 ); 
  }

/// <summary>
/// CheckedChanged fires on both buttons when the selection flips, so each handler writes only when
/// its own button has just become checked.
/// </summary>
void OnModular( Object Obj, EventArgs EA )
  {
   if( Modular.Checked )
      RunRegistry.SetIsModular( true );
  }

void OnCombined( Object Obj, EventArgs EA )
  {
   if( Combined.Checked )
      RunRegistry.SetIsModular( false );
  }

}

}
