/*
 * Wraps XML DOM elements in typed accessors. VariableType reads and edits its Name, Type, Value
 * and UpdateScript child elements, XMLRulesType does the same for its RuleBase children, and
 * XMLRulesDoc is the document class and declares no namespaces. No member keeps its own copy of
 * the data: every count, read and edit goes through the Altova.Node base methods on the wrapped
 * DOM node, so results follow the tree as it is at that moment. Each child kind also gets a
 * collection and enumerator pair for foreach, which walks by index against the live count. The
 * collections need their Parent set, and every constructor does that last.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using Altova;
using Altova.Types;


namespace XMLRules
{
/// <summary>
/// Name and Type are read as text and turned into a new SchemaString or SchemaLong on each read.
/// Value and UpdateScript come back as new ConstantType and ScriptReference wrappers, built from
/// the child node on each call.
/// </summary>
public class VariableType : Altova.Node
{
	/// <summary>
	/// Holds only a back reference to its VariableType. Enumerating it reads the parent's Name
	/// children at each step, so it never goes stale, but it also takes no snapshot.
	/// </summary>
	public class NameCollection : System.Collections.IEnumerable
	{
		private VariableType parent;

		public NameCollection()
		{
		}

		/// <summary>
		/// This property is write-only and is set by VariableType.SetCollectionParents. With no
		/// parent set, GetEnumerator still succeeds, but the first MoveNext dereferences null and
		/// throws.
		/// </summary>
		public VariableType Parent
		{
			set
			{
				this.parent = value;
			}
		}

		/// <summary>
		/// foreach binds to this typed overload, so the loop variable is a SchemaString with no
		/// cast. The explicit interface version below only forwards to it for callers using the
		/// non-generic IEnumerable.
		/// </summary>
		public NameEnumerator GetEnumerator()
		{
			return new NameEnumerator(this.parent);
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator();
		}
	}

	public class NameEnumerator : System.Collections.IEnumerator
	{
		/// <summary>
		/// Starts at -1 so that the first MoveNext lands on index 0; Reset returns the index here.
		/// </summary>
		private int nIndex;
		private VariableType parent;
		public NameEnumerator(VariableType par)
		{
			this.parent = par;
			nIndex = -1;
		}

		public void Reset()
		{
			nIndex = -1;
		}

		/// <summary>
		/// The index is incremented before the comparison. With NameCount 1, the first call gives
		/// index 0 and returns true, and the second gives index 1 and returns false. The count is
		/// read again on every call, so adding or removing Name children during a loop moves the
		/// bound.
		/// </summary>
		public bool MoveNext()
		{
			nIndex++;
			return(nIndex < parent.NameCount);
		}

		/// <summary>
		/// Builds a fresh SchemaString from the DOM text on each access. It only makes sense after
		/// MoveNext has returned true; otherwise nIndex is -1 or past the end.
		/// </summary>
		public Altova.Types.SchemaString Current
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
	

	} // End of NameEnumerator class

	/// <summary>
	/// Follows the same pattern as NameCollection, over the child elements named Type that the
	/// Type2 members read.
	/// </summary>
	public class Type2Collection : System.Collections.IEnumerable
	{
		private VariableType parent;

		public Type2Collection()
		{
		}

		public VariableType Parent
		{
			set
			{
				this.parent = value;
			}
		}

		public Type2Enumerator GetEnumerator()
		{
			return new Type2Enumerator(this.parent);
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator();
		}
	}

	public class Type2Enumerator : System.Collections.IEnumerator
	{
		private int nIndex;
		private VariableType parent;
		public Type2Enumerator(VariableType par)
		{
			this.parent = par;
			nIndex = -1;
		}

		public void Reset()
		{
			nIndex = -1;
		}

		/// <summary>
		/// Bounded by Type2Count, which counts the elements named Type.
		/// </summary>
		public bool MoveNext()
		{
			nIndex++;
			return(nIndex < parent.Type2Count);
		}

		/// <summary>
		/// Parses the child's text into a new SchemaLong on every access, through GetType2At.
		/// </summary>
		public Altova.Types.SchemaLong Current
		{
			get
			{
				return(parent.GetType2At(nIndex));
			}
		}

		object System.Collections.IEnumerator.Current
		{
			get
			{
				return(Current);
			}
		}
	

	} // End of Type2Enumerator class

	/// <summary>
	/// Follows the same pattern. Each step yields a new ConstantType wrapper, so two reads of
	/// Current give two distinct objects built from one child node.
	/// </summary>
	public class ValueCollection : System.Collections.IEnumerable
	{
		private VariableType parent;

		public ValueCollection()
		{
		}

		public VariableType Parent
		{
			set
			{
				this.parent = value;
			}
		}

		public ValueEnumerator GetEnumerator()
		{
			return new ValueEnumerator(this.parent);
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator();
		}
	}

	public class ValueEnumerator : System.Collections.IEnumerator
	{
		private int nIndex;
		private VariableType parent;
		public ValueEnumerator(VariableType par)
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
			return(nIndex < parent.ValueCount);
		}

		/// <summary>
		/// Delegates to GetValueAt, which wraps the Value child at nIndex in a new ConstantType.
		/// </summary>
		public ConstantType Current
		{
			get
			{
				return(parent.GetValueAt(nIndex));
			}
		}

		object System.Collections.IEnumerator.Current
		{
			get
			{
				return(Current);
			}
		}
	

	} // End of ValueEnumerator class

	/// <summary>
	/// Follows the same pattern as the other collections, over the UpdateScript children.
	/// </summary>
	public class UpdateScriptCollection : System.Collections.IEnumerable
	{
		private VariableType parent;

		public UpdateScriptCollection()
		{
		}

		public VariableType Parent
		{
			set
			{
				this.parent = value;
			}
		}

		public UpdateScriptEnumerator GetEnumerator()
		{
			return new UpdateScriptEnumerator(this.parent);
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator();
		}
	}

	public class UpdateScriptEnumerator : System.Collections.IEnumerator
	{
		private int nIndex;
		private VariableType parent;
		public UpdateScriptEnumerator(VariableType par)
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
			return(nIndex < parent.UpdateScriptCount);
		}

		/// <summary>
		/// Wraps the UpdateScript child at nIndex in a new ScriptReference on each access.
		/// </summary>
		public ScriptReference Current
		{
			get
			{
				return(parent.GetUpdateScriptAt(nIndex));
			}
		}

		object System.Collections.IEnumerator.Current
		{
			get
			{
				return(Current);
			}
		}
	

	} // End of UpdateScriptEnumerator class
	/// <summary>
	/// Field initializers run before the base constructor. These collections therefore exist from
	/// the start but have no Parent until the constructor body calls SetCollectionParents.
	/// </summary>
	public NameCollection MyNames = new NameCollection();
	public Type2Collection MyType2s = new Type2Collection();
	public ValueCollection MyValues = new ValueCollection();
	public UpdateScriptCollection MyUpdateScripts = new UpdateScriptCollection();
	/// <summary>
	/// Each of the four constructors forwards to the matching Altova.Node constructor and then
	/// links the collections. A new overload must do the same, or foreach over MyNames and the
	/// other collections will throw on a null parent.
	/// </summary>
	public VariableType() : base()
	{
		SetCollectionParents();
	}

	public VariableType(System.Xml.XmlDocument doc) : base(doc)
	{
		SetCollectionParents();
	}

	public VariableType(System.Xml.XmlNode node) : base(node)
	{
		SetCollectionParents();
	}

	public VariableType(Altova.Node node) : base(node)
	{
		SetCollectionParents();
	}

	/// <summary>
	/// Visits the children in the order Name, Type, Value, UpdateScript and calls
	/// InternalAdjustPrefix on each one. Value and UpdateScript nodes are also wrapped, and their
	/// own AdjustPrefix is run, which carries the walk further down the tree. Name and Type are
	/// read as text, so the walk stops there.
	/// </summary>
	public override void AdjustPrefix()
	{
		int nCount;

		// The count is taken once before the loop. The loop adds and removes no children, so every
		// index stays within range.
		nCount = DomChildCount(NodeType.Element, "", "Name");
		for (int i = 0; i < nCount; i++)
		{
			System.Xml.XmlNode domNode = GetDomChildAt(NodeType.Element, "", "Name", i);
			InternalAdjustPrefix(domNode, true);
			
		}
		nCount = DomChildCount(NodeType.Element, "", "Type");
		for (int i = 0; i < nCount; i++)
		{
			System.Xml.XmlNode domNode = GetDomChildAt(NodeType.Element, "", "Type", i);
			InternalAdjustPrefix(domNode, true);
			
		}
		nCount = DomChildCount(NodeType.Element, "", "Value");
		for (int i = 0; i < nCount; i++)
		{
			System.Xml.XmlNode domNode = GetDomChildAt(NodeType.Element, "", "Value", i);
			InternalAdjustPrefix(domNode, true);
			new ConstantType(domNode).AdjustPrefix();
			
		}
		nCount = DomChildCount(NodeType.Element, "", "UpdateScript");
		for (int i = 0; i < nCount; i++)
		{
			System.Xml.XmlNode domNode = GetDomChildAt(NodeType.Element, "", "UpdateScript", i);
			InternalAdjustPrefix(domNode, true);
			new ScriptReference(domNode).AdjustPrefix();
			
		}
	}

	/// <summary>
	/// The limits are fixed: exactly one Name is expected, with a minimum of 1 and a maximum of 1.
	/// The add, insert and remove methods below never read these limits, so callers must keep the
	/// count in range themselves.
	/// </summary>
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
	/// Counts the Name children in the DOM on every call. The method and the property below run the
	/// same query.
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
	/// Reads the text of the Name child at the given index and wraps it in a new SchemaString on
	/// each call.
	/// </summary>
	public Altova.Types.SchemaString GetNameAt(int index)
	{
		return new Altova.Types.SchemaString(GetDomNodeValue(GetDomChildAt(NodeType.Element, "", "Name", index)));
	}

	/// <summary>
	/// GetName and Name both read index 0, the single Name that the limits allow.
	/// </summary>
	public Altova.Types.SchemaString GetName()
	{
		return GetNameAt(0);
	}

	public Altova.Types.SchemaString Name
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
	/// Keeps removing index 0 until none are left, so it clears every Name child, including any
	/// beyond the one the limits allow. If there are none, it does nothing.
	/// </summary>
	public void RemoveName()
	{
		while (HasName())
				RemoveNameAt(0);
	}

	/// <summary>
	/// Stores newValue.ToString() as the new child's text. Only a string is passed, so later
	/// changes to newValue don't reach the DOM.
	/// </summary>
	public void AddName(Altova.Types.SchemaString newValue)
	{
		AppendDomChild(NodeType.Element, "", "Name", newValue.ToString());
	}

	public void InsertNameAt(Altova.Types.SchemaString newValue, int index)
	{
		InsertDomChildAt(NodeType.Element, "", "Name", index, newValue.ToString());
	}

	public void ReplaceNameAt(Altova.Types.SchemaString newValue, int index)
	{
		ReplaceDomChildAt(NodeType.Element, "", "Name", index, newValue.ToString());
	}

   /// <summary>
   /// The Type2 members all work on child elements named Type. As with Name, exactly one is
   /// expected: a minimum of 1 and a maximum of 1.
   /// </summary>
   public int GetType2MinCount()
	{
		return 1;
	}

	public int Type2MinCount
	{
		get
		{
			return 1;
		}
	}


	public int GetType2MaxCount()
	{
		return 1;
	}

	public int Type2MaxCount
	{
		get
		{
			return 1;
		}
	}


	public int GetType2Count()
	{
		return DomChildCount(NodeType.Element, "", "Type");
	}

	public int Type2Count
	{
		get
		{
			return DomChildCount(NodeType.Element, "", "Type");
		}
	}

	public bool HasType2()
	{
		return HasDomChild(NodeType.Element, "", "Type");
	}

	/// <summary>
	/// Parses the child's text into a SchemaLong; text that isn't a number is left to the
	/// SchemaLong constructor to handle.
	/// </summary>
	public Altova.Types.SchemaLong GetType2At(int index)
	{
		return new Altova.Types.SchemaLong(GetDomNodeValue(GetDomChildAt(NodeType.Element, "", "Type", index)));
	}

	public Altova.Types.SchemaLong GetType2()
	{
		return GetType2At(0);
	}

	public Altova.Types.SchemaLong Type2
	{
		get
		{
			return GetType2At(0);
		}
	}

	public void RemoveType2At(int index)
	{
		RemoveDomChildAt(NodeType.Element, "", "Type", index);
	}

	/// <summary>
	/// Clears every Type child by repeatedly removing index 0.
	/// </summary>
	public void RemoveType2()
	{
		while (HasType2())
				RemoveType2At(0);
	}

	public void AddType2(Altova.Types.SchemaLong newValue)
	{
		AppendDomChild(NodeType.Element, "", "Type", newValue.ToString());
	}

	public void InsertType2At(Altova.Types.SchemaLong newValue, int index)
	{
		InsertDomChildAt(NodeType.Element, "", "Type", index, newValue.ToString());
	}

	public void ReplaceType2At(Altova.Types.SchemaLong newValue, int index)
	{
		ReplaceDomChildAt(NodeType.Element, "", "Type", index, newValue.ToString());
	}

	/// <summary>
	/// Value is optional, with a minimum of 0 and a maximum of 1.
	/// </summary>
	public int GetValueMinCount()
	{
		return 0;
	}

	public int ValueMinCount
	{
		get
		{
			return 0;
		}
	}


	public int GetValueMaxCount()
	{
		return 1;
	}

	public int ValueMaxCount
	{
		get
		{
			return 1;
		}
	}


	public int GetValueCount()
	{
		return DomChildCount(NodeType.Element, "", "Value");
	}

	public int ValueCount
	{
		get
		{
			return DomChildCount(NodeType.Element, "", "Value");
		}
	}

	public bool HasValue()
	{
		return HasDomChild(NodeType.Element, "", "Value");
	}

	/// <summary>
	/// Returns a new ConstantType built from the Value child node rather than its text. A Value
	/// holds nested elements, as the recursive call in AdjustPrefix shows.
	/// </summary>
	public ConstantType GetValueAt(int index)
	{
		return new ConstantType(GetDomChildAt(NodeType.Element, "", "Value", index));
	}

	public ConstantType GetValue()
	{
		return GetValueAt(0);
	}

	public ConstantType Value
	{
		get
		{
			return GetValueAt(0);
		}
	}

	public void RemoveValueAt(int index)
	{
		RemoveDomChildAt(NodeType.Element, "", "Value", index);
	}

	public void RemoveValue()
	{
		while (HasValue())
				RemoveValueAt(0);
	}

	/// <summary>
	/// Unlike AddName, this passes the ConstantType wrapper itself to AppendDomElement rather than
	/// a string, because a Value is an element with children of its own.
	/// </summary>
	public void AddValue(ConstantType newValue)
	{
		AppendDomElement("", "Value", newValue);
	}

	public void InsertValueAt(ConstantType newValue, int index)
	{
		InsertDomElementAt("", "Value", index, newValue);
	}

	public void ReplaceValueAt(ConstantType newValue, int index)
	{
		ReplaceDomElementAt("", "Value", index, newValue);
	}

	/// <summary>
	/// UpdateScript is also optional, with a minimum of 0 and a maximum of 1.
	/// </summary>
	public int GetUpdateScriptMinCount()
	{
		return 0;
	}

	public int UpdateScriptMinCount
	{
		get
		{
			return 0;
		}
	}


	public int GetUpdateScriptMaxCount()
	{
		return 1;
	}

	public int UpdateScriptMaxCount
	{
		get
		{
			return 1;
		}
	}


	public int GetUpdateScriptCount()
	{
		return DomChildCount(NodeType.Element, "", "UpdateScript");
	}

	public int UpdateScriptCount
	{
		get
		{
			return DomChildCount(NodeType.Element, "", "UpdateScript");
		}
	}

	public bool HasUpdateScript()
	{
		return HasDomChild(NodeType.Element, "", "UpdateScript");
	}

	/// <summary>
	/// Wraps the UpdateScript child node in a new ScriptReference on each call; UpdateScript and
	/// GetUpdateScript read index 0.
	/// </summary>
	public ScriptReference GetUpdateScriptAt(int index)
	{
		return new ScriptReference(GetDomChildAt(NodeType.Element, "", "UpdateScript", index));
	}

	public ScriptReference GetUpdateScript()
	{
		return GetUpdateScriptAt(0);
	}

	public ScriptReference UpdateScript
	{
		get
		{
			return GetUpdateScriptAt(0);
		}
	}

	public void RemoveUpdateScriptAt(int index)
	{
		RemoveDomChildAt(NodeType.Element, "", "UpdateScript", index);
	}

	public void RemoveUpdateScript()
	{
		// Clears every UpdateScript child by repeatedly removing index 0.
		while (HasUpdateScript())
				RemoveUpdateScriptAt(0);
	}

	/// <summary>
	/// Appended as an element from the ScriptReference wrapper, in the same way as AddValue.
	/// </summary>
	public void AddUpdateScript(ScriptReference newValue)
	{
		AppendDomElement("", "UpdateScript", newValue);
	}

	public void InsertUpdateScriptAt(ScriptReference newValue, int index)
	{
		InsertDomElementAt("", "UpdateScript", index, newValue);
	}

	public void ReplaceUpdateScriptAt(ScriptReference newValue, int index)
	{
		ReplaceDomElementAt("", "UpdateScript", index, newValue);
	}
	/// <summary>
	/// Points each collection back at this instance. Every constructor calls this method, and
	/// enumeration depends on it.
	/// </summary>
	private void SetCollectionParents()
	{
		MyNames.Parent = this;
		MyType2s.Parent = this;
		MyValues.Parent = this;
		MyUpdateScripts.Parent = this;
	}

} // End of VariableType class
/// <summary>
/// The document class for these types. Its empty DeclareNamespaces override adds no namespace
/// declarations to the node it receives.
/// </summary>
public class XMLRulesDoc : Altova.Document
{

	public XMLRulesDoc() : base()
	{

	}


	protected override void DeclareNamespaces(Altova.Node node) {

	}
} // End of XMLRulesDoc class

/// <summary>
/// Wraps an element whose only modelled children are RuleBase elements, each handed out as a new
/// RuleBaseType. It uses the same collection and enumerator pattern as VariableType.
/// </summary>
public class XMLRulesType : Altova.Node
{
	public class RuleBaseCollection : System.Collections.IEnumerable
	{
		private XMLRulesType parent;

		public RuleBaseCollection()
		{
		}

		public XMLRulesType Parent
		{
			set
			{
				this.parent = value;
			}
		}

		public RuleBaseEnumerator GetEnumerator()
		{
			return new RuleBaseEnumerator(this.parent);
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator();
		}
	}

	public class RuleBaseEnumerator : System.Collections.IEnumerator
	{
		private int nIndex;
		private XMLRulesType parent;
		public RuleBaseEnumerator(XMLRulesType par)
		{
			this.parent = par;
			// As in the VariableType enumerators, the index starts at -1 so that the first
			// MoveNext reaches index 0.
			nIndex = -1;
		}

		public void Reset()
		{
			nIndex = -1;
		}

		/// <summary>
		/// Increments and then compares against RuleBaseCount, which is read fresh on every call.
		/// </summary>
		public bool MoveNext()
		{
			nIndex++;
			return(nIndex < parent.RuleBaseCount);
		}

		public RuleBaseType Current
		{
			get
			{
				return(parent.GetRuleBaseAt(nIndex));
			}
		}

		object System.Collections.IEnumerator.Current
		{
			get
			{
				return(Current);
			}
		}
	

	} // End of RuleBaseEnumerator class
	/// <summary>
	/// Has no Parent until the constructor body runs SetCollectionParents.
	/// </summary>
	public RuleBaseCollection MyRuleBases = new RuleBaseCollection();
	public XMLRulesType() : base()
	{
		SetCollectionParents();
	}

	public XMLRulesType(System.Xml.XmlDocument doc) : base(doc)
	{
		SetCollectionParents();
	}

	public XMLRulesType(System.Xml.XmlNode node) : base(node)
	{
		SetCollectionParents();
	}

	public XMLRulesType(Altova.Node node) : base(node)
	{
		SetCollectionParents();
	}

	/// <summary>
	/// Adjusts each RuleBase child and then recurses into it through a RuleBaseType wrapper.
	/// </summary>
	public override void AdjustPrefix()
	{
		int nCount;

		nCount = DomChildCount(NodeType.Element, "", "RuleBase");
		for (int i = 0; i < nCount; i++)
		{
			System.Xml.XmlNode domNode = GetDomChildAt(NodeType.Element, "", "RuleBase", i);
			InternalAdjustPrefix(domNode, true);
			new RuleBaseType(domNode).AdjustPrefix();
			
		}
	}

	/// <summary>
	/// Exactly one RuleBase is expected, with a minimum and maximum of 1; the edit methods below
	/// never check this.
	/// </summary>
	public int GetRuleBaseMinCount()
	{
		return 1;
	}

	public int RuleBaseMinCount
	{
		get
		{
			return 1;
		}
	}


	public int GetRuleBaseMaxCount()
	{
		return 1;
	}

	public int RuleBaseMaxCount
	{
		get
		{
			return 1;
		}
	}


	public int GetRuleBaseCount()
	{
		return DomChildCount(NodeType.Element, "", "RuleBase");
	}

	public int RuleBaseCount
	{
		get
		{
			return DomChildCount(NodeType.Element, "", "RuleBase");
		}
	}

	public bool HasRuleBase()
	{
		return HasDomChild(NodeType.Element, "", "RuleBase");
	}

	public RuleBaseType GetRuleBaseAt(int index)
	{
		// Builds a new RuleBaseType from the RuleBase child node at the given index on each call.
		return new RuleBaseType(GetDomChildAt(NodeType.Element, "", "RuleBase", index));
	}

	public RuleBaseType GetRuleBase()
	{
		return GetRuleBaseAt(0);
	}

	public RuleBaseType RuleBase
	{
		get
		{
			return GetRuleBaseAt(0);
		}
	}

	public void RemoveRuleBaseAt(int index)
	{
		RemoveDomChildAt(NodeType.Element, "", "RuleBase", index);
	}

	public void RemoveRuleBase()
	{
		// Clears every RuleBase child by repeatedly removing index 0; with none present, it does
		// nothing.
		while (HasRuleBase())
				RemoveRuleBaseAt(0);
	}

	/// <summary>
	/// Appends the RuleBaseType wrapper as an element, as AddValue does for Value.
	/// </summary>
	public void AddRuleBase(RuleBaseType newValue)
	{
		AppendDomElement("", "RuleBase", newValue);
	}

	public void InsertRuleBaseAt(RuleBaseType newValue, int index)
	{
		InsertDomElementAt("", "RuleBase", index, newValue);
	}

	public void ReplaceRuleBaseAt(RuleBaseType newValue, int index)
	{
		ReplaceDomElementAt("", "RuleBase", index, newValue);
	}
	/// <summary>
	/// Called by all four constructors; without it, foreach over MyRuleBases throws on a null
	/// parent.
	/// </summary>
	private void SetCollectionParents()
	{
		MyRuleBases.Parent = this;
	}

} // End of XMLRulesType class
}
