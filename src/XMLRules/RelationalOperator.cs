/*
 * Wraps one XML element node and reads and writes its child elements named Equals, NotEquals,
 * PartOf, NotPartOf, LessThan, LessThanOrEquals, GreaterThan and GreaterThanOrEquals. Each child
 * holds a text value handled as a SchemaString. The class keeps no copy of these values: every
 * count, read, insert, replace and removal goes straight to the underlying DOM through helper
 * methods inherited from Altova.Node. The eight nested collection and enumerator pairs are live
 * views over those same children. They reach the DOM only through the back-reference that each
 * constructor sets, so a collection can be enumerated only after construction has set that
 * reference.
 */
namespace XMLRules
{
	using global::System;
	using global::Altova.Xml;
	using global::Altova.Types;
	using System.Collections;

	public class RelationalOperator : Altova.Node
	{
		#region Attributes
		#endregion Attributes
		
		#region Elements
		
		/// <summary>
		/// These eight collections store no values; each holds only a back-reference to this node
		/// and builds an enumerator that queries the DOM on every step, so they always reflect the
		/// current children.
		/// </summary>
		public EqualsCollection MyEqualss = new EqualsCollection();
		public NotEqualsCollection MyNotEqualss = new NotEqualsCollection();
		public PartOfCollection MyPartOfs = new PartOfCollection();
		public NotPartOfCollection MyNotPartOfs = new NotPartOfCollection();
		public LessThanCollection MyLessThans = new LessThanCollection();
		public LessThanOrEqualsCollection MyLessThanOrEqualss = new LessThanOrEqualsCollection();
		public GreaterThanCollection MyGreaterThans = new GreaterThanCollection();
		public GreaterThanOrEqualsCollection MyGreaterThanOrEqualss = new GreaterThanOrEqualsCollection();
		#endregion Elements
		
		/// <summary>
		/// Gives every collection wrapper its back-reference to this node. Without it, a wrapper's
		/// enumerator would hold a null parent, and its first MoveNext would throw
		/// NullReferenceException when it reads the count.
		/// </summary>
		private void SetCollectionParents()
		{
			MyEqualss.Parent = this;
			MyNotEqualss.Parent = this;
			MyPartOfs.Parent = this;
			MyNotPartOfs.Parent = this;
			MyLessThans.Parent = this;
			MyLessThanOrEqualss.Parent = this;
			MyGreaterThans.Parent = this;
			MyGreaterThanOrEqualss.Parent = this;
		}
		
		/// <summary>
		/// Every constructor calls the matching base constructor and then SetCollectionParents, so
		/// the wrappers are usable whichever way the node is built. A new constructor must keep
		/// that call.
		/// </summary>
		public RelationalOperator() : base()
		{
			SetCollectionParents();
		}
		
		public RelationalOperator(System.Xml.XmlDocument doc) : base(doc)
		{
			SetCollectionParents();
		}
		
		public RelationalOperator(System.Xml.XmlNode node) : base(node)
		{
			SetCollectionParents();
		}
		
		public RelationalOperator(Altova.Node node) : base(node)
		{
			SetCollectionParents();
		}
		
		/// <summary>
		/// Runs the inherited InternalAdjustPrefix, with true, on each child of the eight
		/// relational element names, one name group after another. Children with any other name are
		/// not visited.
		/// </summary>
		public override void AdjustPrefix()
		{
			int nCount;
			// The loop limit calls DomChildCount again on every pass instead of caching it, so
			// each test reads the live number of Equals children.
			for (nCount = 0; nCount < DomChildCount(NodeType.Element, "", "Equals"); nCount++)
			{
				System.Xml.XmlNode DOMNode = GetDomChildAt(NodeType.Element, "", "Equals", nCount);
				InternalAdjustPrefix(DOMNode, true);
			}
			
			for (nCount = 0; nCount < DomChildCount(NodeType.Element, "", "NotEquals"); nCount++)
			{
				System.Xml.XmlNode DOMNode = GetDomChildAt(NodeType.Element, "", "NotEquals", nCount);
				InternalAdjustPrefix(DOMNode, true);
			}
			
			for (nCount = 0; nCount < DomChildCount(NodeType.Element, "", "PartOf"); nCount++)
			{
				System.Xml.XmlNode DOMNode = GetDomChildAt(NodeType.Element, "", "PartOf", nCount);
				InternalAdjustPrefix(DOMNode, true);
			}
			
			for (nCount = 0; nCount < DomChildCount(NodeType.Element, "", "NotPartOf"); nCount++)
			{
				System.Xml.XmlNode DOMNode = GetDomChildAt(NodeType.Element, "", "NotPartOf", nCount);
				InternalAdjustPrefix(DOMNode, true);
			}
			
			for (nCount = 0; nCount < DomChildCount(NodeType.Element, "", "LessThan"); nCount++)
			{
				System.Xml.XmlNode DOMNode = GetDomChildAt(NodeType.Element, "", "LessThan", nCount);
				InternalAdjustPrefix(DOMNode, true);
			}
			
			for (nCount = 0; nCount < DomChildCount(NodeType.Element, "", "LessThanOrEquals"); nCount++)
			{
				System.Xml.XmlNode DOMNode = GetDomChildAt(NodeType.Element, "", "LessThanOrEquals", nCount);
				InternalAdjustPrefix(DOMNode, true);
			}
			
			for (nCount = 0; nCount < DomChildCount(NodeType.Element, "", "GreaterThan"); nCount++)
			{
				System.Xml.XmlNode DOMNode = GetDomChildAt(NodeType.Element, "", "GreaterThan", nCount);
				InternalAdjustPrefix(DOMNode, true);
			}
			
			for (nCount = 0; nCount < DomChildCount(NodeType.Element, "", "GreaterThanOrEquals"); nCount++)
			{
				System.Xml.XmlNode DOMNode = GetDomChildAt(NodeType.Element, "", "GreaterThanOrEquals", nCount);
				InternalAdjustPrefix(DOMNode, true);
			}
		}

		/// <summary>
		/// The minimum and maximum counts are fixed at 1, both as methods and as properties. None
		/// of the Add, Insert or Remove methods in this class reads them, so they only report a
		/// value to callers.
		/// </summary>
		public int GetEqualsMinCount()
		{
			return 1;
		}
		
		public int EqualsMinCount
		{
			get
			{
				return 1;
			}
		}
		
		public int GetEqualsMaxCount()
		{
			return 1;
		}
		
		public int EqualsMaxCount
		{
			get
			{
				return 1;
			}
		}
		
		/// <summary>
		/// Counts only children named Equals, so the result ignores siblings of the other seven
		/// kinds. For example, two Equals children and one LessThan child give 2.
		/// </summary>
		public int GetEqualsCount()
		{
			return DomChildCount(NodeType.Element, "", "Equals");
		}
		
		public int EqualsCount
		{
			get
			{
				return DomChildCount(NodeType.Element, "", "Equals");
			}
		}
		
		/// <summary>
		/// True when at least one Equals child exists. RemoveEquals uses this as its loop test.
		/// </summary>
		public bool HasEquals()
		{
			return HasDomChild(NodeType.Element, "", "Equals");
		}
		
		/// <summary>
		/// The index is an ordinal among Equals children only, not among all children. With
		/// children LessThan, Equals, Equals, index 1 selects the third child. The element's text
		/// is wrapped in a new SchemaString on every call.
		/// </summary>
		public SchemaString GetEqualsAt(int index)
		{
			return new SchemaString(GetDomNodeValue(GetDomChildAt(NodeType.Element, "", "Equals", index)));
		}

		/// <summary>
		/// Shorthand for index 0, the first Equals child in document order.
		/// </summary>
		public SchemaString GetEquals()
		{
			return GetEqualsAt(0);
		}

		/// <summary>
		/// Read-only property that returns the same result as GetEquals; it has no setter, so
		/// writes go through Add, Insert or Replace.
		/// </summary>
		public SchemaString Equals
		{
			get
			{
				return GetEqualsAt(0);
			}
		}

		/// <summary>
		/// Removes the child at this ordinal among Equals children. The later Equals children then
		/// shift down by one position.
		/// </summary>
		public void RemoveEqualsAt(int index)
		{
			RemoveDomChildAt(NodeType.Element, "", "Equals", index);
		}

		/// <summary>
		/// Always removes at index 0 because the remaining children shift down after each removal.
		/// With three Equals children, the loop runs three times and HasEquals then returns false.
		/// It does nothing when there are none.
		/// </summary>
		public void RemoveEquals()
		{
			while (HasEquals())
				RemoveEqualsAt(0);
		}

		/// <summary>
		/// Appends a new Equals child whose text is newValue.ToString(). A null newValue throws
		/// NullReferenceException before the DOM is touched.
		/// </summary>
		public void AddEquals(SchemaString newValue)
		{
			AppendDomChild(NodeType.Element, "", "Equals", newValue.ToString());
		}
		
		/// <summary>
		/// The index counts Equals children only, as in GetEqualsAt. The text written is the string
		/// form of newValue.
		/// </summary>
		public void InsertEqualsAt(SchemaString newValue, int index)
		{
			InsertDomChildAt(NodeType.Element, "", "Equals", index, newValue.ToString());
		}
		
		/// <summary>
		/// Overwrites the Equals child at this ordinal with the string form of newValue. The
		/// position and count of the children stay unchanged.
		/// </summary>
		public void ReplaceEqualsAt(SchemaString newValue, int index)
		{
			ReplaceDomChildAt(NodeType.Element, "", "Equals", index, newValue.ToString());
		}
		
		/// <summary>
		/// The NotEquals members follow the Equals pattern, keyed on the element name NotEquals.
		/// Min and max are fixed at 1 and are not checked against the actual count.
		/// </summary>
		public int GetNotEqualsMinCount()
		{
			return 1;
		}
		
		public int NotEqualsMinCount
		{
			get
			{
				return 1;
			}
		}
		
		public int GetNotEqualsMaxCount()
		{
			return 1;
		}
		
		public int NotEqualsMaxCount
		{
			get
			{
				return 1;
			}
		}
		
		public int GetNotEqualsCount()
		{
			return DomChildCount(NodeType.Element, "", "NotEquals");
		}
		
		public int NotEqualsCount
		{
			get
			{
				return DomChildCount(NodeType.Element, "", "NotEquals");
			}
		}
		
		public bool HasNotEquals()
		{
			return HasDomChild(NodeType.Element, "", "NotEquals");
		}
		
		/// <summary>
		/// The index counts NotEquals children only; other siblings are skipped when locating the
		/// element.
		/// </summary>
		public SchemaString GetNotEqualsAt(int index)
		{
			return new SchemaString(GetDomNodeValue(GetDomChildAt(NodeType.Element, "", "NotEquals", index)));
		}

		public SchemaString GetNotEquals()
		{
			return GetNotEqualsAt(0);
		}

		public SchemaString NotEquals
		{
			get
			{
				return GetNotEqualsAt(0);
			}
		}

		public void RemoveNotEqualsAt(int index)
		{
			RemoveDomChildAt(NodeType.Element, "", "NotEquals", index);
		}

		/// <summary>
		/// Deletes every NotEquals child by repeatedly removing index 0 until none remains.
		/// </summary>
		public void RemoveNotEquals()
		{
			while (HasNotEquals())
				RemoveNotEqualsAt(0);
		}

		public void AddNotEquals(SchemaString newValue)
		{
			AppendDomChild(NodeType.Element, "", "NotEquals", newValue.ToString());
		}
		
		public void InsertNotEqualsAt(SchemaString newValue, int index)
		{
			InsertDomChildAt(NodeType.Element, "", "NotEquals", index, newValue.ToString());
		}
		
		public void ReplaceNotEqualsAt(SchemaString newValue, int index)
		{
			ReplaceDomChildAt(NodeType.Element, "", "NotEquals", index, newValue.ToString());
		}
		
		/// <summary>
		/// PartOf members work like the Equals ones, keyed on the element name PartOf. The constant
		/// bounds of 1 are informational only.
		/// </summary>
		public int GetPartOfMinCount()
		{
			return 1;
		}
		
		public int PartOfMinCount
		{
			get
			{
				return 1;
			}
		}
		
		public int GetPartOfMaxCount()
		{
			return 1;
		}
		
		public int PartOfMaxCount
		{
			get
			{
				return 1;
			}
		}
		
		public int GetPartOfCount()
		{
			return DomChildCount(NodeType.Element, "", "PartOf");
		}
		
		public int PartOfCount
		{
			get
			{
				return DomChildCount(NodeType.Element, "", "PartOf");
			}
		}
		
		public bool HasPartOf()
		{
			return HasDomChild(NodeType.Element, "", "PartOf");
		}
		
		/// <summary>
		/// Reads the text of the PartOf child at this ordinal and wraps it in a fresh SchemaString.
		/// </summary>
		public SchemaString GetPartOfAt(int index)
		{
			return new SchemaString(GetDomNodeValue(GetDomChildAt(NodeType.Element, "", "PartOf", index)));
		}

		public SchemaString GetPartOf()
		{
			return GetPartOfAt(0);
		}

		public SchemaString PartOf
		{
			get
			{
				return GetPartOfAt(0);
			}
		}

		public void RemovePartOfAt(int index)
		{
			RemoveDomChildAt(NodeType.Element, "", "PartOf", index);
		}

		/// <summary>
		/// Removes all PartOf children, always at index 0, because each removal shifts the rest
		/// down.
		/// </summary>
		public void RemovePartOf()
		{
			while (HasPartOf())
				RemovePartOfAt(0);
		}

		public void AddPartOf(SchemaString newValue)
		{
			AppendDomChild(NodeType.Element, "", "PartOf", newValue.ToString());
		}
		
		public void InsertPartOfAt(SchemaString newValue, int index)
		{
			InsertDomChildAt(NodeType.Element, "", "PartOf", index, newValue.ToString());
		}
		
		public void ReplacePartOfAt(SchemaString newValue, int index)
		{
			ReplaceDomChildAt(NodeType.Element, "", "PartOf", index, newValue.ToString());
		}
		
		/// <summary>
		/// NotPartOf members mirror the Equals members, keyed on the element name NotPartOf.
		/// </summary>
		public int GetNotPartOfMinCount()
		{
			return 1;
		}
		
		public int NotPartOfMinCount
		{
			get
			{
				return 1;
			}
		}
		
		public int GetNotPartOfMaxCount()
		{
			return 1;
		}
		
		public int NotPartOfMaxCount
		{
			get
			{
				return 1;
			}
		}
		
		public int GetNotPartOfCount()
		{
			return DomChildCount(NodeType.Element, "", "NotPartOf");
		}
		
		public int NotPartOfCount
		{
			get
			{
				return DomChildCount(NodeType.Element, "", "NotPartOf");
			}
		}
		
		public bool HasNotPartOf()
		{
			return HasDomChild(NodeType.Element, "", "NotPartOf");
		}
		
		public SchemaString GetNotPartOfAt(int index)
		{
			return new SchemaString(GetDomNodeValue(GetDomChildAt(NodeType.Element, "", "NotPartOf", index)));
		}

		public SchemaString GetNotPartOf()
		{
			return GetNotPartOfAt(0);
		}

		public SchemaString NotPartOf
		{
			get
			{
				return GetNotPartOfAt(0);
			}
		}

		public void RemoveNotPartOfAt(int index)
		{
			RemoveDomChildAt(NodeType.Element, "", "NotPartOf", index);
		}

		/// <summary>
		/// Loops until HasNotPartOf is false, so two NotPartOf children take two removals at index
		/// 0.
		/// </summary>
		public void RemoveNotPartOf()
		{
			while (HasNotPartOf())
				RemoveNotPartOfAt(0);
		}

		public void AddNotPartOf(SchemaString newValue)
		{
			AppendDomChild(NodeType.Element, "", "NotPartOf", newValue.ToString());
		}
		
		public void InsertNotPartOfAt(SchemaString newValue, int index)
		{
			InsertDomChildAt(NodeType.Element, "", "NotPartOf", index, newValue.ToString());
		}
		
		public void ReplaceNotPartOfAt(SchemaString newValue, int index)
		{
			ReplaceDomChildAt(NodeType.Element, "", "NotPartOf", index, newValue.ToString());
		}
		
		/// <summary>
		/// LessThan members mirror the Equals members, keyed on the element name LessThan. The
		/// values stay SchemaString text, so nothing here compares or parses them.
		/// </summary>
		public int GetLessThanMinCount()
		{
			return 1;
		}
		
		public int LessThanMinCount
		{
			get
			{
				return 1;
			}
		}
		
		public int GetLessThanMaxCount()
		{
			return 1;
		}
		
		public int LessThanMaxCount
		{
			get
			{
				return 1;
			}
		}
		
		public int GetLessThanCount()
		{
			return DomChildCount(NodeType.Element, "", "LessThan");
		}
		
		public int LessThanCount
		{
			get
			{
				return DomChildCount(NodeType.Element, "", "LessThan");
			}
		}
		
		public bool HasLessThan()
		{
			return HasDomChild(NodeType.Element, "", "LessThan");
		}
		
		public SchemaString GetLessThanAt(int index)
		{
			return new SchemaString(GetDomNodeValue(GetDomChildAt(NodeType.Element, "", "LessThan", index)));
		}

		public SchemaString GetLessThan()
		{
			return GetLessThanAt(0);
		}

		public SchemaString LessThan
		{
			get
			{
				return GetLessThanAt(0);
			}
		}

		public void RemoveLessThanAt(int index)
		{
			RemoveDomChildAt(NodeType.Element, "", "LessThan", index);
		}

		/// <summary>
		/// Clears all LessThan children by removing index 0 until HasLessThan is false.
		/// </summary>
		public void RemoveLessThan()
		{
			while (HasLessThan())
				RemoveLessThanAt(0);
		}

		public void AddLessThan(SchemaString newValue)
		{
			AppendDomChild(NodeType.Element, "", "LessThan", newValue.ToString());
		}
		
		public void InsertLessThanAt(SchemaString newValue, int index)
		{
			InsertDomChildAt(NodeType.Element, "", "LessThan", index, newValue.ToString());
		}
		
		public void ReplaceLessThanAt(SchemaString newValue, int index)
		{
			ReplaceDomChildAt(NodeType.Element, "", "LessThan", index, newValue.ToString());
		}
		
		/// <summary>
		/// LessThanOrEquals members follow the same pattern. The element name LessThanOrEquals is
		/// matched whole, so these members do not see LessThan children, and the reverse holds too.
		/// </summary>
		public int GetLessThanOrEqualsMinCount()
		{
			return 1;
		}
		
		public int LessThanOrEqualsMinCount
		{
			get
			{
				return 1;
			}
		}
		
		public int GetLessThanOrEqualsMaxCount()
		{
			return 1;
		}
		
		public int LessThanOrEqualsMaxCount
		{
			get
			{
				return 1;
			}
		}
		
		public int GetLessThanOrEqualsCount()
		{
			return DomChildCount(NodeType.Element, "", "LessThanOrEquals");
		}
		
		public int LessThanOrEqualsCount
		{
			get
			{
				return DomChildCount(NodeType.Element, "", "LessThanOrEquals");
			}
		}
		
		public bool HasLessThanOrEquals()
		{
			return HasDomChild(NodeType.Element, "", "LessThanOrEquals");
		}
		
		public SchemaString GetLessThanOrEqualsAt(int index)
		{
			return new SchemaString(GetDomNodeValue(GetDomChildAt(NodeType.Element, "", "LessThanOrEquals", index)));
		}

		public SchemaString GetLessThanOrEquals()
		{
			return GetLessThanOrEqualsAt(0);
		}

		public SchemaString LessThanOrEquals
		{
			get
			{
				return GetLessThanOrEqualsAt(0);
			}
		}

		public void RemoveLessThanOrEqualsAt(int index)
		{
			RemoveDomChildAt(NodeType.Element, "", "LessThanOrEquals", index);
		}

		/// <summary>
		/// Removes every LessThanOrEquals child, one at a time at index 0.
		/// </summary>
		public void RemoveLessThanOrEquals()
		{
			while (HasLessThanOrEquals())
				RemoveLessThanOrEqualsAt(0);
		}

		public void AddLessThanOrEquals(SchemaString newValue)
		{
			AppendDomChild(NodeType.Element, "", "LessThanOrEquals", newValue.ToString());
		}
		
		public void InsertLessThanOrEqualsAt(SchemaString newValue, int index)
		{
			InsertDomChildAt(NodeType.Element, "", "LessThanOrEquals", index, newValue.ToString());
		}
		
		public void ReplaceLessThanOrEqualsAt(SchemaString newValue, int index)
		{
			ReplaceDomChildAt(NodeType.Element, "", "LessThanOrEquals", index, newValue.ToString());
		}
		
		/// <summary>
		/// GreaterThan members mirror the Equals members, keyed on the element name GreaterThan,
		/// with min and max fixed at 1.
		/// </summary>
		public int GetGreaterThanMinCount()
		{
			return 1;
		}
		
		public int GreaterThanMinCount
		{
			get
			{
				return 1;
			}
		}
		
		public int GetGreaterThanMaxCount()
		{
			return 1;
		}
		
		public int GreaterThanMaxCount
		{
			get
			{
				return 1;
			}
		}
		
		public int GetGreaterThanCount()
		{
			return DomChildCount(NodeType.Element, "", "GreaterThan");
		}
		
		public int GreaterThanCount
		{
			get
			{
				return DomChildCount(NodeType.Element, "", "GreaterThan");
			}
		}
		
		public bool HasGreaterThan()
		{
			return HasDomChild(NodeType.Element, "", "GreaterThan");
		}
		
		public SchemaString GetGreaterThanAt(int index)
		{
			return new SchemaString(GetDomNodeValue(GetDomChildAt(NodeType.Element, "", "GreaterThan", index)));
		}

		public SchemaString GetGreaterThan()
		{
			return GetGreaterThanAt(0);
		}

		public SchemaString GreaterThan
		{
			get
			{
				return GetGreaterThanAt(0);
			}
		}

		public void RemoveGreaterThanAt(int index)
		{
			RemoveDomChildAt(NodeType.Element, "", "GreaterThan", index);
		}

		/// <summary>
		/// Empties the GreaterThan children by repeated removal at index 0.
		/// </summary>
		public void RemoveGreaterThan()
		{
			while (HasGreaterThan())
				RemoveGreaterThanAt(0);
		}

		public void AddGreaterThan(SchemaString newValue)
		{
			AppendDomChild(NodeType.Element, "", "GreaterThan", newValue.ToString());
		}
		
		public void InsertGreaterThanAt(SchemaString newValue, int index)
		{
			InsertDomChildAt(NodeType.Element, "", "GreaterThan", index, newValue.ToString());
		}
		
		public void ReplaceGreaterThanAt(SchemaString newValue, int index)
		{
			ReplaceDomChildAt(NodeType.Element, "", "GreaterThan", index, newValue.ToString());
		}
		
		/// <summary>
		/// GreaterThanOrEquals members complete the eight name groups and follow the same pattern
		/// as the others.
		/// </summary>
		public int GetGreaterThanOrEqualsMinCount()
		{
			return 1;
		}
		
		public int GreaterThanOrEqualsMinCount
		{
			get
			{
				return 1;
			}
		}
		
		public int GetGreaterThanOrEqualsMaxCount()
		{
			return 1;
		}
		
		public int GreaterThanOrEqualsMaxCount
		{
			get
			{
				return 1;
			}
		}
		
		public int GetGreaterThanOrEqualsCount()
		{
			return DomChildCount(NodeType.Element, "", "GreaterThanOrEquals");
		}
		
		public int GreaterThanOrEqualsCount
		{
			get
			{
				return DomChildCount(NodeType.Element, "", "GreaterThanOrEquals");
			}
		}
		
		public bool HasGreaterThanOrEquals()
		{
			return HasDomChild(NodeType.Element, "", "GreaterThanOrEquals");
		}
		
		public SchemaString GetGreaterThanOrEqualsAt(int index)
		{
			return new SchemaString(GetDomNodeValue(GetDomChildAt(NodeType.Element, "", "GreaterThanOrEquals", index)));
		}

		public SchemaString GetGreaterThanOrEquals()
		{
			return GetGreaterThanOrEqualsAt(0);
		}

		public SchemaString GreaterThanOrEquals
		{
			get
			{
				return GetGreaterThanOrEqualsAt(0);
			}
		}

		public void RemoveGreaterThanOrEqualsAt(int index)
		{
			RemoveDomChildAt(NodeType.Element, "", "GreaterThanOrEquals", index);
		}

		/// <summary>
		/// Removes every GreaterThanOrEquals child, always at index 0, until none remains.
		/// </summary>
		public void RemoveGreaterThanOrEquals()
		{
			while (HasGreaterThanOrEquals())
				RemoveGreaterThanOrEqualsAt(0);
		}

		public void AddGreaterThanOrEquals(SchemaString newValue)
		{
			AppendDomChild(NodeType.Element, "", "GreaterThanOrEquals", newValue.ToString());
		}
		
		public void InsertGreaterThanOrEqualsAt(SchemaString newValue, int index)
		{
			InsertDomChildAt(NodeType.Element, "", "GreaterThanOrEquals", index, newValue.ToString());
		}
		
		public void ReplaceGreaterThanOrEqualsAt(SchemaString newValue, int index)
		{
			ReplaceDomChildAt(NodeType.Element, "", "GreaterThanOrEquals", index, newValue.ToString());
		}
		#region CollectionWrappers
		// definition of collection wrappers
		
		
		
		public class EqualsCollection : IEnumerable
		{
			/// <summary>
			/// Back-reference to the owning node. It stays null until the Parent setter runs, which
			/// RelationalOperator does in SetCollectionParents.
			/// </summary>
			RelationalOperator parent;
			public EqualsCollection() {}
			/// <summary>
			/// Write-only property. The wrapper exposes no way to read its parent back.
			/// </summary>
			public RelationalOperator Parent
			{
				set
				{
					parent = value;
				}
			}
			/// <summary>
			/// Each call returns a new enumerator with its own position, so nested or repeated
			/// foreach loops over the same collection do not interfere with each other.
			/// </summary>
			public EqualsEnumerator GetEnumerator()
			{
				return new EqualsEnumerator(parent);
			}
			IEnumerator IEnumerable.GetEnumerator()
			{
				return GetEnumerator();
			}
		}
		
		/// <summary>
		/// Walks the Equals children by ordinal through the parent's public accessors and holds no
		/// snapshot of them.
		/// </summary>
		public class EqualsEnumerator : IEnumerator
		{
			int nIndex;
			RelationalOperator parent;
			public EqualsEnumerator(RelationalOperator par)
			{
				parent = par;
				// Starts at -1 so that the first MoveNext moves to index 0, as IEnumerator
				// requires.
				nIndex = -1;
			}
			public void Reset()
			{
				nIndex = -1;
			}
			/// <summary>
			/// Increments first and then compares with the live EqualsCount. With two Equals
			/// children, the calls return true at index 0, true at 1 and false at 2. A child added
			/// or removed during enumeration changes this limit.
			/// </summary>
			public bool MoveNext()
			{
				nIndex++;
				return(nIndex < parent.EqualsCount);
			}
			/// <summary>
			/// Reads the DOM again on every access through GetEqualsAt(nIndex), so reading Current
			/// twice yields two separate SchemaString instances.
			/// </summary>
			public SchemaString Current
			{
				get
				{
					return(parent.GetEqualsAt(nIndex));
				}
			}
			/// <summary>
			/// The non-generic IEnumerator view returns the same SchemaString, boxed as object.
			/// </summary>
			object IEnumerator.Current
			{
				get
				{
					return(Current);
				}
			}
		}
		
		public class NotEqualsCollection : IEnumerable
		{
			/// <summary>
			/// Back-reference set by RelationalOperator.SetCollectionParents. It stays null on a
			/// wrapper built on its own.
			/// </summary>
			RelationalOperator parent;
			public NotEqualsCollection() {}
			public RelationalOperator Parent
			{
				set
				{
					parent = value;
				}
			}
			public NotEqualsEnumerator GetEnumerator()
			{
				return new NotEqualsEnumerator(parent);
			}
			IEnumerator IEnumerable.GetEnumerator()
			{
				return GetEnumerator();
			}
		}
		
		/// <summary>
		/// Enumerates NotEquals children by ordinal. Like the Equals enumerator, it re-reads the
		/// count on every MoveNext.
		/// </summary>
		public class NotEqualsEnumerator : IEnumerator
		{
			int nIndex;
			RelationalOperator parent;
			public NotEqualsEnumerator(RelationalOperator par)
			{
				parent = par;
				nIndex = -1;
			}
			public void Reset()
			{
				nIndex = -1;
			}
			/// <summary>
			/// Advances first and then compares with the live NotEqualsCount, so with zero children
			/// the first call returns false.
			/// </summary>
			public bool MoveNext()
			{
				nIndex++;
				return(nIndex < parent.NotEqualsCount);
			}
			public SchemaString Current
			{
				get
				{
					return(parent.GetNotEqualsAt(nIndex));
				}
			}
			object IEnumerator.Current
			{
				get
				{
					return(Current);
				}
			}
		}
		
		/// <summary>
		/// PartOf wrapper. It produces a new PartOfEnumerator on each GetEnumerator call, tied to
		/// the same parent.
		/// </summary>
		public class PartOfCollection : IEnumerable
		{
			RelationalOperator parent;
			public PartOfCollection() {}
			public RelationalOperator Parent
			{
				set
				{
					parent = value;
				}
			}
			public PartOfEnumerator GetEnumerator()
			{
				return new PartOfEnumerator(parent);
			}
			IEnumerator IEnumerable.GetEnumerator()
			{
				return GetEnumerator();
			}
		}
		
		/// <summary>
		/// Index-based walk over PartOf children, starting before the first element at -1.
		/// </summary>
		public class PartOfEnumerator : IEnumerator
		{
			int nIndex;
			RelationalOperator parent;
			public PartOfEnumerator(RelationalOperator par)
			{
				parent = par;
				nIndex = -1;
			}
			public void Reset()
			{
				nIndex = -1;
			}
			/// <summary>
			/// Returns false once nIndex reaches PartOfCount. With one child, the second call
			/// returns false.
			/// </summary>
			public bool MoveNext()
			{
				nIndex++;
				return(nIndex < parent.PartOfCount);
			}
			public SchemaString Current
			{
				get
				{
					return(parent.GetPartOfAt(nIndex));
				}
			}
			object IEnumerator.Current
			{
				get
				{
					return(Current);
				}
			}
		}
		
		/// <summary>
		/// NotPartOf wrapper, wired to its parent in SetCollectionParents like the others.
		/// </summary>
		public class NotPartOfCollection : IEnumerable
		{
			RelationalOperator parent;
			public NotPartOfCollection() {}
			public RelationalOperator Parent
			{
				set
				{
					parent = value;
				}
			}
			public NotPartOfEnumerator GetEnumerator()
			{
				return new NotPartOfEnumerator(parent);
			}
			IEnumerator IEnumerable.GetEnumerator()
			{
				return GetEnumerator();
			}
		}
		
		/// <summary>
		/// Walks NotPartOf children through GetNotPartOfAt and keeps no cached values.
		/// </summary>
		public class NotPartOfEnumerator : IEnumerator
		{
			int nIndex;
			RelationalOperator parent;
			public NotPartOfEnumerator(RelationalOperator par)
			{
				parent = par;
				nIndex = -1;
			}
			public void Reset()
			{
				nIndex = -1;
			}
			/// <summary>
			/// Compares against the current NotPartOfCount on every call, so removals during
			/// iteration shorten the walk.
			/// </summary>
			public bool MoveNext()
			{
				nIndex++;
				return(nIndex < parent.NotPartOfCount);
			}
			public SchemaString Current
			{
				get
				{
					return(parent.GetNotPartOfAt(nIndex));
				}
			}
			object IEnumerator.Current
			{
				get
				{
					return(Current);
				}
			}
		}
		
		/// <summary>
		/// LessThan wrapper. Its enumerator depends on the parent set through Parent.
		/// </summary>
		public class LessThanCollection : IEnumerable
		{
			RelationalOperator parent;
			public LessThanCollection() {}
			public RelationalOperator Parent
			{
				set
				{
					parent = value;
				}
			}
			public LessThanEnumerator GetEnumerator()
			{
				return new LessThanEnumerator(parent);
			}
			IEnumerator IEnumerable.GetEnumerator()
			{
				return GetEnumerator();
			}
		}
		
		/// <summary>
		/// Steps through LessThan children by ordinal. Reset returns it to -1 so the walk can start
		/// over.
		/// </summary>
		public class LessThanEnumerator : IEnumerator
		{
			int nIndex;
			RelationalOperator parent;
			public LessThanEnumerator(RelationalOperator par)
			{
				parent = par;
				nIndex = -1;
			}
			public void Reset()
			{
				nIndex = -1;
			}
			/// <summary>
			/// With three LessThan children, this returns true for indexes 0 to 2 and false at 3.
			/// </summary>
			public bool MoveNext()
			{
				nIndex++;
				return(nIndex < parent.LessThanCount);
			}
			public SchemaString Current
			{
				get
				{
					return(parent.GetLessThanAt(nIndex));
				}
			}
			object IEnumerator.Current
			{
				get
				{
					return(Current);
				}
			}
		}
		
		/// <summary>
		/// LessThanOrEquals wrapper, structured the same as the other seven.
		/// </summary>
		public class LessThanOrEqualsCollection : IEnumerable
		{
			RelationalOperator parent;
			public LessThanOrEqualsCollection() {}
			public RelationalOperator Parent
			{
				set
				{
					parent = value;
				}
			}
			public LessThanOrEqualsEnumerator GetEnumerator()
			{
				return new LessThanOrEqualsEnumerator(parent);
			}
			IEnumerator IEnumerable.GetEnumerator()
			{
				return GetEnumerator();
			}
		}
		
		/// <summary>
		/// Enumerates only LessThanOrEquals children. LessThan siblings are not included, because
		/// names are matched whole.
		/// </summary>
		public class LessThanOrEqualsEnumerator : IEnumerator
		{
			int nIndex;
			RelationalOperator parent;
			public LessThanOrEqualsEnumerator(RelationalOperator par)
			{
				parent = par;
				nIndex = -1;
			}
			public void Reset()
			{
				nIndex = -1;
			}
			/// <summary>
			/// The limit is re-read from LessThanOrEqualsCount on every step, not fixed when the
			/// enumerator is created.
			/// </summary>
			public bool MoveNext()
			{
				nIndex++;
				return(nIndex < parent.LessThanOrEqualsCount);
			}
			public SchemaString Current
			{
				get
				{
					return(parent.GetLessThanOrEqualsAt(nIndex));
				}
			}
			object IEnumerator.Current
			{
				get
				{
					return(Current);
				}
			}
		}
		
		/// <summary>
		/// GreaterThan wrapper. It holds only the parent reference and creates enumerators on
		/// demand.
		/// </summary>
		public class GreaterThanCollection : IEnumerable
		{
			RelationalOperator parent;
			public GreaterThanCollection() {}
			public RelationalOperator Parent
			{
				set
				{
					parent = value;
				}
			}
			public GreaterThanEnumerator GetEnumerator()
			{
				return new GreaterThanEnumerator(parent);
			}
			IEnumerator IEnumerable.GetEnumerator()
			{
				return GetEnumerator();
			}
		}
		
		/// <summary>
		/// Walks GreaterThan children through GetGreaterThanAt, starting at index -1.
		/// </summary>
		public class GreaterThanEnumerator : IEnumerator
		{
			int nIndex;
			RelationalOperator parent;
			public GreaterThanEnumerator(RelationalOperator par)
			{
				parent = par;
				nIndex = -1;
			}
			public void Reset()
			{
				nIndex = -1;
			}
			/// <summary>
			/// Returns true while nIndex is below GreaterThanCount. With no children, the first
			/// call returns false.
			/// </summary>
			public bool MoveNext()
			{
				nIndex++;
				return(nIndex < parent.GreaterThanCount);
			}
			public SchemaString Current
			{
				get
				{
					return(parent.GetGreaterThanAt(nIndex));
				}
			}
			object IEnumerator.Current
			{
				get
				{
					return(Current);
				}
			}
		}
		
		/// <summary>
		/// GreaterThanOrEquals wrapper, the last of the eight. It gets its parent in
		/// SetCollectionParents.
		/// </summary>
		public class GreaterThanOrEqualsCollection : IEnumerable
		{
			RelationalOperator parent;
			public GreaterThanOrEqualsCollection() {}
			public RelationalOperator Parent
			{
				set
				{
					parent = value;
				}
			}
			public GreaterThanOrEqualsEnumerator GetEnumerator()
			{
				return new GreaterThanOrEqualsEnumerator(parent);
			}
			IEnumerator IEnumerable.GetEnumerator()
			{
				return GetEnumerator();
			}
		}
		
		/// <summary>
		/// Index-based enumerator over GreaterThanOrEquals children. It reads values live through
		/// the parent.
		/// </summary>
		public class GreaterThanOrEqualsEnumerator : IEnumerator
		{
			int nIndex;
			RelationalOperator parent;
			public GreaterThanOrEqualsEnumerator(RelationalOperator par)
			{
				parent = par;
				nIndex = -1;
			}
			public void Reset()
			{
				nIndex = -1;
			}
			/// <summary>
			/// Advances and then checks against GreaterThanOrEqualsCount. With two children, the
			/// third call returns false.
			/// </summary>
			public bool MoveNext()
			{
				nIndex++;
				return(nIndex < parent.GreaterThanOrEqualsCount);
			}
			/// <summary>
			/// Fetches the value again from the DOM at the current ordinal on every access.
			/// </summary>
			public SchemaString Current
			{
				get
				{
					return(parent.GetGreaterThanOrEqualsAt(nIndex));
				}
			}
			object IEnumerator.Current
			{
				get
				{
					return(Current);
				}
			}
		}
		#endregion CollectionWrappers
	}
}
