/*
 * Wraps an XML element for a logical expression so that its Unary, Relational, Logical and Value
 * child elements can be read, counted, added, inserted, replaced, removed and enumerated through
 * typed objects. Every accessor asks the underlying DOM on each call and caches nothing, so counts
 * and wrappers always reflect the latest edits. The four collection fields exist only to support
 * foreach, and each must be linked back to this object by SetCollectionParents before use.
 * AdjustPrefix walks the same four child kinds and recurses into each child's own AdjustPrefix.
 */
using System.Xml.Schema;
using System.Xml;
using System.Collections;


namespace XMLRules
{
	// Represents complex type 'LogicalExpression'
	public class LogicalExpression : Altova.Node
	{
		#region Constructors and destructors

		/// <summary>
		/// Every constructor ends with SetCollectionParents. Field initializers have already
		/// created the four collections, but their parent is still null. Without the link, MoveNext
		/// would dereference a null parent on the first foreach.
		/// </summary>
		public LogicalExpression() : base()
		{
			SetCollectionParents();
		}

		public LogicalExpression(XmlDocument doc) : base(doc)
		{
			SetCollectionParents();
		}

		public LogicalExpression(XmlNode node) : base(node)
		{
			SetCollectionParents();
		}

		public LogicalExpression(Altova.Node node) : base(node)
		{
			SetCollectionParents();
		}

		#endregion // Constructors and destructors


		#region Prefix Conversion

		// setting prefixes according to a given namespace-prefix mapping

		public override void AdjustPrefix()
		{
			// Handles one child kind at a time: Unary, then Relational, Logical and Value. Each
			// element gets InternalAdjustPrefix(node, true), and then its typed wrapper's
			// AdjustPrefix takes care of that element's own subtree.
			int nCount;

			// The count is read once before the loop, which is sound here because the loop only
			// renames prefixes and never adds or removes children.
			nCount = DomChildCount(NodeType.Element, "", "Unary");
			for (int i = 0; i < nCount; i++)
			{
				XmlNode domNode = GetDomChildAt(NodeType.Element, "", "Unary", i);
				InternalAdjustPrefix(domNode, true);
				// The wrapper is created only to reach the child type's AdjustPrefix override and
				// is discarded after the call.
				UnaryType newObj = new UnaryType(domNode);
				newObj.AdjustPrefix();
			}

			nCount = DomChildCount(NodeType.Element, "", "Relational");
			for (int i = 0; i < nCount; i++)
			{
				XmlNode domNode = GetDomChildAt(NodeType.Element, "", "Relational", i);
				InternalAdjustPrefix(domNode, true);
				RelationalType newObj = new RelationalType(domNode);
				newObj.AdjustPrefix();
			}

			nCount = DomChildCount(NodeType.Element, "", "Logical");
			for (int i = 0; i < nCount; i++)
			{
				XmlNode domNode = GetDomChildAt(NodeType.Element, "", "Logical", i);
				InternalAdjustPrefix(domNode, true);
				LogicalType newObj = new LogicalType(domNode);
				newObj.AdjustPrefix();
			}

			nCount = DomChildCount(NodeType.Element, "", "Value");
			for (int i = 0; i < nCount; i++)
			{
				XmlNode domNode = GetDomChildAt(NodeType.Element, "", "Value", i);
				InternalAdjustPrefix(domNode, true);
				Value newObj = new Value(domNode);
				newObj.AdjustPrefix();
			}

		}

		#endregion // Prefix Conversion
		#region Unary

		/// <summary>
		/// The minimum and maximum counts are fixed constants and never look at the document. The
		/// add, insert and remove methods below do not consult them.
		/// </summary>
		public int UnaryMinCount
		{
			get
			{
				return 1;
			}
		}

		public int GetUnaryMinCount()
		{
			return 1;
		}

		public int UnaryMaxCount
		{
			get
			{
				return 1;
			}
		}

		public int GetUnaryMaxCount()
		{
			return 1;
		}

		/// <summary>
		/// This recounts matching DOM children on every access, and the enumerators read it on
		/// every MoveNext.
		/// </summary>
		public int UnaryCount
		{
			get
			{
				return DomChildCount(NodeType.Element, "", "Unary");
			}
		}

		public int GetUnaryCount()
		{
			return DomChildCount(NodeType.Element, "", "Unary");
		}

		public bool HasUnary()
		{
			return HasDomChild(NodeType.Element, "", "Unary");
		}

		/// <summary>
		/// Each call builds a fresh UnaryType around the DOM node, so calling this twice with the
		/// same index gives two distinct wrapper objects. The index is passed with the same empty
		/// namespace and local name that UnaryCount counts with.
		/// </summary>
		public UnaryType GetUnaryAt(int index)
		{
			return new UnaryType(GetDomChildAt(NodeType.Element, "", "Unary", index));
		}

		/// <summary>
		/// Shorthand for index 0, the first Unary child.
		/// </summary>
		public UnaryType Unary
		{
			get
			{
				return GetUnaryAt(0);
			}
		}

		public UnaryType GetUnary()
		{
			return GetUnaryAt(0);
		}

		public void RemoveUnaryAt(int index)
		{
			RemoveDomChildAt(NodeType.Element, "", "Unary", index);
		}

		/// <summary>
		/// This always removes at index 0 and checks HasUnary again each time. For three Unary
		/// children that means three removals at index 0. With none, the loop body never runs.
		/// </summary>
		public void RemoveUnary()
		{
			while (HasUnary())
			{
				RemoveUnaryAt(0);
			}
		}

		public void AddUnary(UnaryType newValue)
		{
			AppendDomElement("", "Unary", newValue);
		}

		/// <summary>
		/// The index is passed with the name Unary, the same way GetUnaryAt and RemoveUnaryAt use
		/// it.
		/// </summary>
		public void InsertUnaryAt(UnaryType newValue, int index)
		{
			InsertDomElementAt("", "Unary", index, newValue);
		}

		public void ReplaceUnaryAt(UnaryType newValue, int index)
		{
			ReplaceDomElementAt("", "Unary", index, newValue);
		}

		/// <summary>
		/// Supports foreach over this.MyUnarys. Its parent is set only by SetCollectionParents, and
		/// it holds no children of its own.
		/// </summary>
		public UnaryCollection MyUnarys = new UnaryCollection();
		public class UnaryCollection : System.Collections.IEnumerable
		{
			private LogicalExpression parent;

			public UnaryCollection() : base()
			{
			}

			public LogicalExpression Parent
			{
				set
				{
					parent = value;
				}
			}

			/// <summary>
			/// This public typed overload is what foreach binds to, so the loop variable is
			/// UnaryType without a cast. A new enumerator is made on each call, so nested loops do
			/// not share a position.
			/// </summary>
			public UnaryEnumerator GetEnumerator() 
			{
				return new UnaryEnumerator(parent);
			}

			#region IEnumerable Members
			/// <summary>
			/// Explicit implementation for callers that see only the non-generic IEnumerable,
			/// delegating to the typed overload.
			/// </summary>
			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
			{
				return GetEnumerator();
			}
			#endregion
		}

		public class UnaryEnumerator : System.Collections.IEnumerator
		{
			private int nIndex;
			private LogicalExpression parent;
			public UnaryEnumerator(LogicalExpression par)
			{
				parent = par;
				// Starting at -1 makes the first MoveNext land on index 0, as IEnumerator
				// requires.
				nIndex = -1;
			}

			public void Reset()
			{
				nIndex = -1;
			}

			/// <summary>
			/// Compares against the live count after incrementing. With two Unary children, the
			/// calls return true (index 0), true (index 1) and then false (index 2). Removing
			/// children during a loop therefore shortens the range mid-iteration.
			/// </summary>
			public bool MoveNext()
			{
				nIndex++;
				return(nIndex < parent.UnaryCount);
			}

			public UnaryType Current
			{
				get
				{
					// Builds a new wrapper on every read of Current rather than caching one per
					// step.
					return(parent.GetUnaryAt(nIndex));
				}
			}

			#region IEnumerator Members

			object System.Collections.IEnumerator.Current
			{
				get
				{
					return(Current);
				}
			}

			#endregion
		}


		#endregion

		#region Relational

		/// <summary>
		/// Same fixed bound of 1 as for Unary, independent of the actual RelationalCount.
		/// </summary>
		public int RelationalMinCount
		{
			get
			{
				return 1;
			}
		}

		public int GetRelationalMinCount()
		{
			return 1;
		}

		public int RelationalMaxCount
		{
			get
			{
				return 1;
			}
		}

		public int GetRelationalMaxCount()
		{
			return 1;
		}

		public int RelationalCount
		{
			get
			{
				return DomChildCount(NodeType.Element, "", "Relational");
			}
		}

		public int GetRelationalCount()
		{
			return DomChildCount(NodeType.Element, "", "Relational");
		}

		public bool HasRelational()
		{
			return HasDomChild(NodeType.Element, "", "Relational");
		}

		/// <summary>
		/// Returns a fresh RelationalType wrapper for the index-th Relational child.
		/// </summary>
		public RelationalType GetRelationalAt(int index)
		{
			return new RelationalType(GetDomChildAt(NodeType.Element, "", "Relational", index));
		}

		public RelationalType Relational
		{
			get
			{
				return GetRelationalAt(0);
			}
		}

		public RelationalType GetRelational()
		{
			return GetRelationalAt(0);
		}

		public void RemoveRelationalAt(int index)
		{
			RemoveDomChildAt(NodeType.Element, "", "Relational", index);
		}

		/// <summary>
		/// Repeats removal at index 0 until none is left, so it finishes as a no-op on an element
		/// without Relational children.
		/// </summary>
		public void RemoveRelational()
		{
			while (HasRelational())
			{
				RemoveRelationalAt(0);
			}
		}

		public void AddRelational(RelationalType newValue)
		{
			AppendDomElement("", "Relational", newValue);
		}

		public void InsertRelationalAt(RelationalType newValue, int index)
		{
			InsertDomElementAt("", "Relational", index, newValue);
		}

		public void ReplaceRelationalAt(RelationalType newValue, int index)
		{
			ReplaceDomElementAt("", "Relational", index, newValue);
		}

		/// <summary>
		/// Linked to this object by SetCollectionParents, and enumerates Relational children
		/// through RelationalEnumerator.
		/// </summary>
		public RelationalCollection MyRelationals = new RelationalCollection();
		public class RelationalCollection : System.Collections.IEnumerable
		{
			private LogicalExpression parent;

			public RelationalCollection() : base()
			{
			}

			public LogicalExpression Parent
			{
				set
				{
					parent = value;
				}
			}

			public RelationalEnumerator GetEnumerator() 
			{
				return new RelationalEnumerator(parent);
			}

			#region IEnumerable Members
			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
			{
				return GetEnumerator();
			}
			#endregion
		}

		public class RelationalEnumerator : System.Collections.IEnumerator
		{
			private int nIndex;
			private LogicalExpression parent;
			public RelationalEnumerator(LogicalExpression par)
			{
				parent = par;
				nIndex = -1;
			}

			public void Reset()
			{
				nIndex = -1;
			}

			/// <summary>
			/// The live RelationalCount ends the loop, with the same step-by-step rule as the Unary
			/// enumerator.
			/// </summary>
			public bool MoveNext()
			{
				nIndex++;
				return(nIndex < parent.RelationalCount);
			}

			public RelationalType Current
			{
				get
				{
					return(parent.GetRelationalAt(nIndex));
				}
			}

			#region IEnumerator Members

			object System.Collections.IEnumerator.Current
			{
				get
				{
					return(Current);
				}
			}

			#endregion
		}


		#endregion

		#region Logical

		/// <summary>
		/// Fixed bound of 1, not derived from the document.
		/// </summary>
		public int LogicalMinCount
		{
			get
			{
				return 1;
			}
		}

		public int GetLogicalMinCount()
		{
			return 1;
		}

		public int LogicalMaxCount
		{
			get
			{
				return 1;
			}
		}

		public int GetLogicalMaxCount()
		{
			return 1;
		}

		public int LogicalCount
		{
			get
			{
				return DomChildCount(NodeType.Element, "", "Logical");
			}
		}

		public int GetLogicalCount()
		{
			return DomChildCount(NodeType.Element, "", "Logical");
		}

		public bool HasLogical()
		{
			return HasDomChild(NodeType.Element, "", "Logical");
		}

		/// <summary>
		/// Returns a fresh LogicalType wrapper for the index-th Logical child.
		/// </summary>
		public LogicalType GetLogicalAt(int index)
		{
			return new LogicalType(GetDomChildAt(NodeType.Element, "", "Logical", index));
		}

		public LogicalType Logical
		{
			get
			{
				return GetLogicalAt(0);
			}
		}

		public LogicalType GetLogical()
		{
			return GetLogicalAt(0);
		}

		public void RemoveLogicalAt(int index)
		{
			RemoveDomChildAt(NodeType.Element, "", "Logical", index);
		}

		/// <summary>
		/// Clears all Logical children by always removing the first, doing nothing when HasLogical
		/// is false at the start.
		/// </summary>
		public void RemoveLogical()
		{
			while (HasLogical())
			{
				RemoveLogicalAt(0);
			}
		}

		public void AddLogical(LogicalType newValue)
		{
			AppendDomElement("", "Logical", newValue);
		}

		public void InsertLogicalAt(LogicalType newValue, int index)
		{
			InsertDomElementAt("", "Logical", index, newValue);
		}

		public void ReplaceLogicalAt(LogicalType newValue, int index)
		{
			ReplaceDomElementAt("", "Logical", index, newValue);
		}

		/// <summary>
		/// Linked to this object by SetCollectionParents, and enumerates Logical children.
		/// </summary>
		public LogicalCollection MyLogicals = new LogicalCollection();
		public class LogicalCollection : System.Collections.IEnumerable
		{
			private LogicalExpression parent;

			public LogicalCollection() : base()
			{
			}

			public LogicalExpression Parent
			{
				set
				{
					parent = value;
				}
			}

			public LogicalEnumerator GetEnumerator() 
			{
				return new LogicalEnumerator(parent);
			}

			#region IEnumerable Members
			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
			{
				return GetEnumerator();
			}
			#endregion
		}

		public class LogicalEnumerator : System.Collections.IEnumerator
		{
			private int nIndex;
			private LogicalExpression parent;
			public LogicalEnumerator(LogicalExpression par)
			{
				parent = par;
				nIndex = -1;
			}

			public void Reset()
			{
				nIndex = -1;
			}

			/// <summary>
			/// Stops once nIndex reaches the current LogicalCount.
			/// </summary>
			public bool MoveNext()
			{
				nIndex++;
				return(nIndex < parent.LogicalCount);
			}

			public LogicalType Current
			{
				get
				{
					return(parent.GetLogicalAt(nIndex));
				}
			}

			#region IEnumerator Members

			object System.Collections.IEnumerator.Current
			{
				get
				{
					return(Current);
				}
			}

			#endregion
		}


		#endregion

		#region Value

		/// <summary>
		/// Fixed bound of 1, not derived from the document.
		/// </summary>
		public int ValueMinCount
		{
			get
			{
				return 1;
			}
		}

		public int GetValueMinCount()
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

		public int GetValueMaxCount()
		{
			return 1;
		}

		public int ValueCount
		{
			get
			{
				return DomChildCount(NodeType.Element, "", "Value");
			}
		}

		public int GetValueCount()
		{
			return DomChildCount(NodeType.Element, "", "Value");
		}

		public bool HasValue()
		{
			return HasDomChild(NodeType.Element, "", "Value");
		}

		/// <summary>
		/// Here the name Value means the Value type, while inside the class body it also names the
		/// property below. C# resolves each use by context.
		/// </summary>
		public Value GetValueAt(int index)
		{
			return new Value(GetDomChildAt(NodeType.Element, "", "Value", index));
		}

		/// <summary>
		/// Returns the wrapper for the first Value child, built fresh on every read.
		/// </summary>
		public Value Value
		{
			get
			{
				return GetValueAt(0);
			}
		}

		public Value GetValue()
		{
			return GetValueAt(0);
		}

		public void RemoveValueAt(int index)
		{
			RemoveDomChildAt(NodeType.Element, "", "Value", index);
		}

		/// <summary>
		/// Removes at index 0 until HasValue reports false.
		/// </summary>
		public void RemoveValue()
		{
			while (HasValue())
			{
				RemoveValueAt(0);
			}
		}

		public void AddValue(Value newValue)
		{
			AppendDomElement("", "Value", newValue);
		}

		public void InsertValueAt(Value newValue, int index)
		{
			InsertDomElementAt("", "Value", index, newValue);
		}

		public void ReplaceValueAt(Value newValue, int index)
		{
			ReplaceDomElementAt("", "Value", index, newValue);
		}

		/// <summary>
		/// Linked to this object by SetCollectionParents, and enumerates Value children.
		/// </summary>
		public ValueCollection MyValues = new ValueCollection();
		public class ValueCollection : System.Collections.IEnumerable
		{
			private LogicalExpression parent;

			public ValueCollection() : base()
			{
			}

			public LogicalExpression Parent
			{
				set
				{
					parent = value;
				}
			}

			public ValueEnumerator GetEnumerator() 
			{
				return new ValueEnumerator(parent);
			}

			#region IEnumerable Members
			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
			{
				return GetEnumerator();
			}
			#endregion
		}

		public class ValueEnumerator : System.Collections.IEnumerator
		{
			private int nIndex;
			private LogicalExpression parent;
			public ValueEnumerator(LogicalExpression par)
			{
				parent = par;
				nIndex = -1;
			}

			public void Reset()
			{
				nIndex = -1;
			}

			/// <summary>
			/// Stops once nIndex reaches the current ValueCount.
			/// </summary>
			public bool MoveNext()
			{
				nIndex++;
				return(nIndex < parent.ValueCount);
			}

			public Value Current
			{
				get
				{
					return(parent.GetValueAt(nIndex));
				}
			}

			#region IEnumerator Members

			object System.Collections.IEnumerator.Current
			{
				get
				{
					return(Current);
				}
			}

			#endregion
		}


		#endregion

		/// <summary>
		/// Links all four collection fields back to this instance. It must run in every
		/// constructor, since the collections' parent setters are the only way their enumerators
		/// get a non-null parent.
		/// </summary>
		private void SetCollectionParents()
		{			
			MyUnarys.Parent = this;
			MyRelationals.Parent = this;
			MyLogicals.Parent = this;
			MyValues.Parent = this;
		}

	} // end class LogicalExpression

} // end namespace XMLRules
