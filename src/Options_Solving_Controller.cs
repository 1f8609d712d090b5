namespace ModelEditor
{
/// <summary>
/// Options panel for the model controller path: edit it and apply, browse for it, or reset it to the
/// default.
/// </summary>
public class Options_Solving_Controller : Options_Solving_Solver
    {
    public Options_Solving_Controller()
		: base("Controller", "Model Controller", RunRegistry.GetController, RunRegistry.SetController, RunRegistry.GetDefaultController)
		{
		}
    }
}
