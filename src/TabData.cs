/*
 * Pairs a tab's file name with its RichTextBox, which starts out null.
 */
namespace ModelEditor
{
using System.Windows.Forms;

public class TabData
    {
    public string Filename;
    public RichTextBox Box = null;
    }
}
