/*
 * Keeps the paths of the model, solver, controller and combined executable, plus the modular flag,
 * as registry strings through RegistryManager. Each path has a setter and a getter that falls back
 * to a name beside the program. Each path also has a GetDefault method that returns that fallback
 * whatever is stored. RunManager reads the modular flag to choose which executable starts.
 */
namespace ModelEditor
{
using System;
using System.IO;
using System.Windows.Forms;

/// <summary>
/// The files a run uses, kept as registry strings. Each getter falls back to a plain file name
/// beside the program when its key is absent.
/// </summary>
public class RunRegistry
    {
    private static string ModelKey = "Model";
    private static string ModelDefault = "Model.DES";
    public static void SetModel(string Filename)
		{
		RegistryManager.SetValue(ModelKey,Filename);
		}

    public static string GetModel()
		{
		return Get(ModelKey,ModelDefault);
		}

    public static string GetDefaultModel()
		{
		return GetDefault(ModelDefault);
		}




    private static string SolverKey = "Solver";
    private static string SolverDefault = "Solver.exe";
    public static void SetSolver(string Filename)
		{
		RegistryManager.SetValue(SolverKey,Filename);
		}

    public static string GetSolver()
		{
		return Get(SolverKey,SolverDefault);
		}

    public static string GetDefaultSolver()
		{
		return GetDefault(SolverDefault);
		}




    private static string ControllerKey = "Controller";
    private static string ControllerDefault = "Controller.exe";
    public static void SetController(string Filename)
		{
		RegistryManager.SetValue(ControllerKey,Filename);
		}

    public static string GetController()
		{
		return Get(ControllerKey,ControllerDefault);
		}

    public static string GetDefaultController()
		{
		return GetDefault(ControllerDefault);
		}




    private static string CombinedKey = "Combined";
    private static string CombinedDefault = "Combined.exe";
    public static void SetCombined(string Filename)
		{
		RegistryManager.SetValue(CombinedKey,Filename);
		}

    public static string GetCombined()
		{
		return Get(CombinedKey,CombinedDefault);
		}

    public static string GetDefaultCombined()
		{
		return GetDefault(CombinedDefault);
		}




    /// <summary>
    /// Modular runs start the controller, which starts the solver; otherwise the combined
    /// executable runs alone.
    /// </summary>
    private static string IsModularKey = "IsModular";
    private static bool IsModularDefault = true;
    public static void SetIsModular(bool State)
		{
		RegistryManager.SetValue(IsModularKey,State.ToString());
		}

    public static bool GetIsModular()
		{
		if(RegistryManager.HasKey(IsModularKey))
			{
			string Buffer = (string)RegistryManager.GetValue(IsModularKey);
			// SetIsModular stores bool.ToString(), "True" or "False", which Convert.ToBoolean
			// parses back; any other stored text makes it throw FormatException instead of falling
			// back to the default.
			return Convert.ToBoolean(Buffer);
			}
		return IsModularDefault;
		}




    /// <summary>
    /// A stored value is returned exactly as written, even a relative path; only the fallback is
    /// anchored to the program's folder.
    /// </summary>
    private static string Get(string Key, string Name)
		{
		if(RegistryManager.HasKey(Key))
			{
			return (string)RegistryManager.GetValue(Key);
			}
		return GetDefault(Name);
		}

    private static string GetDefault(string Name)
		{
		// Path.Combine joins the folder with the bare name, so with the program in /opt/editor the
		// solver default is /opt/editor/Solver.exe.
		return Path.Combine(Application.StartupPath,Name);
		}
    }
}
