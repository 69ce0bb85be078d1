/*
 * Wraps an XML action element and gives typed access to its three child element kinds by name, all
 * in the empty namespace: Certainty holds decimal text, CallScript is read as ScriptReference and
 * ChangeState as AssignmentExpression. Apart from the three collection objects, nothing is held in
 * fields, so every count, read, add, insert, replace or remove queries or changes the DOM children
 * directly. Every constructor links the collections back to this instance, so a foreach over
 * MyCertaintys, MyCallScripts or MyChangeStates walks whatever children exist at that moment.
 * AdjustPrefix normalises prefixes on all three kinds and goes down into the two complex ones.
 */
using System.Xml;
using Altova;
using Altova.Types;

namespace XMLRules
{
	public class ActionType : Altova.Node
	{
		#region Forward constructors

		public ActionType() : base()
		{
			// Each constructor must make this call; without it the collections keep a null parent,
			// and the first MoveNext on their enumerators would fail when it reads the parent's
			// count.
			SetCollectionParents();	
		}
	
		public ActionType(XmlDocument doc) : base(doc)
		{
			SetCollectionParents();	
		}
	
		public ActionType(XmlNode node) : base(node)
		{
			SetCollectionParents();	
		}

		public ActionType(Altova.Node node) : base(node)
		{
			SetCollectionParents();	
		}

		#endregion // Forward constructors
	
		/// <summary>
		/// Handles each child kind in turn: it counts the elements, then fixes each element's
		/// prefix by index; child order within a kind is kept.
		/// </summary>
		public override void AdjustPrefix()
		{
			int nCount;
			
			nCount = DomChildCount(NodeType.Element, "", "Certainty");
			for (int i = 0; i < nCount; i++)
			{
				XmlNode domNode = GetDomChildAt(NodeType.Element, "", "Certainty", i);
				InternalAdjustPrefix(domNode, true);
			}
			
			nCount = DomChildCount(NodeType.Element, "", "CallScript");
			for (int i = 0; i < nCount; i++)
			{
				XmlNode domNode = GetDomChildAt(NodeType.Element, "", "CallScript", i);
				InternalAdjustPrefix(domNode, true);
    
				// CallScript and ChangeState have children of their own, so each node is wrapped
				// in its type and that type's AdjustPrefix is called; Certainty is plain text and
				// needs no further step.
				ScriptReference tmp = new ScriptReference(domNode);
				tmp.AdjustPrefix();
			}
			
			nCount = DomChildCount(NodeType.Element, "", "ChangeState");
			for (int i = 0; i < nCount; i++)
			{
				XmlNode domNode = GetDomChildAt(NodeType.Element, "", "ChangeState", i);
				InternalAdjustPrefix(domNode, true);
    
				AssignmentExpression tmp = new AssignmentExpression(domNode);
				tmp.AdjustPrefix();
			}
		}

		#region Certainty accessor methods
		
		/// <summary>
		/// The minimum and maximum counts are constants of 1 for every kind; nothing in this class
		/// compares real counts against them.
		/// </summary>
		public int GetCertaintyMinCount() 
		{
			return 1;
		}
		
		public int CertaintyMinCount 
		{
			get 
			{ 
				return 1;
			}
		}
		
		public int GetCertaintyMaxCount() 
		{
			return 1;
		}
		
		public int CertaintyMaxCount 
		{
			get 
			{ 
				return 1;
			}
		}
		
		/// <summary>
		/// The count is read again from the DOM on each call, so it reflects any change made since
		/// the last call.
		/// </summary>
		public int GetCertaintyCount() 
		{
			return DomChildCount(NodeType.Element, "", "Certainty");
		}
		
		public int CertaintyCount 
		{
			get 
			{ 
				return DomChildCount(NodeType.Element, "", "Certainty");
			}
		}
		
		public bool HasCertainty() 
		{
			return HasDomChild(NodeType.Element, "", "Certainty");
		}
		
		/// <summary>
		/// The index counts only Certainty elements, so 0 means the first Certainty child even when
		/// other siblings come before it; the element's text is parsed into a new SchemaDecimal on
		/// every call.
		/// </summary>
		public SchemaDecimal GetCertaintyAt(int index)
		{
			return new SchemaDecimal(GetDomNodeValue(GetDomChildAt(NodeType.Element, "", "Certainty", index)));
		}
		
		/// <summary>
		/// GetCertainty and the Certainty property are both shorthand for GetCertaintyAt(0).
		/// </summary>
		public SchemaDecimal GetCertainty()
		{
			return GetCertaintyAt(0);
		}
		
		public SchemaDecimal Certainty 
		{
			get 
			{ 
				return GetCertaintyAt(0);
			}
		}
		
		public void RemoveCertaintyAt(int index)
		{
			RemoveDomChildAt(NodeType.Element, "", "Certainty", index);
		}
		
		/// <summary>
		/// Always removes index 0, because the rest shift down after each removal; with two
		/// children the first is removed, the second becomes index 0 and is removed, then
		/// HasCertainty is false. With no children the loop does not run.
		/// </summary>
		public void RemoveCertainty()
		{
			while (HasCertainty())
				RemoveCertaintyAt(0);
		}
		
		/// <summary>
		/// The value is stored as the text from newValue.ToString(); Add appends after the last
		/// Certainty, while Insert and Replace place it at the given index among Certainty
		/// elements.
		/// </summary>
		public void AddCertainty(SchemaDecimal newValue)
		{
			AppendDomChild(NodeType.Element, "", "Certainty", newValue.ToString());
		}

		public void InsertCertaintyAt(SchemaDecimal newValue, int index)
		{
			InsertDomChildAt(NodeType.Element, "", "Certainty", index, newValue.ToString());
		}

		public void ReplaceCertaintyAt(SchemaDecimal newValue, int index)
		{
			ReplaceDomChildAt(NodeType.Element, "", "Certainty", index, newValue.ToString());
		}
		
		#endregion // Certainty accessor methods

		#region CallScript accessor methods
		
		public int GetCallScriptMinCount() 
		{
			return 1;
		}
		
		public int CallScriptMinCount 
		{
			get 
			{ 
				return 1;
			}
		}
		
		public int GetCallScriptMaxCount() 
		{
			return 1;
		}
		
		public int CallScriptMaxCount 
		{
			get 
			{ 
				return 1;
			}
		}
		
		public int GetCallScriptCount() 
		{
			return DomChildCount(NodeType.Element, "", "CallScript");
		}
		
		public int CallScriptCount 
		{
			get 
			{ 
				return DomChildCount(NodeType.Element, "", "CallScript");
			}
		}
		
		public bool HasCallScript() 
		{
			return HasDomChild(NodeType.Element, "", "CallScript");
		}
		
		public ScriptReference GetCallScriptAt(int index)
		{
			return new ScriptReference(GetDomChildAt(NodeType.Element, "", "CallScript", index));
		}
		
		public ScriptReference GetCallScript()
		{
			return GetCallScriptAt(0);
		}
		
		public ScriptReference CallScript 
		{
			get 
			{ 
				return GetCallScriptAt(0);
			}
		}
		
		public void RemoveCallScriptAt(int index)
		{
			RemoveDomChildAt(NodeType.Element, "", "CallScript", index);
		}
		
		public void RemoveCallScript()
		{
			while (HasCallScript())
				RemoveCallScriptAt(0);
		}
		
		/// <summary>
		/// Complex children go in as a Node through the Dom element helpers, not as text as
		/// Certainty does.
		/// </summary>
		public void AddCallScript(ScriptReference newValue)
		{
			AppendDomElement("", "CallScript", newValue);
		}

		public void InsertCallScriptAt(ScriptReference newValue, int index)
		{
			InsertDomElementAt("", "CallScript", index, newValue);
		}

		public void ReplaceCallScriptAt(ScriptReference newValue, int index)
		{
			ReplaceDomElementAt("", "CallScript", index, newValue);
		}
		
		#endregion // CallScript accessor methods

		#region ChangeState accessor methods
		
		public int GetChangeStateMinCount() 
		{
			return 1;
		}
		
		public int ChangeStateMinCount 
		{
			get 
			{ 
				return 1;
			}
		}
		
		public int GetChangeStateMaxCount() 
		{
			return 1;
		}
		
		public int ChangeStateMaxCount 
		{
			get 
			{ 
				return 1;
			}
		}
		
		public int GetChangeStateCount() 
		{
			return DomChildCount(NodeType.Element, "", "ChangeState");
		}
		
		public int ChangeStateCount 
		{
			get 
			{ 
				return DomChildCount(NodeType.Element, "", "ChangeState");
			}
		}
		
		public bool HasChangeState() 
		{
			return HasDomChild(NodeType.Element, "", "ChangeState");
		}
		
		public AssignmentExpression GetChangeStateAt(int index)
		{
			return new AssignmentExpression(GetDomChildAt(NodeType.Element, "", "ChangeState", index));
		}
		
		public AssignmentExpression GetChangeState()
		{
			return GetChangeStateAt(0);
		}
		
		public AssignmentExpression ChangeState 
		{
			get 
			{ 
				return GetChangeStateAt(0);
			}
		}
		
		public void RemoveChangeStateAt(int index)
		{
			RemoveDomChildAt(NodeType.Element, "", "ChangeState", index);
		}
		
		public void RemoveChangeState()
		{
			while (HasChangeState())
				RemoveChangeStateAt(0);
		}
		
		public void AddChangeState(AssignmentExpression newValue)
		{
			AppendDomElement("", "ChangeState", newValue);
		}

		public void InsertChangeStateAt(AssignmentExpression newValue, int index)
		{
			InsertDomElementAt("", "ChangeState", index, newValue);
		}

		public void ReplaceChangeStateAt(AssignmentExpression newValue, int index)
		{
			ReplaceDomElementAt("", "ChangeState", index, newValue);
		}
		
		#endregion // ChangeState accessor methods

		#region Collections

		/// <summary>
		/// Holds only the parent reference; Parent can only be set, and SetCollectionParents sets
		/// it, so GetEnumerator on a collection that was never linked passes null to the
		/// enumerator.
		/// </summary>
		public class CertaintyCollection : System.Collections.IEnumerable
		{
			private ActionType parent;
			public CertaintyCollection() : base() 
			{
			}

			public ActionType Parent
			{
				set { this.parent = value; }
			}

			public CertaintyEnumerator GetEnumerator() 
			{
				return new CertaintyEnumerator(parent);	
			}
		
			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
			{
				return this.GetEnumerator();
			}
		}
		
		/// <summary>
		/// The index starts at -1, so the first MoveNext moves to 0; with one Certainty, MoveNext
		/// gives 0 &lt; 1 true, then 1 &lt; 1 false.
		/// </summary>
		public class CertaintyEnumerator : System.Collections.IEnumerator
		{
			int			nIndex;
			ActionType	parent;
			
			public CertaintyEnumerator(ActionType par) 
			{
				this.parent = par;
				nIndex = -1;
			}
		
			public void Reset() 
			{
				nIndex = -1;
			}
		
			public bool MoveNext() 
			{
				nIndex++;
				// The count is read again on each step, so adding or removing children during a
				// loop changes where it stops.
				return(nIndex < parent.CertaintyCount);
			}
		
			public SchemaDecimal Current 
			{
				get 
				{
					// Each read of Current builds a fresh value from the DOM; reading it before
					// the first MoveNext asks for index -1.
					return(parent.GetCertaintyAt(nIndex));
				}
			}

			object System.Collections.IEnumerator.Current
			{
				get { return Current; }
			}
		}

		/// <summary>
		/// Same shape as CertaintyCollection, but for CallScript children.
		/// </summary>
		public class CallScriptCollection : System.Collections.IEnumerable
		{
			private ActionType parent;
			public CallScriptCollection() : base() 
			{
			}

			public ActionType Parent
			{
				set { this.parent = value; }
			}

			public CallScriptEnumerator GetEnumerator() 
			{
				return new CallScriptEnumerator(parent);	
			}
		
			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
			{
				return this.GetEnumerator();
			}
		}
		
		/// <summary>
		/// Works like CertaintyEnumerator, but Current gives a ScriptReference from
		/// GetCallScriptAt.
		/// </summary>
		public class CallScriptEnumerator : System.Collections.IEnumerator
		{
			int			nIndex;
			ActionType	parent;
			
			public CallScriptEnumerator(ActionType par) 
			{
				this.parent = par;
				nIndex = -1;
			}
		
			public void Reset() 
			{
				nIndex = -1;
			}
		
			public bool MoveNext() 
			{
				nIndex++;
				return(nIndex < parent.CallScriptCount);
			}
		
			public ScriptReference Current 
			{
				get 
				{
					return(parent.GetCallScriptAt(nIndex));
				}
			}

			object System.Collections.IEnumerator.Current
			{
				get { return Current; }
			}
		}

		/// <summary>
		/// Same shape as CertaintyCollection, but for ChangeState children.
		/// </summary>
		public class ChangeStateCollection : System.Collections.IEnumerable
		{
			private ActionType parent;
			public ChangeStateCollection() : base() 
			{
			}

			public ActionType Parent
			{
				set { this.parent = value; }
			}

			public ChangeStateEnumerator GetEnumerator() 
			{
				return new ChangeStateEnumerator(parent);	
			}
		
			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
			{
				return this.GetEnumerator();
			}
		}
		
		/// <summary>
		/// Works like CertaintyEnumerator, but Current gives an AssignmentExpression from
		/// GetChangeStateAt.
		/// </summary>
		public class ChangeStateEnumerator : System.Collections.IEnumerator
		{
			int			nIndex;
			ActionType	parent;
			
			public ChangeStateEnumerator(ActionType par) 
			{
				this.parent = par;
				nIndex = -1;
			}
		
			public void Reset() 
			{
				nIndex = -1;
			}
		
			public bool MoveNext() 
			{
				nIndex++;
				return(nIndex < parent.ChangeStateCount);
			}
		
			public AssignmentExpression Current 
			{
				get 
				{
					return(parent.GetChangeStateAt(nIndex));
				}
			}

			object System.Collections.IEnumerator.Current
			{
				get { return Current; }
			}
		}

		#endregion // Collections
		
		/// <summary>
		/// These initialisers run before any constructor body, so the objects exist by the time
		/// SetCollectionParents assigns their parent.
		/// </summary>
		public CertaintyCollection MyCertaintys = new CertaintyCollection();
		public CallScriptCollection MyCallScripts = new CallScriptCollection();
		public ChangeStateCollection MyChangeStates = new ChangeStateCollection();

		/// <summary>
		/// Points all three collections at this instance; each enumerator they create then reads
		/// live counts and children through it.
		/// </summary>
		void SetCollectionParents()
		{
			MyCertaintys.Parent = this;
			MyCallScripts.Parent = this;
			MyChangeStates.Parent = this;
		}

	} // ActionType

} // XMLRules
