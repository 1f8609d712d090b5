namespace ModelEditor
{
/// <summary>
/// Options panel for the combined controller and solver path: edit it and apply, browse for it,
/// or reset it to the default.
/// </summary>
public class Options_Solving_Combined : Options_Solving_Solver
    {
    public Options_Solving_Combined()
		: base("Combined", "Combined Controller And Solver", RunRegistry.GetCombined, RunRegistry.SetCombined, RunRegistry.GetDefaultCombined)
		{
		}
    }
}
