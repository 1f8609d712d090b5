namespace ModelEditor
{
using System;
using System.Windows.Forms;

/// <summary>
/// Colours the whole RichTextBox by scanning for '&lt;' and colouring each tag, closing tag,
/// comment or processing instruction, plus the text between them.
/// </summary>
public class ColorHighlighter
{
int Index;
int Next;
RichTextBox Box;
/// <summary>
/// True only while a parse runs; the catch resets it, and the Modified flag, when a parse throws.
/// </summary>
public static bool Active=false;
/*****************************************/
public static void Parse(RichTextBox RTB)
{
ColorHighlighter CH=new ColorHighlighter();
CH.Box=RTB;
CH.Index=0;
// Colouring changes the selection format, which would set Modified; the flag is saved here and
// restored afterwards so colouring alone does not mark the file as changed.
bool Change=RTB.Modified;
try{
Active=true;
CH.ParseEngine();
RTB.Modified=Change;
Active=false;
}catch{CH.ShowIncidentalToEnd();RTB.Modified=Change;Active=false;}
}//End of function
/*****************************************/
void ParseEngine()
{bool Fin=false;
do
{
Next=Box.Text.IndexOf('<',Index);
if(Next==-1) //-1 = not found
{Fin=true;}
else
{
ShowIncidental(); //shows all text BEFORE next '<'

// Checked before Index moves, so the span from Index to the '<' of a closing tag is recoloured as
// content, overriding the incidental colour.
if(Box.Text[Next+1]=='/'){ShowContent();}

Index=Next; //now at '<'
// Reading Next+1 throws when '<' is the last character, which sends control to the catch.
if(Box.Text[Index+1]=='!'){ShowComment();} //includes 'CDATA'
else if(Box.Text[Index+1]=='?'){ShowProcessing();}
else {ParseAndShowTag();}

// Resumes just after the coloured span, whose last character is at Next.
Index=Next+1;
}
}while(!Fin);
ShowIncidentalToEnd();
}//End of function
/*****************************************/
void AdvanceTo(string Target)
{Next=Box.Text.IndexOf(Target,Index);
// A missing terminator aborts the whole parse through the catch in Parse.
if(Next==-1){throw new Exception();}
}//End of function
/**********************************************************************/
void ParseAndShowTag() //Next=beginning of closing '>'
{
AdvanceTo(">");
int Length=(Next-Index);

// Selects '<' through '>' inclusive; for "<a>" at 0, Next is 2 and the length is 3.
Box.Select(Index,Length+1);
Box.SelectionColor=ColorManager.Get("Tag");
}//End of function
/**********************************************************************/
void ShowContent() //Next=end of content
{
Box.Select(Index,Next-Index+1);
Box.SelectionColor=ColorManager.Get("Content");
}//End of function
/**********************************************************************/
void ShowComment() //Next=beginning of ending '-->', then its '>'
{
AdvanceTo("-->");
// Adding 3 covers the full "-->".
Box.Select(Index,Next-Index+3);
Box.SelectionColor=ColorManager.Get("Comment");
Next+=2;
}//End of function
/**********************************************************************/
void ShowProcessing() //Next=beginning of ending '?>', then its '>'
{
AdvanceTo("?>");
// Adding 2 covers the full "?>".
Box.Select(Index,Next-Index+2);
Box.SelectionColor=ColorManager.Get("Processing");
Next+=1;
}//End of function
/**********************************************************************/
void ShowIncidental()
{
Box.Select(Index,Next-Index);
Box.SelectionColor=ColorManager.Get("Incidental");
}//End of function
/**********************************************************************/
void ShowIncidentalToEnd()
{
Next=Box.Text.Length;
ShowIncidental();
}//End of function
/**********************************************************************/
}//End of class
}//End of namespace
