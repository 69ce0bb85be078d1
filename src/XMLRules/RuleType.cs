/*
 * Wraps an XML rule element and exposes its Name, Condition, Action and Priority child elements
 * through typed accessors built on the Altova.Node base. Each accessor group reads and writes the
 * underlying DOM on every call, and this class stores no counts or values of its own. Name and
 * Priority are kept as element text and wrapped in SchemaString or SchemaLong when read. Condition
 * and Action are wrapped in LogicalExpression and ActionType objects. Nested collection classes
 * support foreach, and they rely on the back reference that every constructor sets through
 * SetCollectionParents.
 */
using System;
using System.Xml;
using System.Collections;
using Altova.Types;

namespace XMLRules
{
	/// <summary>
	/// The min and max count members return fixed numbers, and no add, insert or remove method here
	/// checks them, so a document holding two Name elements simply reports NameCount as 2.
	/// </summary>
	public class RuleType : Altova.Node
	{
		#region Securities
		
		#endregion

		#region Constructors and Destructors
		public RuleType() : base()
		{
			// The four collection fields already exist from their initializers, and this call
			// binds them to the new instance. Without it, each enumerator would hold a null parent
			// and MoveNext would throw a NullReferenceException.
			SetCollectionParents();
		}

		public RuleType( XmlDocument doc ) : base( doc )
		{
			SetCollectionParents();
		}

		public RuleType(XmlNode node) : base(node)
		{
			SetCollectionParents();
		}

		public RuleType(Altova.Node node) : base(node)
		{
			SetCollectionParents();
		}

		/// <summary>
		/// Handles the children one group at a time, in Name, Condition, Action, Priority order,
		/// and calls InternalAdjustPrefix on each element. Each group's count is read once before
		/// its loop, so the loop assumes that group keeps its size while it runs.
		/// </summary>
		public override void AdjustPrefix()
		{
			int nCount;
			
			nCount = DomChildCount(NodeType.Element, "", "Name");
			for (int i = 0; i < nCount; i++)
			{
				XmlNode domNode = GetDomChildAt(NodeType.Element, "", "Name", i);
				{
					InternalAdjustPrefix(domNode, true);
				}
			}
			nCount = DomChildCount(NodeType.Element, "", "Condition");
			for (int i = 0; i < nCount; i++)
			{
				XmlNode domNode = GetDomChildAt(NodeType.Element, "", "Condition", i);
				{
					InternalAdjustPrefix(domNode, true);
					// A Condition has nested content, so a LogicalExpression wrapper over the same
					// DOM node carries the adjustment down into its children. Name and Priority
					// hold plain text and need no such step.
					new LogicalExpression(domNode).AdjustPrefix();
				}
			}
			nCount = DomChildCount(NodeType.Element, "", "Action");
			for (int i = 0; i < nCount; i++)
			{
				XmlNode domNode = GetDomChildAt(NodeType.Element, "", "Action", i);
				{
					InternalAdjustPrefix(domNode, true);
					// Each Action gets the same recursive step through an ActionType wrapper.
					new ActionType(domNode).AdjustPrefix();
				}
			}
			nCount = DomChildCount(NodeType.Element, "", "Priority");
			for (int i = 0; i < nCount; i++)
			{
				XmlNode domNode = GetDomChildAt(NodeType.Element, "", "Priority", i);
				{
					InternalAdjustPrefix(domNode, true);
				}
			}
		}
		#endregion // Constructors and Destructors

		#region Name accessor methods
		public int GetNameMinCount()
		{
			return 1;
		}

		public int NameMinCount
		{
			get
			{
				return 1;
			}
		}

		public int GetNameMaxCount()
		{
			return 1;
		}

		public int NameMaxCount
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// Counted from the DOM on each call, so the result tracks the current children rather than
		/// a stored number.
		/// </summary>
		public int GetNameCount()
		{
			return DomChildCount(NodeType.Element, "", "Name");
		}

		public int NameCount
		{
			get
			{
				return DomChildCount(NodeType.Element, "", "Name");
			}
		}

		public bool HasName()
		{
			return HasDomChild(NodeType.Element, "", "Name");
		}

		/// <summary>
		/// Reads the text of the index-th Name child and wraps it in a new SchemaString on every
		/// call. To change the stored text, use ReplaceNameAt.
		/// </summary>
		public SchemaString GetNameAt(int index)
		{
			return new SchemaString(GetDomNodeValue(GetDomChildAt(NodeType.Element, "", "Name", index)));
		}

		/// <summary>
		/// Always reads index 0; use GetNameAt to reach any further occurrence.
		/// </summary>
		public SchemaString GetName()
		{
			return GetNameAt(0);
		}

		public SchemaString Name
		{
			get
			{
				return GetNameAt(0);
			}
		}

		public void RemoveNameAt(int index)
		{
			RemoveDomChildAt(NodeType.Element, "", "Name", index);
		}

		/// <summary>
		/// Deletes every Name child by removing index 0 until none is left, so the siblings that
		/// shift down after each removal are never skipped. With no Name child the loop does
		/// nothing.
		/// </summary>
		public void RemoveName()
		{
			while (HasName())
				RemoveNameAt(0);
		}

		/// <summary>
		/// Writes newValue.ToString() as the text of a new Name child. A null newValue throws
		/// before the DOM is touched.
		/// </summary>
		public void AddName(SchemaString newValue)
		{
			AppendDomChild(NodeType.Element, "", "Name", newValue.ToString());
		}

		public void InsertNameAt(SchemaString newValue, int index)
		{
			InsertDomChildAt(NodeType.Element, "", "Name", index, newValue.ToString());
		}

		public void ReplaceNameAt(SchemaString newValue, int index)
		{
			ReplaceDomChildAt(NodeType.Element, "", "Name", index, newValue.ToString());
		}

		/// <summary>
		/// Supports foreach over the Name children. The field is created here, but its parent is
		/// only set by the constructors.
		/// </summary>
		public NameCollection MyNames = new NameCollection();

		public class NameCollection : System.Collections.IEnumerable
		{
			private RuleType parent;

			public NameCollection(){}

			public RuleType Parent
			{
				set
				{
					parent = value;
				}
			}
			/// <summary>
			/// Returns a new enumerator on every call, so repeated or nested loops each keep their
			/// own position. The typed return type lets foreach yield SchemaString items without a
			/// cast.
			/// </summary>
			public NameEnumerator GetEnumerator()
			{
				return new NameEnumerator(parent);
			}

			/// <summary>
			/// Serves code that only sees IEnumerable, and hands back the same kind of enumerator.
			/// </summary>
			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
			{
				return GetEnumerator();
			}
		}

		public class NameEnumerator : System.Collections.IEnumerator
		{
			int nIndex;
			RuleType parent;
			public NameEnumerator(RuleType par)
			{
				parent = par;
				// Starts one step before the first item, so the first MoveNext lands on index 0.
				nIndex = -1;
			}

			public void Reset()
			{
				nIndex = -1;
			}

			/// <summary>
			/// The bound is re-read on every step. With two Name children, MoveNext returns true at
			/// index 0 and 1 and false at 2, and removing a child mid-loop shortens the run.
			/// </summary>
			public bool MoveNext()
			{
				nIndex++;
				return(nIndex < parent.NameCount);
			}

			public SchemaString Current
			{
				get
				{
					return(parent.GetNameAt(nIndex));
				}
			}

			object System.Collections.IEnumerator.Current
			{
				get
				{
					return(Current);
				}
			}
		}		
		#endregion Name accessor methods
		
		#region Condition accessor methods
		public int GetConditionMinCount()
		{
			return 1;
		}

		public int ConditionMinCount
		{
			get
			{
				return 1;
			}
		}

		public int GetConditionMaxCount()
		{
			return 1;
		}

		public int ConditionMaxCount
		{
			get
			{
				return 1;
			}
		}

		public int GetConditionCount()
		{
			return DomChildCount(NodeType.Element, "", "Condition");
		}

		public int ConditionCount
		{
			get
			{
				return DomChildCount(NodeType.Element, "", "Condition");
			}
		}

		public bool HasCondition()
		{
			return HasDomChild(NodeType.Element, "", "Condition");
		}

		public LogicalExpression GetConditionAt(int index)
		{
			// Each call builds a new LogicalExpression over the index-th Condition DOM child.
			return new LogicalExpression(GetDomChildAt(NodeType.Element, "", "Condition", index));
		}

		public LogicalExpression GetCondition()
		{
			return GetConditionAt(0);
		}

		public LogicalExpression Condition
		{
			get
			{
				return GetConditionAt(0);
			}
		}

		public void RemoveConditionAt(int index)
		{
			RemoveDomChildAt(NodeType.Element, "", "Condition", index);
		}

		public void RemoveCondition()
		{
			// Removes index 0 until no Condition is left, which can leave the rule below
			// ConditionMinCount.
			while (HasCondition())
				RemoveConditionAt(0);
		}

		public void AddCondition(LogicalExpression newValue)
		{
			// Unlike AddName, this hands over the LogicalExpression node itself rather than a
			// string, because a condition carries nested content.
			AppendDomElement("", "Condition", newValue);
		}

		public void InsertConditionAt(LogicalExpression newValue, int index)
		{
			InsertDomElementAt("", "Condition", index, newValue);
		}

		public void ReplaceConditionAt(LogicalExpression newValue, int index)
		{
			ReplaceDomElementAt("", "Condition", index, newValue);
		}

		public ConditionCollection MyConditions = new ConditionCollection();

		public class ConditionCollection : System.Collections.IEnumerable
		{
			private RuleType parent;

			public ConditionCollection(){}

			public RuleType Parent
			{
				set
				{
					parent = value;
				}
			}
			public ConditionEnumerator GetEnumerator()
			{
				return new ConditionEnumerator(parent);
			}

			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
			{
				return GetEnumerator();
			}
		}

		public class ConditionEnumerator : System.Collections.IEnumerator
		{
			int nIndex;
			RuleType parent;
			public ConditionEnumerator(RuleType par)
			{
				parent = par;
				nIndex = -1;
			}

			public void Reset()
			{
				nIndex = -1;
			}

			public bool MoveNext()
			{
				nIndex++;
				// Uses the live ConditionCount, so the loop follows whatever Condition children
				// exist at each step.
				return(nIndex < parent.ConditionCount);
			}

			public LogicalExpression Current
			{
				get
				{
					return(parent.GetConditionAt(nIndex));
				}
			}

			object System.Collections.IEnumerator.Current
			{
				get
				{
					return(Current);
				}
			}
		}		
		#endregion Condition accessor methods
		
		#region Action accessor methods
		public int GetActionMinCount()
		{
			return 1;
		}

		public int ActionMinCount
		{
			get
			{
				return 1;
			}
		}

		public int GetActionMaxCount()
		{
			// Action is the only group here with no upper limit, expressed as Int32.MaxValue,
			// while its minimum stays at 1.
			return Int32.MaxValue;
		}

		public int ActionMaxCount
		{
			get
			{
				return Int32.MaxValue;
			}
		}

		public int GetActionCount()
		{
			return DomChildCount(NodeType.Element, "", "Action");
		}

		public int ActionCount
		{
			get
			{
				return DomChildCount(NodeType.Element, "", "Action");
			}
		}

		public bool HasAction()
		{
			return HasDomChild(NodeType.Element, "", "Action");
		}

		public ActionType GetActionAt(int index)
		{
			// Returns a new ActionType over the index-th Action DOM child on each call.
			return new ActionType(GetDomChildAt(NodeType.Element, "", "Action", index));
		}

		public ActionType GetAction()
		{
			return GetActionAt(0);
		}

		public ActionType Action
		{
			get
			{
				return GetActionAt(0);
			}
		}

		public void RemoveActionAt(int index)
		{
			RemoveDomChildAt(NodeType.Element, "", "Action", index);
		}

		public void RemoveAction()
		{
			// Clears all actions, leaving the rule below ActionMinCount until another one is
			// added.
			while (HasAction())
				RemoveActionAt(0);
		}

		public void AddAction(ActionType newValue)
		{
			// Appends the ActionType node itself, the same way AddCondition does, rather than its
			// string form.
			AppendDomElement("", "Action", newValue);
		}

		public void InsertActionAt(ActionType newValue, int index)
		{
			InsertDomElementAt("", "Action", index, newValue);
		}

		public void ReplaceActionAt(ActionType newValue, int index)
		{
			ReplaceDomElementAt("", "Action", index, newValue);
		}

		public ActionCollection MyActions = new ActionCollection();

		public class ActionCollection : System.Collections.IEnumerable
		{
			private RuleType parent;

			public ActionCollection(){}

			public RuleType Parent
			{
				set
				{
					parent = value;
				}
			}
			public ActionEnumerator GetEnumerator()
			{
				return new ActionEnumerator(parent);
			}

			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
			{
				return GetEnumerator();
			}
		}

		public class ActionEnumerator : System.Collections.IEnumerator
		{
			int nIndex;
			RuleType parent;
			public ActionEnumerator(RuleType par)
			{
				parent = par;
				nIndex = -1;
			}

			public void Reset()
			{
				nIndex = -1;
			}

			public bool MoveNext()
			{
				nIndex++;
				// With three Action children this returns true for index 0, 1 and 2 and false at
				// 3.
				return(nIndex < parent.ActionCount);
			}

			public ActionType Current
			{
				get
				{
					return(parent.GetActionAt(nIndex));
				}
			}

			object System.Collections.IEnumerator.Current
			{
				get
				{
					return(Current);
				}
			}
		}		
		#endregion Action accessor methods
		
		#region Priority accessor methods
		public int GetPriorityMinCount()
		{
			return 1;
		}

		public int PriorityMinCount
		{
			get
			{
				return 1;
			}
		}

		public int GetPriorityMaxCount()
		{
			return 1;
		}

		public int PriorityMaxCount
		{
			get
			{
				return 1;
			}
		}

		public int GetPriorityCount()
		{
			return DomChildCount(NodeType.Element, "", "Priority");
		}

		public int PriorityCount
		{
			get
			{
				return DomChildCount(NodeType.Element, "", "Priority");
			}
		}

		public bool HasPriority()
		{
			return HasDomChild(NodeType.Element, "", "Priority");
		}

		public SchemaLong GetPriorityAt(int index)
		{
			// This class does no parsing itself: the child's text goes straight into the
			// SchemaLong constructor, so how non-numeric text is handled depends on SchemaLong.
			return new SchemaLong(GetDomNodeValue(GetDomChildAt(NodeType.Element, "", "Priority", index)));
		}

		public SchemaLong GetPriority()
		{
			return GetPriorityAt(0);
		}

		public SchemaLong Priority
		{
			get
			{
				return GetPriorityAt(0);
			}
		}

		public void RemovePriorityAt(int index)
		{
			RemoveDomChildAt(NodeType.Element, "", "Priority", index);
		}

		public void RemovePriority()
		{
			while (HasPriority())
				RemovePriorityAt(0);
		}

		public void AddPriority(SchemaLong newValue)
		{
			// Stores the SchemaLong as its string form, so Priority lives as text in the document
			// and becomes a number again on each read. A null newValue throws.
			AppendDomChild(NodeType.Element, "", "Priority", newValue.ToString());
		}

		public void InsertPriorityAt(SchemaLong newValue, int index)
		{
			InsertDomChildAt(NodeType.Element, "", "Priority", index, newValue.ToString());
		}

		public void ReplacePriorityAt(SchemaLong newValue, int index)
		{
			ReplaceDomChildAt(NodeType.Element, "", "Priority", index, newValue.ToString());
		}

		/// <summary>
		/// Supports foreach over the Priority children as SchemaLong values.
		/// </summary>
		public PriorityCollection MyPrioritys = new PriorityCollection();

		public class PriorityCollection : System.Collections.IEnumerable
		{
			private RuleType parent;

			public PriorityCollection(){}

			public RuleType Parent
			{
				set
				{
					parent = value;
				}
			}
			public PriorityEnumerator GetEnumerator()
			{
				return new PriorityEnumerator(parent);
			}

			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
			{
				return GetEnumerator();
			}
		}

		public class PriorityEnumerator : System.Collections.IEnumerator
		{
			int nIndex;
			RuleType parent;
			public PriorityEnumerator(RuleType par)
			{
				parent = par;
				nIndex = -1;
			}

			public void Reset()
			{
				nIndex = -1;
			}

			public bool MoveNext()
			{
				nIndex++;
				return(nIndex < parent.PriorityCount);
			}

			public SchemaLong Current
			{
				get
				{
					return(parent.GetPriorityAt(nIndex));
				}
			}

			object System.Collections.IEnumerator.Current
			{
				get
				{
					return(Current);
				}
			}
		}		
		#endregion Priority accessor methods
		#region Helper functions for setting the parents of collection members
		/// <summary>
		/// Called at the end of every constructor. Any new collection field added to this class
		/// must be bound here too, or its enumerator will dereference a null parent.
		/// </summary>
		private void SetCollectionParents()
		{
			MyNames.Parent = this;
			MyConditions.Parent = this;
			MyActions.Parent = this;
			MyPrioritys.Parent = this;
		}
		#endregion Helper functions for setting the parents of collection members
	}
}
