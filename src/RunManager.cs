namespace ModelEditor
{
/// <summary>
/// The Run command: saves the open files first when the option says so, then starts the modular
/// controller or the combined solver.
/// </summary>
public class RunManager
    {
    public static void Run()
		{
		if(GeneralRegistry.GetSaveFiles() && TabManager.HasTabs())
			{
			IO_SaveAll.SaveAll();
			}

		if(RunRegistry.GetIsModular())
			{
			RunManager_Modular.Run();
			}
		else
			{
			RunManager_Combined.Run();
			}
		}
    }
}
