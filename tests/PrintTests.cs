/*
 * Tests of page setup, header and footer, preview and printing. Start attaches Record to the
 * shared print document once the window exists. Every page drawn, in a preview or on the printer,
 * is then kept in Pages, with its four header and footer texts at the same index in Headers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ModelEditor;
using Xunit;

public class PrintTests : Editor
{
	readonly List<PrintPageEventArgs> Pages = new List<PrintPageEventArgs>();
	readonly List<string> Headers = new List<string>();

	/// <summary>
	/// Records each page that Print_Manager draws, with its header and footer texts.
	/// </summary>
	void Record(object Obj, PrintPageEventArgs EA)
	{
		Pages.Add(EA);
		// The slots are joined in the order top left, top right, bottom left, bottom right, which
		// indexes 0 to 3 of the split refer to.
		Headers.Add(string.Join("|", Print_HeaderFooter_Manager.Get_TopLeft(), Print_HeaderFooter_Manager.Get_TopRight(),
			Print_HeaderFooter_Manager.Get_BottomLeft(), Print_HeaderFooter_Manager.Get_BottomRight()));
	}

	new MainWindow Start()
	{
		base.Start();
		Print_Manager.PrintDoc.PrintPage += Record;
		return Window;
	}

	[Fact]
	public void PageSetupKeepsMarginsAndOrientationForThePreview()
	{
		Start();
		Open("a.DES", "text");
		Print_Registry.SetMargins(new Margins(50, 60, 70, 80));
		Print_Registry.SetLandscape(true);
		// Both dialogs are closed unanswered; the pages drawn for the preview still carry the
		// stored margins and orientation.
		Dismiss(() => M_PageSetup.This.PerformClick());
		Dismiss(() => M_PrintPreview.This.PerformClick());
		Assert.NotEmpty(Pages);
		Assert.True(Pages[0].PageSettings.Landscape);
		Assert.Equal(new Margins(50, 60, 70, 80), Pages[0].PageSettings.Margins);
	}

	[Fact]
	public void HeaderAndFooterAreKeptAndFilledIn()
	{
		Start();
		Open("a.DES", "text");
		Print_HeaderFooter_Dialog Dlg = new Print_HeaderFooter_Dialog();
		Dlg.Show();
		ComboBox[] Slots = Dlg.Controls.OfType<ComboBox>().ToArray();
		Slots[0].Text = "Filename";
		Slots[1].Text = "Date-Time";
		Slots[2].Text = "Model report";
		Slots[3].Text = "Page Number";
		Dlg.DialogResult = DialogResult.OK;
		Dlg.Close();
		Assert.Equal("Model report", Print_Registry.Get_BottomLeft());

		Dlg = new Print_HeaderFooter_Dialog();
		Dlg.Show();
		Dlg.Controls.OfType<ComboBox>().First().Text = "changed";
		// Closing without OK keeps the earlier values.
		Dlg.Close();
		Assert.Equal("Filename", Print_Registry.Get_TopLeft());

		// The second of slack allows for a date-time text without fractions of a second.
		DateTime Before = DateTime.Now.AddSeconds(-1);
		Dismiss(() => M_PrintPreview.This.PerformClick());
		string[] Slot = Headers[0].Split('|');
		// Filename, Date-Time and Page Number are replaced when drawn; other text, such as "Model
		// report", is printed as written.
		Assert.Equal(Path.Combine(Dir, "a.DES"), Slot[0]);
		Assert.InRange(DateTime.Parse(Slot[1]), Before, DateTime.Now);
		Assert.Equal("Model report", Slot[2]);
		Assert.Equal("Page 1", Slot[3]);
	}

	[Fact]
	public void PreviewShowsEveryPageOfALongDocument()
	{
		Start();
		Open("long.DES", string.Join("\n", Enumerable.Range(1, 300).Select(N => "line " + N)));
		Print_Registry.Set_BottomRight("Page Number");
		Dismiss(() => M_PrintPreview.This.PerformClick(), Dlg => Assert.IsType<PrintPreviewDialog>(Dlg));
		Assert.True(Pages.Count > 2);
		// The last page's footer reads "Page N", with N the number of pages drawn.
		Assert.Equal("Page " + Pages.Count, Headers.Last().Split('|')[3]);
	}

	[Fact]
	public void PrintAfterAPreviewWritesThePdfInThePrintingFont()
	{
		Start();
		Open("a.DES", "printed text");
		FontRegistry.SetPrinting(new Font("DejaVu Serif", 11));
		// The PDF printer writes into the PDF folder of the user's home, as the system knows it.
		string Home = File.ReadAllLines("/etc/passwd").Select(L => L.Split(':')).First(F => F[0] == Environment.UserName)[5];
		string Folder = Path.Combine(Home, "PDF");
		Directory.CreateDirectory(Folder);
		string[] Before = Directory.GetFiles(Folder);

		// A preview first, then Print answered with OK, as a user does.
		Dismiss(() => M_PrintPreview.This.PerformClick());
		Dismiss(() => M_Print.This.PerformClick(), Dlg => ((Button)Dlg.AcceptButton).PerformClick());
		string Pdf = null;
		// Polls up to 100 times every 200 ms, about 20 seconds, for a file that was not in the
		// folder before.
		for(int Try = 0; Try < 100 && Pdf == null; Try++)
		{
			Thread.Sleep(200);
			Pdf = Directory.GetFiles(Folder).Except(Before).FirstOrDefault();
		}
		Assert.NotNull(Pdf);
		// The short wait gives the printer time to finish writing before the font name is
		// searched.
		Thread.Sleep(500);
		// The font's name appears in the file without its space, as DejaVuSerif.
		Assert.Contains("DejaVuSerif", File.ReadAllText(Pdf));
		File.Delete(Pdf);

		// A later preview draws into the preview again, not onto the printer.
		bool Preview = false;
		Print_Manager.PrintDoc.PrintPage += (Obj, EA) => Preview = Print_Manager.PrintDoc.PrintController.IsPreview;
		Dismiss(() => M_PrintPreview.This.PerformClick());
		Assert.True(Preview);
	}
}
