/*
 * Sends editing commands to the RichTextBox that TabManager.GetBox returns: insert, find, cut,
 * copy, paste, select all and colour refresh. Each method checks TabManager.HasTabs first and does
 * nothing when no tab is open; in that case Find returns -1.
 */
namespace ModelEditor
{
using System;
using System.Windows.Forms;

public class EditManager
    {
    public static void Insert(string Text)
		{
		if(TabManager.HasTabs())
			{
			RichTextBox Box;
			Box = TabManager.GetBox();
			Box.SelectedText = Text;
			}
		}

    public static int Find(string Text, int Index, RichTextBoxFinds Flags)
		{
		if(TabManager.HasTabs())
			{
			RichTextBox Box;
			Box = TabManager.GetBox();
			// Box.Find returns -1 when there is no match at or after Index. On a match, the text
			// is selected and HideSelection is turned off so the selection stays visible without
			// focus.
			Index = Box.Find(Text, Index, Flags);

			if(Index != -1)
				{
				Box.SelectionStart = Index;
				Box.SelectionLength = Text.Length;
				Box.HideSelection = false;
				}
			}	
		else
			{
			Index = -1;
			}
			
		
		return Index;
		}

    public static void RefreshColorHighlighter()
		{
		if(TabManager.HasTabs())
			{
			RichTextBox Box;
			Box = TabManager.GetBox();
			ColorHighlighter.Parse(Box);
			}
		}

    public static void Cut()
		{
		if(TabManager.HasTabs())
			{
			RichTextBox Box;
			Box = TabManager.GetBox();
			Box.Cut();
			}
		}

    public static void Copy()
		{
		if(TabManager.HasTabs())
			{
			RichTextBox Box;
			Box = TabManager.GetBox();
			Box.Copy();
			}
		}

    public static void Paste()
		{
		if(TabManager.HasTabs())
			{
			RichTextBox Box;
			Box = TabManager.GetBox();
			Box.Paste();
			}
		}

    public static void SelectAll()
		{
		if(TabManager.HasTabs())
			{
			RichTextBox Box;
			Box = TabManager.GetBox();
			Box.SelectAll();
			}
		}    


    }


}
