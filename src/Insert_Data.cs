namespace ModelEditor
{
/// <summary>
/// One tag template: Name is its key, Label is shown in the insert tree, Content is the text
/// inserted and WideContent the wide form, used when InsertWideFormat is on and it is not empty.
/// </summary>
public class Insert_Data
    {
    public string Name;
    public string Label;
    // Starts null: the templates build it with +=.
    public string Content;
    // Starts empty: Insert_Manager.Select tests it against "".
    public string WideContent = "";
    }
}
