/*
 * Options tab page that lists five named color categories, each as a caption beside a second label
 * showing the current color as text and as its foreground. Colors are read from ColorManager at
 * construction. Clicking a color label opens a ColorDialog seeded with that category's current
 * color, and on OK the choice is written through ColorRegistry.Set and shown on the label. Each
 * category key string appears both in the constructor and in its handler, so the two must match.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ModelEditor {
public class Options_Colors: TabPage {
  private static Options_Colors This;
  /// <summary>
  /// One label per category, each updated only by its own click handler.
  /// </summary>
  private Label ColorLabel1, ColorLabel2, ColorLabel3, ColorLabel4, ColorLabel5;

public Options_Colors() {
  This = this;
  Text = " Colors ";
  // Each row: s names the category, L is its caption at x 20, and the ColorLabel at x 85 shows the
  // color; rows step down 15 pixels, from y 10 to y 70.
  string s = "Tag";
           Label L = new Label();
           L.Parent = this; L.Location = new Point(20, 10); L.AutoSize = true; L.Text = s;
           Color c = ColorManager.Get(s);
           ColorLabel1 = new Label();
           ColorLabel1.Parent = this; ColorLabel1.Location = new Point(85, 10); ColorLabel1.AutoSize = true;
           ColorLabel1.Text = c.ToString(); ColorLabel1.ForeColor = c;
           ColorLabel1.Click += new EventHandler(OnClick1);
  s = "Content";
           L = new Label();
           L.Parent = this; L.Location = new Point(20, 25); L.AutoSize = true; L.Text = s;
           c = ColorManager.Get(s);
           ColorLabel2 = new Label();
           ColorLabel2.Parent = this; ColorLabel2.Location = new Point(85, 25); ColorLabel2.AutoSize = true;
           ColorLabel2.Text = c.ToString(); ColorLabel2.ForeColor = c;
           ColorLabel2.Click += new EventHandler(OnClick2);
  s = "Processing";
           L = new Label();
           L.Parent = this; L.Location = new Point(20, 40); L.AutoSize = true; L.Text = s;
           c = ColorManager.Get(s);
           ColorLabel3 = new Label();
           ColorLabel3.Parent = this; ColorLabel3.Location = new Point(85, 40); ColorLabel3.AutoSize = true;
           ColorLabel3.Text = c.ToString(); ColorLabel3.ForeColor = c;
           ColorLabel3.Click += new EventHandler(OnClick3);
  s = "Comment";
           L = new Label();
           L.Parent = this; L.Location = new Point(20, 55); L.AutoSize = true; L.Text = s;
           c = ColorManager.Get(s);
           ColorLabel4 = new Label();
           ColorLabel4.Parent = this; ColorLabel4.Location = new Point(85, 55); ColorLabel4.AutoSize = true;
           ColorLabel4.Text = c.ToString(); ColorLabel4.ForeColor = c;
           ColorLabel4.Click += new EventHandler(OnClick4);
  s = "Incidental";
           L = new Label();
           L.Parent = this; L.Location = new Point(20, 70); L.AutoSize = true; L.Text = s;
           c = ColorManager.Get(s);
           ColorLabel5 = new Label();
           ColorLabel5.Parent = this; ColorLabel5.Location = new Point(85, 70); ColorLabel5.AutoSize = true;
           ColorLabel5.Text = c.ToString(); ColorLabel5.ForeColor = c;
           ColorLabel5.Click += new EventHandler(OnClick5);

  // Sits at y 90, just below the last row at y 70.
  new Note( this, 20, 90, "Click on color to edit." );

} // constructor

/// <summary>
/// The handlers repeat one pattern, each with its own key; Cancel leaves both registry and label
/// untouched, and on OK the label takes cd.Color directly instead of re-reading ColorManager.
/// </summary>
void OnClick1(Object Obj,EventArgs EA) {
     ColorDialog cd = new ColorDialog();
     cd.Color = ColorManager.Get("Tag");
     if (cd.ShowDialog() == DialogResult.OK) {
          ColorRegistry.Set("Tag",cd.Color);
          ColorLabel1.Text = cd.Color.ToString();
          ColorLabel1.ForeColor = cd.Color;
     }
}

/// <summary>
/// Same as OnClick1 for the Content key and ColorLabel2.
/// </summary>
void OnClick2(Object Obj,EventArgs EA) {
     ColorDialog cd = new ColorDialog();
     cd.Color = ColorManager.Get("Content");
     if (cd.ShowDialog() == DialogResult.OK) {
          ColorRegistry.Set("Content",cd.Color);
          ColorLabel2.Text = cd.Color.ToString();
          ColorLabel2.ForeColor = cd.Color;
     }
}


/// <summary>
/// Same pattern for Processing and ColorLabel3.
/// </summary>
void OnClick3(Object Obj,EventArgs EA) {
     ColorDialog cd = new ColorDialog();
     cd.Color = ColorManager.Get("Processing");
     if (cd.ShowDialog() == DialogResult.OK) {
          ColorRegistry.Set("Processing",cd.Color);
          ColorLabel3.Text = cd.Color.ToString();
          ColorLabel3.ForeColor = cd.Color;
     }
}

/// <summary>
/// Same pattern for Comment and ColorLabel4.
/// </summary>
void OnClick4(Object Obj,EventArgs EA) {
     ColorDialog cd = new ColorDialog();
     cd.Color = ColorManager.Get("Comment");
     if (cd.ShowDialog() == DialogResult.OK) {
          ColorRegistry.Set("Comment",cd.Color);
          ColorLabel4.Text = cd.Color.ToString();
          ColorLabel4.ForeColor = cd.Color;
     }
}

/// <summary>
/// Same pattern for Incidental and ColorLabel5.
/// </summary>
void OnClick5(Object Obj,EventArgs EA) {
     ColorDialog cd = new ColorDialog();
     cd.Color = ColorManager.Get("Incidental");
     if (cd.ShowDialog() == DialogResult.OK) {
          ColorRegistry.Set("Incidental",cd.Color);
          ColorLabel5.Text = cd.Color.ToString();
          ColorLabel5.ForeColor = cd.Color;
     }
}

} //class

} //namespace
