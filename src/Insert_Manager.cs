using System;
using System.Collections;
using System.Windows.Forms;

namespace ModelEditor
{
	/// <summary>
	/// Holds all tag templates by name and builds the insert tree; every member is static and
	/// shared.
	/// </summary>
	public class Insert_Manager
	{
	//=====================================================
	// Object Declarations
	//=====================================================
		private static ArrayList Inserts = new ArrayList(100);
		/// <summary>
		/// Last node added; Push places this on the stack, so Push must follow the Add of the
		/// intended parent.
		/// </summary>
		private static TreeNode Node;
		private static TreeView Tree;

	//=====================================================
	// Public Methods
	//=====================================================
		public static void Install(TreeView TreeArg)
		{
			// Install Tree
			Tree = TreeArg;
			// Call other I_ constructors
			I_Model.Install();
			// Install order sets the order of root entries in the tree.
			I_ProcessingInstructions.Install();

			// Do expanding modifications
			ExpandModel();
		}
		public static void Push()
			// Push an implied tag onto the stack
		{
			// The stack must already hold a node before any Add, since Add peeks it; an empty
			// stack throws.
			Insert_Stack.TreeStack.Push(Node);
			return;
		}
		public static void Pop()
			// Remove an implied tag from the stack
		{
			Insert_Stack.TreeStack.Pop();
			return;
		}
		public static void Add(Insert_Data Insert)
			// Create an insert in the current node
		{
			// If insert isn't in the list add it
			if(!InInserts(Insert)) 
			{
				Inserts.Add(Insert);
			}
			// Add to the tree
			Node = new TreeNode();
			Node.Text = Insert.Label;
			// Select looks up the template by this name, so Tag and Name must match.
			Node.Tag = Insert.Name;
			TreeNode Insert_Stack_Node;
			Insert_Stack_Node = (TreeNode)Insert_Stack.TreeStack.Peek();
			Insert_Stack_Node.Nodes.Add(Node);
			return;
		}
		public static void AddToRoot(Insert_Data Insert)
		// Create an insert at the root of the tree
		{
			// If insert isn't in the list add it
			if(!InInserts(Insert)) 
			{
				Inserts.Add(Insert);
			}
			// Add to the tree
			Node = new TreeNode();
			Node.Text = Insert.Label;
			Node.Tag = Insert.Name;
			Tree.Nodes.Add(Node);
			return;
		}
		public static void Select(string NameArg)
			// Select from insert list using name
		{
			// Search through list for a match
			foreach(Insert_Data Insert in Inserts)
			{
				if(Insert.Name == NameArg)
				{
					// Compact layout falls back to the normal content when a template has no
					// compact form.
					if(GeneralRegistry.GetInsertWideFormat() == false)
					{
						EditManager.Insert(Insert.Content);
					}
					else
					{
						// Compares with empty, so a template that never touched WideContent must
						// leave it empty rather than null for this test to pick Content.
						if(Insert.WideContent == "")
						{
							EditManager.Insert(Insert.Content);
						}
						else
						{
							EditManager.Insert(Insert.WideContent);
						}
					}
				}
			}
		}
		
	//=====================================================
	// Private Methods
	//=====================================================
		private static bool InInserts(Insert_Data InsertArg)
		// Has the Insert been created?
		{
			// Linear scan by name only; the initial capacity of 100 is only a hint, not a limit.
			foreach(Insert_Data Insert in Inserts)
			{
				if(Insert.Name == InsertArg.Name)
				{
					return true;
				}
			}
			return false;
		}
		private static void ExpandModel()
		// Expand the model in the tree
		{
			foreach(TreeNode Node in Tree.Nodes)
			{
				// Matches the label text, so renaming the model label stops it expanding.
				if(Node.Text == "<model>...</model>")
				{
					Node.Expand();
				}
			}
		}
	}
}
