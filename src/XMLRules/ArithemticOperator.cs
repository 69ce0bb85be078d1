/*
 * Wraps one XML element of the rules data and gives typed read and write access to its Add,
 * Subtract, Divide, Multiply, Power and Log child elements. Each child is stored as text and
 * returned as a SchemaString. Every accessor reads the live DOM through the Altova.Node base
 * helpers, passing the element kind, an empty namespace and the child name, so nothing is cached
 * and counts always match the current tree. Each constructor runs SetCollectionParents, which lets
 * the six public collection fields be used with foreach. Their enumerators read back through this
 * object's Count and GetAt members, and AdjustPrefix walks every child of all six kinds.
 */
namespace XMLRules
{
using Altova.Types;

/// <summary>
/// The same set of members repeats for each of the six child names, and only the name string
/// differs, so a change to one kind usually needs the same change in the other five.
/// </summary>
public class ArithemticOperator : Altova.Node
{
	#region Forward constructors

	/// <summary>
	/// Every constructor ends with SetCollectionParents. The collection fields are already built by
	/// their initializers before any constructor body runs, so only their back reference is missing
	/// at this point.
	/// </summary>
	public ArithemticOperator() : base()
	{
		// Without this call each collection's parent stays null, and the first MoveNext on its
		// enumerator throws a NullReferenceException.
		SetCollectionParents();
	}
	/// <summary>
	/// Forwards the document to the base constructor; nothing here creates or attaches an element
	/// itself.
	/// </summary>
	public ArithemticOperator(System.Xml.XmlDocument doc) : base(doc)
	{
		SetCollectionParents();
	}

	public ArithemticOperator(System.Xml.XmlNode node) : base(node)
	{
		SetCollectionParents();
	}

	public ArithemticOperator(Altova.Node node) : base(node)
	{
		SetCollectionParents();
	}
	/// <summary>
	/// Visits the children kind by kind in a fixed order (Add, Subtract, Divide, Multiply, Power,
	/// Log) and hands each DOM node to InternalAdjustPrefix with true. Each count is read once
	/// before its loop, so the children of that kind must not be added or removed while the loop
	/// runs.
	/// </summary>
	public override void AdjustPrefix()
	{
		int nCount;
		nCount = DomChildCount(NodeType.Element, "", "Add");
		for (int i = 0; i < nCount; i++)
		{
			System.Xml.XmlNode domNode = GetDomChildAt(NodeType.Element, "", "Add", i);
			InternalAdjustPrefix(domNode, true);
		}

		nCount = DomChildCount(NodeType.Element, "", "Subtract");
		for (int i = 0; i < nCount; i++)
		{
			System.Xml.XmlNode domNode = GetDomChildAt(NodeType.Element, "", "Subtract", i);
			InternalAdjustPrefix(domNode, true);
		}

		nCount = DomChildCount(NodeType.Element, "", "Divide");
		for (int i = 0; i < nCount; i++)
		{
			System.Xml.XmlNode domNode = GetDomChildAt(NodeType.Element, "", "Divide", i);
			InternalAdjustPrefix(domNode, true);
		}

		nCount = DomChildCount(NodeType.Element, "", "Multiply");
		for (int i = 0; i < nCount; i++)
		{
			System.Xml.XmlNode domNode = GetDomChildAt(NodeType.Element, "", "Multiply", i);
			InternalAdjustPrefix(domNode, true);
		}

		nCount = DomChildCount(NodeType.Element, "", "Power");
		for (int i = 0; i < nCount; i++)
		{
			System.Xml.XmlNode domNode = GetDomChildAt(NodeType.Element, "", "Power", i);
			InternalAdjustPrefix(domNode, true);
		}

		nCount = DomChildCount(NodeType.Element, "", "Log");
		for (int i = 0; i < nCount; i++)
		{
			System.Xml.XmlNode domNode = GetDomChildAt(NodeType.Element, "", "Log", i);
			InternalAdjustPrefix(domNode, true);
		}

	}

	#endregion // Forward constructors

	#region Get/set 'Add'
	/// <summary>
	/// Returns a constant. AddAdd, InsertAddAt and RemoveAddAt never consult this bound, so the
	/// live count from GetAddCount can be 0 or greater than 1.
	/// </summary>
	public int GetAddMinCount()
	{
		return 1;
	}

	public int AddMinCount
	{
		get
		{
			return 1;
		}
	}

	public int GetAddMaxCount()
	{
		return 1;
	}

	public int AddMaxCount
	{
		get
		{
			return 1;
		}
	}

	/// <summary>
	/// Counts the Add child elements present right now; for a node holding one Add and two Log
	/// children this returns 1.
	/// </summary>
	public int GetAddCount()
	{
		return DomChildCount(NodeType.Element, "", "Add");
	}

	public int AddCount
	{
		get
		{
			return DomChildCount(NodeType.Element, "", "Add");
		}
	}

	/// <summary>
	/// Serves as the loop test in RemoveAdd and is true while at least one Add child exists.
	/// </summary>
	public bool HasAdd()
	{
		return HasDomChild(NodeType.Element, "", "Add");
	}

	/// <summary>
	/// Takes the DOM child at the given zero-based position among Add elements only, reads its
	/// value and wraps it in a new SchemaString. Every call reads the tree again instead of using a
	/// cached value.
	/// </summary>
	public SchemaString GetAddAt(int index)
	{
		return new SchemaString(GetDomNodeValue(GetDomChildAt(NodeType.Element, "", "Add", index)));
	}

	/// <summary>
	/// Shorthand for the first Add child at index 0. The Add property below does the same, so the
	/// two must be kept in step.
	/// </summary>
	public SchemaString GetAdd()
	{
		return GetAddAt(0);
	}

	public SchemaString Add
	{
		get
		{
			return GetAddAt(0);
		}
	}
	/// <summary>
	/// The index counts Add elements only, so children of other kinds keep their places.
	/// </summary>
	public void RemoveAddAt(int index)
	{
		RemoveDomChildAt(NodeType.Element, "", "Add", index);
	}

	/// <summary>
	/// Always removes index 0 and then rechecks HasAdd, so it clears every Add child whatever
	/// happens to the later indexes. With three Add children the loop body runs three times and
	/// then HasAdd is false.
	/// </summary>
	public void RemoveAdd()
	{
		while (HasAdd())
			RemoveAddAt(0);
	}
	/// <summary>
	/// Appends a new Add element whose text is newValue.ToString(); a null newValue throws before
	/// the DOM is touched.
	/// </summary>
	public void AddAdd(SchemaString newValue)
	{
		AppendDomChild(NodeType.Element, "", "Add", newValue.ToString());
	}

	/// <summary>
	/// The index is a position among Add elements, the same numbering that GetAddAt and RemoveAddAt
	/// use.
	/// </summary>
	public void InsertAddAt(SchemaString newValue, int index)
	{
		InsertDomChildAt(NodeType.Element, "", "Add", index, newValue.ToString());
	}

	/// <summary>
	/// Writes the new text at that position, so the number of Add children stays the same.
	/// </summary>
	public void ReplaceAddAt(SchemaString newValue, int index)
	{
		ReplaceDomChildAt(NodeType.Element, "", "Add", index, newValue.ToString());
	}

	#endregion // Get/set 'Add'

	#region Get/set 'Subtract'
	/// <summary>
	/// Like the Add bounds, this is a constant that no Subtract mutator checks.
	/// </summary>
	public int GetSubtractMinCount()
	{
		return 1;
	}

	public int SubtractMinCount
	{
		get
		{
			return 1;
		}
	}

	public int GetSubtractMaxCount()
	{
		return 1;
	}

	public int SubtractMaxCount
	{
		get
		{
			return 1;
		}
	}

	public int GetSubtractCount()
	{
		return DomChildCount(NodeType.Element, "", "Subtract");
	}

	public int SubtractCount
	{
		get
		{
			return DomChildCount(NodeType.Element, "", "Subtract");
		}
	}

	public bool HasSubtract()
	{
		return HasDomChild(NodeType.Element, "", "Subtract");
	}

	public SchemaString GetSubtractAt(int index)
	{
		return new SchemaString(GetDomNodeValue(GetDomChildAt(NodeType.Element, "", "Subtract", index)));
	}

	public SchemaString GetSubtract()
	{
		return GetSubtractAt(0);
	}

	public SchemaString Subtract
	{
		get
		{
			return GetSubtractAt(0);
		}
	}
	public void RemoveSubtractAt(int index)
	{
		RemoveDomChildAt(NodeType.Element, "", "Subtract", index);
	}

	/// <summary>
	/// Clears all Subtract children by repeatedly removing the first one; Add, Divide and the other
	/// kinds are left untouched.
	/// </summary>
	public void RemoveSubtract()
	{
		while (HasSubtract())
			RemoveSubtractAt(0);
	}
	public void AddSubtract(SchemaString newValue)
	{
		AppendDomChild(NodeType.Element, "", "Subtract", newValue.ToString());
	}

	public void InsertSubtractAt(SchemaString newValue, int index)
	{
		InsertDomChildAt(NodeType.Element, "", "Subtract", index, newValue.ToString());
	}

	public void ReplaceSubtractAt(SchemaString newValue, int index)
	{
		ReplaceDomChildAt(NodeType.Element, "", "Subtract", index, newValue.ToString());
	}

	#endregion // Get/set 'Subtract'

	#region Get/set 'Divide'
	public int GetDivideMinCount()
	{
		return 1;
	}

	public int DivideMinCount
	{
		get
		{
			return 1;
		}
	}

	public int GetDivideMaxCount()
	{
		return 1;
	}

	public int DivideMaxCount
	{
		get
		{
			return 1;
		}
	}

	public int GetDivideCount()
	{
		return DomChildCount(NodeType.Element, "", "Divide");
	}

	public int DivideCount
	{
		get
		{
			return DomChildCount(NodeType.Element, "", "Divide");
		}
	}

	public bool HasDivide()
	{
		return HasDomChild(NodeType.Element, "", "Divide");
	}

	public SchemaString GetDivideAt(int index)
	{
		return new SchemaString(GetDomNodeValue(GetDomChildAt(NodeType.Element, "", "Divide", index)));
	}

	public SchemaString GetDivide()
	{
		return GetDivideAt(0);
	}

	public SchemaString Divide
	{
		get
		{
			return GetDivideAt(0);
		}
	}
	public void RemoveDivideAt(int index)
	{
		RemoveDomChildAt(NodeType.Element, "", "Divide", index);
	}

	public void RemoveDivide()
	{
		while (HasDivide())
			RemoveDivideAt(0);
	}
	/// <summary>
	/// Appends one more Divide child, so a node that had one Divide now reports DivideCount 2.
	/// </summary>
	public void AddDivide(SchemaString newValue)
	{
		AppendDomChild(NodeType.Element, "", "Divide", newValue.ToString());
	}

	public void InsertDivideAt(SchemaString newValue, int index)
	{
		InsertDomChildAt(NodeType.Element, "", "Divide", index, newValue.ToString());
	}

	public void ReplaceDivideAt(SchemaString newValue, int index)
	{
		ReplaceDomChildAt(NodeType.Element, "", "Divide", index, newValue.ToString());
	}

	#endregion // Get/set 'Divide'

	#region Get/set 'Multiply'
	public int GetMultiplyMinCount()
	{
		return 1;
	}

	public int MultiplyMinCount
	{
		get
		{
			return 1;
		}
	}

	public int GetMultiplyMaxCount()
	{
		return 1;
	}

	public int MultiplyMaxCount
	{
		get
		{
			return 1;
		}
	}

	public int GetMultiplyCount()
	{
		return DomChildCount(NodeType.Element, "", "Multiply");
	}

	public int MultiplyCount
	{
		get
		{
			return DomChildCount(NodeType.Element, "", "Multiply");
		}
	}

	public bool HasMultiply()
	{
		return HasDomChild(NodeType.Element, "", "Multiply");
	}

	public SchemaString GetMultiplyAt(int index)
	{
		return new SchemaString(GetDomNodeValue(GetDomChildAt(NodeType.Element, "", "Multiply", index)));
	}

	/// <summary>
	/// Returns index 0 only; further Multiply children are reached through GetMultiplyAt or
	/// MyMultiplys.
	/// </summary>
	public SchemaString GetMultiply()
	{
		return GetMultiplyAt(0);
	}

	public SchemaString Multiply
	{
		get
		{
			return GetMultiplyAt(0);
		}
	}
	public void RemoveMultiplyAt(int index)
	{
		RemoveDomChildAt(NodeType.Element, "", "Multiply", index);
	}

	public void RemoveMultiply()
	{
		while (HasMultiply())
			RemoveMultiplyAt(0);
	}
	public void AddMultiply(SchemaString newValue)
	{
		AppendDomChild(NodeType.Element, "", "Multiply", newValue.ToString());
	}

	public void InsertMultiplyAt(SchemaString newValue, int index)
	{
		InsertDomChildAt(NodeType.Element, "", "Multiply", index, newValue.ToString());
	}

	public void ReplaceMultiplyAt(SchemaString newValue, int index)
	{
		ReplaceDomChildAt(NodeType.Element, "", "Multiply", index, newValue.ToString());
	}

	#endregion // Get/set 'Multiply'

	#region Get/set 'Power'
	public int GetPowerMinCount()
	{
		return 1;
	}

	public int PowerMinCount
	{
		get
		{
			return 1;
		}
	}

	public int GetPowerMaxCount()
	{
		return 1;
	}

	public int PowerMaxCount
	{
		get
		{
			return 1;
		}
	}

	public int GetPowerCount()
	{
		return DomChildCount(NodeType.Element, "", "Power");
	}

	public int PowerCount
	{
		get
		{
			return DomChildCount(NodeType.Element, "", "Power");
		}
	}

	public bool HasPower()
	{
		return HasDomChild(NodeType.Element, "", "Power");
	}

	public SchemaString GetPowerAt(int index)
	{
		return new SchemaString(GetDomNodeValue(GetDomChildAt(NodeType.Element, "", "Power", index)));
	}

	public SchemaString GetPower()
	{
		return GetPowerAt(0);
	}

	public SchemaString Power
	{
		get
		{
			return GetPowerAt(0);
		}
	}
	public void RemovePowerAt(int index)
	{
		RemoveDomChildAt(NodeType.Element, "", "Power", index);
	}

	public void RemovePower()
	{
		while (HasPower())
			RemovePowerAt(0);
	}
	/// <summary>
	/// Stores the value as text via ToString, and PowerCount rises by one on each call.
	/// </summary>
	public void AddPower(SchemaString newValue)
	{
		AppendDomChild(NodeType.Element, "", "Power", newValue.ToString());
	}

	public void InsertPowerAt(SchemaString newValue, int index)
	{
		InsertDomChildAt(NodeType.Element, "", "Power", index, newValue.ToString());
	}

	public void ReplacePowerAt(SchemaString newValue, int index)
	{
		ReplaceDomChildAt(NodeType.Element, "", "Power", index, newValue.ToString());
	}

	#endregion // Get/set 'Power'

	#region Get/set 'Log'
	public int GetLogMinCount()
	{
		return 1;
	}

	public int LogMinCount
	{
		get
		{
			return 1;
		}
	}

	public int GetLogMaxCount()
	{
		return 1;
	}

	public int LogMaxCount
	{
		get
		{
			return 1;
		}
	}

	public int GetLogCount()
	{
		return DomChildCount(NodeType.Element, "", "Log");
	}

	public int LogCount
	{
		get
		{
			return DomChildCount(NodeType.Element, "", "Log");
		}
	}

	public bool HasLog()
	{
		return HasDomChild(NodeType.Element, "", "Log");
	}

	public SchemaString GetLogAt(int index)
	{
		return new SchemaString(GetDomNodeValue(GetDomChildAt(NodeType.Element, "", "Log", index)));
	}

	public SchemaString GetLog()
	{
		return GetLogAt(0);
	}

	public SchemaString Log
	{
		get
		{
			return GetLogAt(0);
		}
	}
	public void RemoveLogAt(int index)
	{
		RemoveDomChildAt(NodeType.Element, "", "Log", index);
	}

	/// <summary>
	/// Runs until HasLog is false, so it ends at once when there is no Log child.
	/// </summary>
	public void RemoveLog()
	{
		while (HasLog())
			RemoveLogAt(0);
	}
	public void AddLog(SchemaString newValue)
	{
		AppendDomChild(NodeType.Element, "", "Log", newValue.ToString());
	}

	public void InsertLogAt(SchemaString newValue, int index)
	{
		InsertDomChildAt(NodeType.Element, "", "Log", index, newValue.ToString());
	}

	public void ReplaceLogAt(SchemaString newValue, int index)
	{
		ReplaceDomChildAt(NodeType.Element, "", "Log", index, newValue.ToString());
	}

	#endregion // Get/set 'Log'

	/// <summary>
	/// Lets foreach run over the Add children. It holds no items itself and only hands out an
	/// enumerator bound to the node set through Parent.
	/// </summary>
	public class AddCollection : System.Collections.IEnumerable
	{
		private ArithemticOperator parent;
		public AddCollection(){}
		/// <summary>
		/// Set-only; SetCollectionParents is the only place in this class that assigns it.
		/// </summary>
		public ArithemticOperator Parent
		{
			set{ parent = value; }
		}

		/// <summary>
		/// Returns a fresh enumerator on each call, so two foreach loops over MyAdds, nested or one
		/// after the other, keep separate positions. Because this public method returns
		/// AddEnumerator, foreach binds to it and yields SchemaString values without a cast.
		/// </summary>
		public AddEnumerator GetEnumerator()
		{
			return new AddEnumerator(parent);
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}

	/// <summary>
	/// Walks the Add children by index against the parent's live AddCount instead of a snapshot.
	/// </summary>
	public class AddEnumerator: System.Collections.IEnumerator
	{
		int nIndex;
		ArithemticOperator parent;
		public AddEnumerator(ArithemticOperator par)
		{
			parent = par;
			// Starts before the first element, as IEnumerator requires, so Current is meaningful
			// only after MoveNext has returned true.
			nIndex = -1;
		}

		public void Reset()
		{
			nIndex = -1;
		}

		/// <summary>
		/// Increments first and then compares with a freshly read AddCount. With two Add children
		/// the calls give index 0 (true), index 1 (true) and then index 2 (false). Adding or
		/// removing Add children during a loop changes where it stops.
		/// </summary>
		public bool MoveNext()
		{
			nIndex++;
			return(nIndex < parent.AddCount);
		}

		public SchemaString Current
		{
			get
			{
				// Reads the element again through GetAddAt on every access.
				return(parent.GetAddAt(nIndex));
			}
		}

		/// <summary>
		/// Serves as the non-generic view when the enumerator is reached through the IEnumerable
		/// interface.
		/// </summary>
		object System.Collections.IEnumerator.Current
		{
			get
			{
				return(Current);
			}
		}

	}public class SubtractCollection : System.Collections.IEnumerable
	{
		/// <summary>
		/// Follows the same pattern as AddCollection, bound to the Subtract children.
		/// </summary>
		private ArithemticOperator parent;
		public SubtractCollection(){}
		public ArithemticOperator Parent
		{
			set{ parent = value; }
		}

		public SubtractEnumerator GetEnumerator()
		{
			return new SubtractEnumerator(parent);
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}

	public class SubtractEnumerator: System.Collections.IEnumerator
	{
		int nIndex;
		ArithemticOperator parent;
		public SubtractEnumerator(ArithemticOperator par)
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
			// Compares with SubtractCount, which is read again on every step.
			return(nIndex < parent.SubtractCount);
		}

		public SchemaString Current
		{
			get
			{
				return(parent.GetSubtractAt(nIndex));
			}
		}

		object System.Collections.IEnumerator.Current
		{
			get
			{
				return(Current);
			}
		}

	}public class DivideCollection : System.Collections.IEnumerable
	{
		private ArithemticOperator parent;
		public DivideCollection(){}
		public ArithemticOperator Parent
		{
			set{ parent = value; }
		}

		public DivideEnumerator GetEnumerator()
		{
			return new DivideEnumerator(parent);
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}

	public class DivideEnumerator: System.Collections.IEnumerator
	{
		int nIndex;
		ArithemticOperator parent;
		public DivideEnumerator(ArithemticOperator par)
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
			// Stops at the first index that is not below DivideCount; with no Divide children the
			// first call already returns false.
			return(nIndex < parent.DivideCount);
		}

		public SchemaString Current
		{
			get
			{
				return(parent.GetDivideAt(nIndex));
			}
		}

		object System.Collections.IEnumerator.Current
		{
			get
			{
				return(Current);
			}
		}

	}public class MultiplyCollection : System.Collections.IEnumerable
	{
		private ArithemticOperator parent;
		public MultiplyCollection(){}
		public ArithemticOperator Parent
		{
			set{ parent = value; }
		}

		public MultiplyEnumerator GetEnumerator()
		{
			return new MultiplyEnumerator(parent);
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}

	public class MultiplyEnumerator: System.Collections.IEnumerator
	{
		int nIndex;
		ArithemticOperator parent;
		public MultiplyEnumerator(ArithemticOperator par)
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
			return(nIndex < parent.MultiplyCount);
		}

		public SchemaString Current
		{
			get
			{
				// Reads the Multiply child at the current index through GetMultiplyAt each time it
				// is accessed.
				return(parent.GetMultiplyAt(nIndex));
			}
		}

		object System.Collections.IEnumerator.Current
		{
			get
			{
				return(Current);
			}
		}

	}public class PowerCollection : System.Collections.IEnumerable
	{
		private ArithemticOperator parent;
		public PowerCollection(){}
		public ArithemticOperator Parent
		{
			set{ parent = value; }
		}

		public PowerEnumerator GetEnumerator()
		{
			return new PowerEnumerator(parent);
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}

	public class PowerEnumerator: System.Collections.IEnumerator
	{
		int nIndex;
		ArithemticOperator parent;
		public PowerEnumerator(ArithemticOperator par)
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
			// Stops once the index reaches PowerCount; with one Power child the second call
			// returns false.
			return(nIndex < parent.PowerCount);
		}

		public SchemaString Current
		{
			get
			{
				return(parent.GetPowerAt(nIndex));
			}
		}

		object System.Collections.IEnumerator.Current
		{
			get
			{
				return(Current);
			}
		}

	}public class LogCollection : System.Collections.IEnumerable
	{
		private ArithemticOperator parent;
		public LogCollection(){}
		public ArithemticOperator Parent
		{
			set{ parent = value; }
		}

		public LogEnumerator GetEnumerator()
		{
			return new LogEnumerator(parent);
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}

	public class LogEnumerator: System.Collections.IEnumerator
	{
		int nIndex;
		ArithemticOperator parent;
		public LogEnumerator(ArithemticOperator par)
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
			// Returns false immediately when there are no Log children, so a foreach over MyLogs
			// then runs zero times.
			return(nIndex < parent.LogCount);
		}

		public SchemaString Current
		{
			get
			{
				return(parent.GetLogAt(nIndex));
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
	/// <summary>
	/// These fields are created by field initializers, which run before any constructor body. Each
	/// gets its back reference only in SetCollectionParents.
	/// </summary>
	public AddCollection MyAdds = new AddCollection();
	public SubtractCollection MySubtracts = new SubtractCollection();
	public DivideCollection MyDivides = new DivideCollection();
	public MultiplyCollection MyMultiplys = new MultiplyCollection();
	public PowerCollection MyPowers = new PowerCollection();
	public LogCollection MyLogs = new LogCollection();

	/// <summary>
	/// Points all six collections at this node. Every constructor calls it, and a new constructor
	/// would need to as well, or its collections would fail on their first enumeration.
	/// </summary>
	private void SetCollectionParents()
	{
		MyAdds.Parent = this;
		MySubtracts.Parent = this;
		MyDivides.Parent = this;
		MyMultiplys.Parent = this;
		MyPowers.Parent = this;
		MyLogs.Parent = this;
	}
}
} // namespace XMLRules
