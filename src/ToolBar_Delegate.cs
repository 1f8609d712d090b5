/*
 * Defines the parameterless callback type that toolbar buttons such as T_Cut keep in their Tag.
 */
namespace ModelEditor {
public delegate void ToolBar_Delegate();
}
