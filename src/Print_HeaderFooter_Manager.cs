/*
 * Supplies the header and footer text for a print job. Init captures the selected tab's filename
 * and a timestamp and sets the page count to zero. Each Refresh adds one to that count. Each
 * corner setting is either one of three keywords, which is replaced by a live value, or literal
 * text that is returned unchanged.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace ModelEditor {
public class Print_HeaderFooter_Manager {

private static string Filename;
private static string TimeStamp;
private static int PageNumber;

//-------------------------
public static void Init()
  {
   Filename = TabManager.GetFilename();
   TimeStamp = DateTime.Now.ToString();
   PageNumber = 0;
  }

public static void Refresh()
  {
   PageNumber++;
  }


public static bool HasHeader() 
  {
   if( Print_Registry.Get_TopLeft() != "" )
      return true;
   if( Print_Registry.Get_TopRight() != "" )
      return true;
   return false;
  }

public static bool HasFooter()
  {
   if( Print_Registry.Get_BottomLeft() != "" )
      return true;
   if( Print_Registry.Get_BottomRight() != "" )
      return true;
   return false;
  }

public static string Get_TopLeft()
  {
   return MakeText( Print_Registry.Get_TopLeft() );
  }
public static string Get_TopRight()
  {
   return MakeText( Print_Registry.Get_TopRight() );
  }
public static string Get_BottomLeft()
  {
   return MakeText( Print_Registry.Get_BottomLeft() );
  }
public static string Get_BottomRight()
  {
   return MakeText( Print_Registry.Get_BottomRight() );
  }

private static string MakeText( string Text )
  {
   if( Text == "Filename" )
      return Filename;
    if( Text == "Date-Time" )
      return TimeStamp;
    // After Init and one Refresh this gives "Page 1"; reading it before any Refresh gives "Page
    // 0".
    if( Text == "Page Number" )
      return "Page " + PageNumber.ToString();
   return Text;
  }


}

}
