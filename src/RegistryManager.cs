/*
 * Wraps one registry key under HKEY_CURRENT_USER, named after AppMain.AppName, that holds named
 * values. CreateAccount makes the key if it is absent. The value methods each reopen the key,
 * read, write or list values, and close it again, so no handle is kept between calls.
 */
namespace ModelEditor
{
using System.Collections;
using System.Windows.Forms;
using Microsoft.Win32;

public class RegistryManager
{
/*****************************************
  **                                     **
  *------------ Static Routines -----------*
  **                                     **
 *****************************************/
public static void CreateAccount()
{
RegistryKey RK=Registry.CurrentUser.OpenSubKey(AppMain.AppName,true);
if(RK==null){RK=Registry.CurrentUser.CreateSubKey(AppMain.AppName);}
RK.Close();
}//End of function
/**********************************************************************/
public static void DeleteAccount()
{
// DeleteSubKey throws when the key does not exist or when it has subkeys of its own.
Registry.CurrentUser.DeleteSubKey(AppMain.AppName);
}//End of function
/**********************************************************************/
public static bool HasKey(string Name)
{
// These methods expect the key to exist. OpenSubKey returns null when it does not, and the next
// call on RK then throws.
RegistryKey RK=Registry.CurrentUser.OpenSubKey(AppMain.AppName,true);
object State=RK.GetValue(Name);
RK.Close();
if(State==null){return false;}
else return true;
}//End of function
/**********************************************************************/
public static void SetValue(string Name, object Value)
{
RegistryKey RK=Registry.CurrentUser.OpenSubKey(AppMain.AppName,true);
RK.SetValue(Name,Value);
RK.Close();
}//End of function
/**********************************************************************/
public static object GetValue(string Name)
{
RegistryKey RK=Registry.CurrentUser.OpenSubKey(AppMain.AppName,true);
object Result=RK.GetValue(Name);
RK.Close();
return Result;
}//End of function
/**********************************************************************/
public static void DeleteValue(string Name)
{
RegistryKey RK=Registry.CurrentUser.OpenSubKey(AppMain.AppName,true);
// Passing false makes deleting an absent value do nothing instead of throwing.
RK.DeleteValue(Name,false);
RK.Close();
}//End of function
/**********************************************************************/
public static string [] GetNames()
{
RegistryKey RK=Registry.CurrentUser.OpenSubKey(AppMain.AppName);
string [] Names=RK.GetValueNames();
RK.Close();
return Names;
}//End of function
/**********************************************************************/
public static ArrayList GetEntries()
{
// Each entry reads as the name, " = ", then the value's ToString, so a DWORD of 2 stored under
// Size gives "Size = 2". The 100 is only the starting capacity.
ArrayList Entries=new ArrayList(100);
string [] Names=GetNames();
foreach(string Name in Names)
 {Entries.Add(Name+" = "+GetValue(Name).ToString());}
return Entries;
}//End of function
/**********************************************************************/
}//End of class
}//End of namespace
/**********************************************************************/
