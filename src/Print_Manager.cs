/*
 * Prints the selected document's text through one PrintDocument shared by the page setup, preview
 * and print dialogs. Each public entry point first copies the selected tab's filename and text
 * into static fields; OnPrintPage then prints that text page by page, cutting off what fit, and
 * reloads the full text once it runs out. Install must run before any other method.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace ModelEditor
{
public class Print_Manager
  {
  public static PrintDocument           PrintDoc;
  static PageSetupDialog                SetupDlg;
  static PrintPreviewDialog             PreviewDlg;
  static PrintDialog                    PrintDlg;

  //----------------------------

  static string DocumentName;
  /// <summary>
  /// The text still left to print, which OnPrintPage shortens after each page.
  /// </summary>
  static string Content;

  //----------------------------

  public static void Install()
    {
    PrintDoc     = new PrintDocument();
    SetupDlg     = new PageSetupDialog();
    PreviewDlg   = new PrintPreviewDialog();
    PrintDlg     = new PrintDialog();

    SetupDlg.Document = PrintDoc;
    PreviewDlg.Document = PrintDoc;
    PrintDlg.Document = PrintDoc;

    PrintDoc.PrintPage += new PrintPageEventHandler(OnPrintPage);

    }

  //----------------------------

  public static void PageSetup()
    {
    DocumentName = TabManager.GetFilename();
    Content = TabManager.GetText();

    PrintDoc.DocumentName = DocumentName;

    // Margins and orientation are loaded from Print_Registry before the dialog opens, and are
    // stored back only when the user presses OK.
    PrintDoc.DefaultPageSettings.Margins = Print_Registry.GetMargins();
    PrintDoc.DefaultPageSettings.Landscape = Print_Registry.GetLandscape();
    DialogResult Result = SetupDlg.ShowDialog();
    if(Result != DialogResult.OK)
      return;

    Print_Registry.SetMargins(PrintDoc.DefaultPageSettings.Margins);
    Print_Registry.SetLandscape(PrintDoc.DefaultPageSettings.Landscape);
    }

  //----------------------------

  public static void HeaderFooter()
    {
    DocumentName = TabManager.GetFilename();
    Content = TabManager.GetText();

    PrintDoc.DocumentName = DocumentName;

    Print_HeaderFooter_Dialog Dlg = new Print_HeaderFooter_Dialog();
    Dlg.ShowDialog();
    Dlg.Dispose();
    }

  //------------------------------

  public static void PrintPreview()
    {
    DocumentName = TabManager.GetFilename();
    Content = TabManager.GetText();

    PrintDoc.DocumentName = DocumentName;
    Print_HeaderFooter_Manager.Init();
    PreviewDlg.ShowDialog();
    }

  //----------------------------

  public static void Print()
    {
    DocumentName = TabManager.GetFilename();
    Content = TabManager.GetText();

    PrintDoc.DocumentName = DocumentName;
    Print_HeaderFooter_Manager.Init();

    DialogResult Result = PrintDlg.ShowDialog();
    // Mono's preview leaves its controller on the shared document, and keeps a wrapped one: print plainly.
    PrintDoc.PrintController = new StandardPrintController();
    if(Result == DialogResult.OK)
    PrintDoc.Print();
    }

  //----------------------------

  static void OnPrintPage(System.Object Obj, PrintPageEventArgs EA)
    {
    Graphics G = EA.Graphics;
    Font F = FontManager.GetPrinting();

    Rectangle Box = EA.MarginBounds;

    // The line height of the printing font in page units; the header and footer bands and the line
    // count are all measured from it.
    float Height = F.GetHeight(G);

    //======================
    // Headers & Footers

    Print_HeaderFooter_Manager.Refresh();

    //---------------------------

    if(Print_HeaderFooter_Manager.HasHeader())
      {
      Rectangle R = new Rectangle();
      R.X = Box.X;
      R.Y = Box.Y;
      R.Width = Box.Width;
      // The header band is two line heights tall at the top of the margins, and the text area
      // moves down and shrinks by that amount. For example, with Height 15 the band is 30, so
      // Box.Y grows by 30 and Box.Height drops by 30.
      R.Height = (int)(2.0*Height);
      Box.Y = Box.Y + R.Height;
      Box.Height = Box.Height - R.Height;

      StringFormat Format = new StringFormat();
      Format.LineAlignment = StringAlignment.Near;

      Format.Alignment = StringAlignment.Near;
      G.DrawString(Print_HeaderFooter_Manager.Get_TopLeft(), F, Brushes.Black, R, Format);

      Format.Alignment = StringAlignment.Far;
      G.DrawString(Print_HeaderFooter_Manager.Get_TopRight(), F, Brushes.Black, R, Format);
      }

    //---------------------------

    if(Print_HeaderFooter_Manager.HasFooter())
      {
      Rectangle R = new Rectangle();
      R.Height = (int)(2.0*Height);
      R.X = Box.X;
      R.Y = Box.Bottom - R.Height;
      R.Width = Box.Width;
      Box.Height = Box.Height - R.Height;

      StringFormat Format = new StringFormat();
      Format.LineAlignment = StringAlignment.Far;

      Format.Alignment = StringAlignment.Near;
      G.DrawString(Print_HeaderFooter_Manager.Get_BottomLeft(), F, Brushes.Black, R, Format);

      Format.Alignment = StringAlignment.Far;
      G.DrawString(Print_HeaderFooter_Manager.Get_BottomRight(), F, Brushes.Black, R, Format);
      }

    //======================

    int Lines = (int)Math.Floor(Box.Height/Height);
    Box.Height = (int) (Lines*Height);

    StringFormat Fmt = new StringFormat();
    Fmt.Trimming = StringTrimming.EllipsisCharacter;
    // With NoWrap and ellipsis trimming, each text line prints on one line, and an over-long line
    // ends in an ellipsis instead of wrapping.
    Fmt.FormatFlags |= StringFormatFlags.NoWrap;

    int chrfitted;
    int linesfilled;
    // chrfitted counts the characters that fit; the measure and the draw use the same box and
    // format, so the count matches what is printed.
    G.MeasureString(Content, F, Box.Size, Fmt, out chrfitted, out linesfilled);
    G.DrawString(Content, F, Brushes.Black, Box, Fmt);

    // The printed part is dropped, and whatever remains becomes the next page.
    Content = Content.Substring(chrfitted);

    if(Content.Length == 0)
      {
      // The full text is restored so that the next pass, such as a print after a preview, starts
      // again from the first character.
      Content = TabManager.GetText();
      }
    else
      EA.HasMorePages = true;

    }

  } // End of Class
} // End of Namespace
