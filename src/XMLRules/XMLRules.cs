/*
 * Wraps the elements of an XML rules document in four typed classes, each derived from
 * Altova.Node. SubExpressionType holds a left arithmetic expression, an operator and a right
 * arithmetic expression. UnaryOperator holds Not text children, UnaryType pairs a UnaryOperator
 * with a LogicalExpression, and Value holds Variable and Constant children. None of these classes
 * stores child data itself. Every count, read, insert, replace and removal goes straight to the
 * named child elements of the wrapped node, and every read builds a new wrapper or value.
 * AdjustPrefix walks the same children and recurses into wrapper types, and the constructors link
 * the public collection fields so that foreach over them can reach the owning node.
 */
namespace XMLRules
{
	///<summary>A class corresponding to the mixed global type &quot;SubExpressionType&quot;.<br/>
	///C# representation for XML Schema type '//:SubExpressionType'</summary>
	public class SubExpressionType : Altova.Node
	{
		#region Forward constructors

		/// <summary>
		/// Each constructor forwards to the matching Altova.Node constructor and then links the
		/// three collection fields to this instance. The field initializers have already created
		/// those objects, so SetCollectionParents only sets their owner. Without this step, an
		/// enumerator would read a count through a null parent and throw NullReferenceException.
		/// </summary>
		public SubExpressionType() : base() { SetCollectionParents(); }
		public SubExpressionType(System.Xml.XmlDocument doc) : base(doc) { SetCollectionParents(); }
		public SubExpressionType(System.Xml.XmlNode node) : base(node) { SetCollectionParents(); }
		public SubExpressionType(Altova.Node node) : base(node) { SetCollectionParents(); }
		#endregion // Forward constructors

		/// <summary>
		/// Visits children in a fixed order: every LHSArithmeticExpression, then every
		/// ArithmeticOperator, then every RHSArithmeticExpression. Each child's prefix is adjusted
		/// before the call recurses into it through a wrapper, so the walk goes depth-first over
		/// the whole subtree beneath this node.
		/// </summary>
		public override void AdjustPrefix()
		{
			int nCount;
			
			// The count is read once before the loop, so the loop runs a fixed number of times.
			// For example, a sub-expression with one left operand gives nCount 1 and a single pass
			// with i = 0.
			nCount = DomChildCount(NodeType.Element, "", "LHSArithmeticExpression");
			for (int i = 0; i < nCount; i++)
			{
				System.Xml.XmlNode DomNode = GetDomChildAt(
					NodeType.Element, "", "LHSArithmeticExpression", i);
				InternalAdjustPrefix(DomNode, true);

				// Wrapping the child lets the ArithmeticExpression override of AdjustPrefix handle
				// the grandchildren, which this method does not name.
				XMLRules.ArithmeticExpression childX = new XMLRules.ArithmeticExpression(DomNode);
				childX.AdjustPrefix();
			}
			
			nCount = DomChildCount(NodeType.Element, "", "ArithmeticOperator");
			for (int i = 0; i < nCount; i++)
			{
				System.Xml.XmlNode DomNode = GetDomChildAt(
					NodeType.Element, "", "ArithmeticOperator", i);
				InternalAdjustPrefix(DomNode, true);

				XMLRules.ArithemticOperator childX = new XMLRules.ArithemticOperator(DomNode);
				childX.AdjustPrefix();
			}
			
			nCount = DomChildCount(NodeType.Element, "", "RHSArithmeticExpression");
			for (int i = 0; i < nCount; i++)
			{
				System.Xml.XmlNode DomNode = GetDomChildAt(
					NodeType.Element, "", "RHSArithmeticExpression", i);
				InternalAdjustPrefix(DomNode, true);

				XMLRules.ArithmeticExpression childX = new XMLRules.ArithmeticExpression(DomNode);
				childX.AdjustPrefix();
			}
			
		} // AdjustPrefix

		#region MyLHSArithmeticExpression accessor methods
		/// <summary>
		/// These bounds describe exactly one left operand, and they are plain constants. No
		/// accessor in this class reads them, so they serve callers that want to check or report
		/// the expected occurrence.
		/// </summary>
		public int GetLHSArithmeticExpressionMinCount()
		{
			return 1;
		}

		public int LHSArithmeticExpressionMinCount
		{
			get
			{
				return 1;
			}
		}
		
		public int GetLHSArithmeticExpressionMaxCount()
		{
			return 1;
		}

		public int LHSArithmeticExpressionMaxCount
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// Counts the matching element children on every call, with nothing cached here. The value
		/// therefore reflects any add or remove made since the last call.
		/// </summary>
		public int GetLHSArithmeticExpressionCount()
		{
			return DomChildCount(NodeType.Element, "", "LHSArithmeticExpression");
		}

		public int LHSArithmeticExpressionCount
		{
			get
			{
				return DomChildCount(NodeType.Element, "", "LHSArithmeticExpression");
			}
		}

		public bool HasLHSArithmeticExpression()
		{
			return HasDomChild(NodeType.Element, "", "LHSArithmeticExpression");
		}

		/// <summary>
		/// Builds a new ArithmeticExpression wrapper on every call, so two calls with the same
		/// index give distinct objects over the same child. The outcome for an index outside 0 to
		/// Count minus 1 depends on GetDomChildAt.
		/// </summary>
		public XMLRules.ArithmeticExpression GetLHSArithmeticExpressionAt(int index)
		{
			return new XMLRules.ArithmeticExpression(GetDomChildAt(NodeType.Element, "", "LHSArithmeticExpression", index));
		}

		/// <summary>
		/// Fixed at index 0, the only position the bound of one allows. Which child it returns when
		/// there are several, or none, follows from GetLHSArithmeticExpressionAt.
		/// </summary>
		public XMLRules.ArithmeticExpression GetLHSArithmeticExpression()
		{
			return GetLHSArithmeticExpressionAt(0);
		}
		
		public XMLRules.ArithmeticExpression LHSArithmeticExpression
		{
			get
			{
				return GetLHSArithmeticExpressionAt(0);
			}
		}

		/// <summary>
		/// The index is passed together with the element name, matching the positions used by
		/// GetLHSArithmeticExpressionAt and LHSArithmeticExpressionCount.
		/// </summary>
		public void RemoveLHSArithmeticExpressionAt(int index)
		{
			RemoveDomChildAt(NodeType.Element, "", "LHSArithmeticExpression", index);
		}

		/// <summary>
		/// Always removes position 0 while one exists, because each removal shifts the remaining
		/// children down. With two children the loop runs twice and stops once
		/// HasLHSArithmeticExpression turns false. With none it runs zero times.
		/// </summary>
		public void RemoveLHSArithmeticExpression()
		{
			while (HasLHSArithmeticExpression())
				RemoveLHSArithmeticExpressionAt(0);
		}

		/// <summary>
		/// Appends an element named LHSArithmeticExpression built from newValue after any existing
		/// ones. The max count is not consulted, so calling this twice leaves two left operands.
		/// </summary>
		public void AddLHSArithmeticExpression(XMLRules.ArithmeticExpression newValue)
		{
			AppendDomElement("", "LHSArithmeticExpression", newValue);
			
		}
		
		/// <summary>
		/// Places the new element at the given position among the LHSArithmeticExpression children.
		/// </summary>
		public void InsertLHSArithmeticExpressionAt(XMLRules.ArithmeticExpression newValue, int index)
		{
			InsertDomElementAt("", "LHSArithmeticExpression", index, newValue);
		}
		
		/// <summary>
		/// Swaps out the element at the given position and leaves the count unchanged.
		/// </summary>
		public void ReplaceLHSArithmeticExpressionAt(XMLRules.ArithmeticExpression newValue, int index)
		{
			ReplaceDomElementAt("", "LHSArithmeticExpression", index, newValue);
		}
		
		/// <summary>
		/// Lets foreach over MyLHSArithmeticExpressions yield typed ArithmeticExpression values.
		/// The collection holds only the owning node, set through the write-only Parent property,
		/// and each GetEnumerator call starts a fresh walk.
		/// </summary>
		public class LHSArithmeticExpressionCollection : System.Collections.IEnumerable
		{
			private SubExpressionType parent;

			public LHSArithmeticExpressionCollection () {}

			public SubExpressionType Parent
			{
				set { parent = value; }
			}

			public SubExpressionType.LHSArithmeticExpressionEnumerator GetEnumerator()
			{
				return new SubExpressionType.LHSArithmeticExpressionEnumerator(parent);
			}
			/// <summary>
			/// The non-generic path delegates to the typed one, so both forms of enumeration behave
			/// alike.
			/// </summary>
			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
			{
				return GetEnumerator();
			}
		}

		/// <summary>
		/// Reads the owner live: MoveNext compares against the current count on each step, and
		/// Current fetches by index. Changes made during a walk shift what is seen. For example,
		/// with three children, removing index 0 after reading it makes the next MoveNext land on
		/// index 1, which originally held the third child.
		/// </summary>
		public class LHSArithmeticExpressionEnumerator : System.Collections.IEnumerator
		{
			private int nIndex;
			private SubExpressionType parent;
			public LHSArithmeticExpressionEnumerator (SubExpressionType par) 
			{
				parent = par;
				// Starting at -1 places the enumerator before the first item, so the first
				// MoveNext moves to index 0. Reading Current before that would ask for index -1.
				nIndex = -1;
			}
			/// <summary>
			/// Returns to that same starting point, so the next MoveNext again yields index 0.
			/// </summary>
			public void Reset () { nIndex = -1; }
			public bool MoveNext () 
			{
				nIndex++;
				// Uses the property rather than a stored count, so the end of the walk follows the
				// live number of children.
				return(nIndex < parent.LHSArithmeticExpressionCount);
			}
			public XMLRules.ArithmeticExpression Current 
			{
				get { return(parent.GetLHSArithmeticExpressionAt(nIndex)); }
			}
			object System.Collections.IEnumerator.Current 
			{
				get { return(Current); }
			}
		}
		#endregion

		#region MyArithmeticOperator accessor methods
		/// <summary>
		/// The bounds describe exactly one operator between the two operands. As with the operand
		/// bounds, they are constants that no method here checks.
		/// </summary>
		public int GetArithmeticOperatorMinCount()
		{
			return 1;
		}

		public int ArithmeticOperatorMinCount
		{
			get
			{
				return 1;
			}
		}
		
		public int GetArithmeticOperatorMaxCount()
		{
			return 1;
		}

		public int ArithmeticOperatorMaxCount
		{
			get
			{
				return 1;
			}
		}

		public int GetArithmeticOperatorCount()
		{
			// Counts the ArithmeticOperator element children afresh on each call.
			return DomChildCount(NodeType.Element, "", "ArithmeticOperator");
		}

		public int ArithmeticOperatorCount
		{
			get
			{
				return DomChildCount(NodeType.Element, "", "ArithmeticOperator");
			}
		}

		public bool HasArithmeticOperator()
		{
			return HasDomChild(NodeType.Element, "", "ArithmeticOperator");
		}

		/// <summary>
		/// Builds a new ArithemticOperator wrapper over the operator child at the given index on
		/// each call.
		/// </summary>
		public XMLRules.ArithemticOperator GetArithmeticOperatorAt(int index)
		{
			return new XMLRules.ArithemticOperator(GetDomChildAt(NodeType.Element, "", "ArithmeticOperator", index));
		}

		public XMLRules.ArithemticOperator GetArithmeticOperator()
		{
			return GetArithmeticOperatorAt(0);
		}
		
		public XMLRules.ArithemticOperator ArithmeticOperator
		{
			get
			{
				return GetArithmeticOperatorAt(0);
			}
		}

		public void RemoveArithmeticOperatorAt(int index)
		{
			RemoveDomChildAt(NodeType.Element, "", "ArithmeticOperator", index);
		}

		/// <summary>
		/// Removes position 0 repeatedly until no operator child remains, leaving zero whatever the
		/// starting count.
		/// </summary>
		public void RemoveArithmeticOperator()
		{
			while (HasArithmeticOperator())
				RemoveArithmeticOperatorAt(0);
		}

		public void AddArithmeticOperator(XMLRules.ArithemticOperator newValue)
		{
			// Appends after any existing operators. Nothing here stops a second operator from
			// being added.
			AppendDomElement("", "ArithmeticOperator", newValue);
			
		}
		
		public void InsertArithmeticOperatorAt(XMLRules.ArithemticOperator newValue, int index)
		{
			InsertDomElementAt("", "ArithmeticOperator", index, newValue);
		}
		
		public void ReplaceArithmeticOperatorAt(XMLRules.ArithemticOperator newValue, int index)
		{
			ReplaceDomElementAt("", "ArithmeticOperator", index, newValue);
		}
		
		/// <summary>
		/// Enumerable view over the operator children. It needs Parent set before use, which the
		/// constructors do through SetCollectionParents.
		/// </summary>
		public class ArithmeticOperatorCollection : System.Collections.IEnumerable
		{
			private SubExpressionType parent;

			public ArithmeticOperatorCollection () {}

			public SubExpressionType Parent
			{
				set { parent = value; }
			}

			public SubExpressionType.ArithmeticOperatorEnumerator GetEnumerator()
			{
				return new SubExpressionType.ArithmeticOperatorEnumerator(parent);
			}
			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
			{
				return GetEnumerator();
			}
		}

		/// <summary>
		/// Same live, index-based walk as the operand enumerator, here over ArithmeticOperator
		/// children.
		/// </summary>
		public class ArithmeticOperatorEnumerator : System.Collections.IEnumerator
		{
			private int nIndex;
			private SubExpressionType parent;
			public ArithmeticOperatorEnumerator (SubExpressionType par) 
			{
				parent = par;
				nIndex = -1;
			}
			public void Reset () { nIndex = -1; }
			public bool MoveNext () 
			{
				nIndex++;
				// Rechecked on every step, so an operator added mid-walk is still reached.
				return(nIndex < parent.ArithmeticOperatorCount);
			}
			public XMLRules.ArithemticOperator Current 
			{
				get { return(parent.GetArithmeticOperatorAt(nIndex)); }
			}
			object System.Collections.IEnumerator.Current 
			{
				get { return(Current); }
			}
		}
		#endregion

		#region MyRHSArithmeticExpression accessor methods
		/// <summary>
		/// The bounds describe exactly one right operand, mirroring the left side.
		/// </summary>
		public int GetRHSArithmeticExpressionMinCount()
		{
			return 1;
		}

		public int RHSArithmeticExpressionMinCount
		{
			get
			{
				return 1;
			}
		}
		
		public int GetRHSArithmeticExpressionMaxCount()
		{
			return 1;
		}

		public int RHSArithmeticExpressionMaxCount
		{
			get
			{
				return 1;
			}
		}

		public int GetRHSArithmeticExpressionCount()
		{
			return DomChildCount(NodeType.Element, "", "RHSArithmeticExpression");
		}

		public int RHSArithmeticExpressionCount
		{
			get
			{
				return DomChildCount(NodeType.Element, "", "RHSArithmeticExpression");
			}
		}

		public bool HasRHSArithmeticExpression()
		{
			return HasDomChild(NodeType.Element, "", "RHSArithmeticExpression");
		}

		/// <summary>
		/// A new ArithmeticExpression wrapper is built per call over the RHSArithmeticExpression
		/// child at the given index.
		/// </summary>
		public XMLRules.ArithmeticExpression GetRHSArithmeticExpressionAt(int index)
		{
			return new XMLRules.ArithmeticExpression(GetDomChildAt(NodeType.Element, "", "RHSArithmeticExpression", index));
		}

		public XMLRules.ArithmeticExpression GetRHSArithmeticExpression()
		{
			return GetRHSArithmeticExpressionAt(0);
		}
		
		public XMLRules.ArithmeticExpression RHSArithmeticExpression
		{
			get
			{
				return GetRHSArithmeticExpressionAt(0);
			}
		}

		public void RemoveRHSArithmeticExpressionAt(int index)
		{
			RemoveDomChildAt(NodeType.Element, "", "RHSArithmeticExpression", index);
		}

		/// <summary>
		/// Empties the right side by always removing index 0 until HasRHSArithmeticExpression is
		/// false.
		/// </summary>
		public void RemoveRHSArithmeticExpression()
		{
			while (HasRHSArithmeticExpression())
				RemoveRHSArithmeticExpressionAt(0);
		}

		public void AddRHSArithmeticExpression(XMLRules.ArithmeticExpression newValue)
		{
			// Appends after existing right operands, without checking the bound of one.
			AppendDomElement("", "RHSArithmeticExpression", newValue);
			
		}
		
		public void InsertRHSArithmeticExpressionAt(XMLRules.ArithmeticExpression newValue, int index)
		{
			InsertDomElementAt("", "RHSArithmeticExpression", index, newValue);
		}
		
		public void ReplaceRHSArithmeticExpressionAt(XMLRules.ArithmeticExpression newValue, int index)
		{
			ReplaceDomElementAt("", "RHSArithmeticExpression", index, newValue);
		}
		
		/// <summary>
		/// Enumerable view over the right operands, linked to its owner during construction.
		/// </summary>
		public class RHSArithmeticExpressionCollection : System.Collections.IEnumerable
		{
			private SubExpressionType parent;

			public RHSArithmeticExpressionCollection () {}

			public SubExpressionType Parent
			{
				set { parent = value; }
			}

			public SubExpressionType.RHSArithmeticExpressionEnumerator GetEnumerator()
			{
				return new SubExpressionType.RHSArithmeticExpressionEnumerator(parent);
			}
			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
			{
				return GetEnumerator();
			}
		}

		/// <summary>
		/// Walks right operands by index against the live count, with the same shifting behaviour
		/// if children change mid-walk.
		/// </summary>
		public class RHSArithmeticExpressionEnumerator : System.Collections.IEnumerator
		{
			private int nIndex;
			private SubExpressionType parent;
			public RHSArithmeticExpressionEnumerator (SubExpressionType par) 
			{
				parent = par;
				nIndex = -1;
			}
			public void Reset () { nIndex = -1; }
			public bool MoveNext () 
			{
				nIndex++;
				return(nIndex < parent.RHSArithmeticExpressionCount);
			}
			public XMLRules.ArithmeticExpression Current 
			{
				get { return(parent.GetRHSArithmeticExpressionAt(nIndex)); }
			}
			object System.Collections.IEnumerator.Current 
			{
				get { return(Current); }
			}
		}
		#endregion

		/// <summary>
		/// Public collection fields for foreach. They are created without an owner and linked by
		/// SetCollectionParents. An object assigned to one of these fields later has no owner until
		/// its Parent is set.
		/// </summary>
		public LHSArithmeticExpressionCollection MyLHSArithmeticExpressions = new LHSArithmeticExpressionCollection();
		public ArithmeticOperatorCollection MyArithmeticOperators = new ArithmeticOperatorCollection();
		public RHSArithmeticExpressionCollection MyRHSArithmeticExpressions = new RHSArithmeticExpressionCollection();
		
		/// <summary>
		/// Must run in every constructor, and it does in all four, before any enumeration of the
		/// fields.
		/// </summary>
		private void SetCollectionParents()
		{
			MyLHSArithmeticExpressions.Parent = this;
			MyArithmeticOperators.Parent = this;
			MyRHSArithmeticExpressions.Parent = this;
		}
	}; // SubExpressionType

	///<summary>A class corresponding to the mixed global type &quot;UnaryOperator&quot;.<br/>
	///C# representation for XML Schema type '//:UnaryOperator'</summary>
	public class UnaryOperator : Altova.Node
	{
		#region Forward constructors

		/// <summary>
		/// Each constructor forwards to the base and then links MyNots to this instance, so
		/// enumerating Not values works on any instance.
		/// </summary>
		public UnaryOperator() : base() { SetCollectionParents(); }
		public UnaryOperator(System.Xml.XmlDocument doc) : base(doc) { SetCollectionParents(); }
		public UnaryOperator(System.Xml.XmlNode node) : base(node) { SetCollectionParents(); }
		public UnaryOperator(Altova.Node node) : base(node) { SetCollectionParents(); }
		#endregion // Forward constructors

		/// <summary>
		/// Only adjusts the prefix of each Not element and does not recurse, since Not children are
		/// handled as plain text values rather than wrapper nodes.
		/// </summary>
		public override void AdjustPrefix()
		{
			int nCount;
			
			nCount = DomChildCount(NodeType.Element, "", "Not");
			for (int i = 0; i < nCount; i++)
			{
				System.Xml.XmlNode DomNode = GetDomChildAt(
					NodeType.Element, "", "Not", i);
				InternalAdjustPrefix(DomNode, true);
			}
			
		} // AdjustPrefix

		#region MyNot accessor methods
		/// <summary>
		/// The bounds describe exactly one Not child. They are constants and are not checked by
		/// AddNot or InsertNotAt.
		/// </summary>
		public int GetNotMinCount()
		{
			return 1;
		}

		public int NotMinCount
		{
			get
			{
				return 1;
			}
		}
		
		public int GetNotMaxCount()
		{
			return 1;
		}

		public int NotMaxCount
		{
			get
			{
				return 1;
			}
		}

		public int GetNotCount()
		{
			return DomChildCount(NodeType.Element, "", "Not");
		}

		public int NotCount
		{
			get
			{
				return DomChildCount(NodeType.Element, "", "Not");
			}
		}

		public bool HasNot()
		{
			return HasDomChild(NodeType.Element, "", "Not");
		}

		/// <summary>
		/// Reads the value of the Not child at the given index through GetDomNodeValue and wraps it
		/// in a new SchemaString. The SchemaString is built from the value alone, so changing it
		/// does not alter the element; use ReplaceNotAt to write.
		/// </summary>
		public Altova.Types.SchemaString GetNotAt(int index)
		{
			return new Altova.Types.SchemaString(Altova.Node.GetDomNodeValue(GetDomChildAt(NodeType.Element, "", "Not", index)));
		}

		public Altova.Types.SchemaString GetNot()
		{
			return GetNotAt(0);
		}
		
		public Altova.Types.SchemaString Not
		{
			get
			{
				return GetNotAt(0);
			}
		}

		public void RemoveNotAt(int index)
		{
			RemoveDomChildAt(NodeType.Element, "", "Not", index);
		}

		public void RemoveNot()
		{
			while (HasNot())
				RemoveNotAt(0);
		}

		/// <summary>
		/// Stores newValue.ToString() as the content of a new Not element. A null newValue throws
		/// NullReferenceException from ToString before anything is appended.
		/// </summary>
		public void AddNot(Altova.Types.SchemaString newValue)
		{
			AppendDomChild(NodeType.Element, "", "Not", newValue.ToString());
			
		}
		
		public void InsertNotAt(Altova.Types.SchemaString newValue, int index)
		{
			// Converts to text the same way as AddNot, then inserts at the given position among
			// Not children.
			InsertDomChildAt(NodeType.Element, "", "Not", index, newValue.ToString());
		}
		
		public void ReplaceNotAt(Altova.Types.SchemaString newValue, int index)
		{
			// Overwrites the value at the given position with the text form of newValue, leaving
			// the count unchanged.
			ReplaceDomChildAt(NodeType.Element, "", "Not", index, newValue.ToString());
		}
		
		public class NotCollection : System.Collections.IEnumerable
		{
			private UnaryOperator parent;

			public NotCollection () {}

			public UnaryOperator Parent
			{
				set { parent = value; }
			}

			public UnaryOperator.NotEnumerator GetEnumerator()
			{
				return new UnaryOperator.NotEnumerator(parent);
			}
			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
			{
				return GetEnumerator();
			}
		}

		/// <summary>
		/// Yields SchemaString values read live by index. The number of steps follows NotCount at
		/// each MoveNext.
		/// </summary>
		public class NotEnumerator : System.Collections.IEnumerator
		{
			private int nIndex;
			private UnaryOperator parent;
			public NotEnumerator (UnaryOperator par) 
			{
				parent = par;
				nIndex = -1;
			}
			public void Reset () { nIndex = -1; }
			public bool MoveNext () 
			{
				nIndex++;
				return(nIndex < parent.NotCount);
			}
			public Altova.Types.SchemaString Current 
			{
				get { return(parent.GetNotAt(nIndex)); }
			}
			object System.Collections.IEnumerator.Current 
			{
				get { return(Current); }
			}
		}
		#endregion

		/// <summary>
		/// Created empty, then linked by SetCollectionParents.
		/// </summary>
		public NotCollection MyNots = new NotCollection();
		
		private void SetCollectionParents()
		{
			MyNots.Parent = this;
		}
	}; // UnaryOperator

	///<summary>A class corresponding to the mixed global type &quot;UnaryType&quot;.<br/>
	///C# representation for XML Schema type '//:UnaryType'</summary>
	public class UnaryType : Altova.Node
	{
		#region Forward constructors

		/// <summary>
		/// Constructors link both collection fields to this instance after the base constructor
		/// runs.
		/// </summary>
		public UnaryType() : base() { SetCollectionParents(); }
		public UnaryType(System.Xml.XmlDocument doc) : base(doc) { SetCollectionParents(); }
		public UnaryType(System.Xml.XmlNode node) : base(node) { SetCollectionParents(); }
		public UnaryType(Altova.Node node) : base(node) { SetCollectionParents(); }
		#endregion // Forward constructors

		/// <summary>
		/// Recurses into each UnaryOperator first and then into each LogicalExpression. Because
		/// UnaryOperator.AdjustPrefix visits its Not children in turn, adjustment reaches two
		/// levels below this node on that branch.
		/// </summary>
		public override void AdjustPrefix()
		{
			int nCount;
			
			nCount = DomChildCount(NodeType.Element, "", "UnaryOperator");
			for (int i = 0; i < nCount; i++)
			{
				System.Xml.XmlNode DomNode = GetDomChildAt(
					NodeType.Element, "", "UnaryOperator", i);
				InternalAdjustPrefix(DomNode, true);

				XMLRules.UnaryOperator childX = new XMLRules.UnaryOperator(DomNode);
				childX.AdjustPrefix();
			}
			
			nCount = DomChildCount(NodeType.Element, "", "LogicalExpression");
			for (int i = 0; i < nCount; i++)
			{
				System.Xml.XmlNode DomNode = GetDomChildAt(
					NodeType.Element, "", "LogicalExpression", i);
				InternalAdjustPrefix(DomNode, true);

				XMLRules.LogicalExpression childX = new XMLRules.LogicalExpression(DomNode);
				childX.AdjustPrefix();
			}
			
		} // AdjustPrefix

		#region MyUnaryOperator accessor methods
		/// <summary>
		/// The bounds describe exactly one operator child. They are constants, and the add and
		/// insert methods do not consult them.
		/// </summary>
		public int GetUnaryOperatorMinCount()
		{
			return 1;
		}

		public int UnaryOperatorMinCount
		{
			get
			{
				return 1;
			}
		}
		
		public int GetUnaryOperatorMaxCount()
		{
			return 1;
		}

		public int UnaryOperatorMaxCount
		{
			get
			{
				return 1;
			}
		}

		public int GetUnaryOperatorCount()
		{
			return DomChildCount(NodeType.Element, "", "UnaryOperator");
		}

		public int UnaryOperatorCount
		{
			get
			{
				return DomChildCount(NodeType.Element, "", "UnaryOperator");
			}
		}

		public bool HasUnaryOperator()
		{
			return HasDomChild(NodeType.Element, "", "UnaryOperator");
		}

		/// <summary>
		/// Each call builds a new UnaryOperator wrapper, which runs that class's constructor and
		/// links its MyNots to the wrapper.
		/// </summary>
		public XMLRules.UnaryOperator GetUnaryOperatorAt(int index)
		{
			return new XMLRules.UnaryOperator(GetDomChildAt(NodeType.Element, "", "UnaryOperator", index));
		}

		public XMLRules.UnaryOperator GetUnaryOperator()
		{
			return GetUnaryOperatorAt(0);
		}
		
		public XMLRules.UnaryOperator UnaryOperator
		{
			get
			{
				return GetUnaryOperatorAt(0);
			}
		}

		public void RemoveUnaryOperatorAt(int index)
		{
			RemoveDomChildAt(NodeType.Element, "", "UnaryOperator", index);
		}

		/// <summary>
		/// Repeatedly removes index 0, so the loop runs once per UnaryOperator child present when
		/// it starts.
		/// </summary>
		public void RemoveUnaryOperator()
		{
			while (HasUnaryOperator())
				RemoveUnaryOperatorAt(0);
		}

		public void AddUnaryOperator(XMLRules.UnaryOperator newValue)
		{
			AppendDomElement("", "UnaryOperator", newValue);
			
		}
		
		public void InsertUnaryOperatorAt(XMLRules.UnaryOperator newValue, int index)
		{
			InsertDomElementAt("", "UnaryOperator", index, newValue);
		}
		
		public void ReplaceUnaryOperatorAt(XMLRules.UnaryOperator newValue, int index)
		{
			ReplaceDomElementAt("", "UnaryOperator", index, newValue);
		}
		
		/// <summary>
		/// Enumerable view over UnaryOperator children, usable once Parent is set.
		/// </summary>
		public class UnaryOperatorCollection : System.Collections.IEnumerable
		{
			private UnaryType parent;

			public UnaryOperatorCollection () {}

			public UnaryType Parent
			{
				set { parent = value; }
			}

			public UnaryType.UnaryOperatorEnumerator GetEnumerator()
			{
				return new UnaryType.UnaryOperatorEnumerator(parent);
			}
			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
			{
				return GetEnumerator();
			}
		}

		/// <summary>
		/// Index-based walk over UnaryOperator children. Current builds a new wrapper for each
		/// access.
		/// </summary>
		public class UnaryOperatorEnumerator : System.Collections.IEnumerator
		{
			private int nIndex;
			private UnaryType parent;
			public UnaryOperatorEnumerator (UnaryType par) 
			{
				parent = par;
				nIndex = -1;
			}
			public void Reset () { nIndex = -1; }
			public bool MoveNext () 
			{
				nIndex++;
				return(nIndex < parent.UnaryOperatorCount);
			}
			public XMLRules.UnaryOperator Current 
			{
				get { return(parent.GetUnaryOperatorAt(nIndex)); }
			}
			object System.Collections.IEnumerator.Current 
			{
				get { return(Current); }
			}
		}
		#endregion

		#region MyLogicalExpression accessor methods
		/// <summary>
		/// The bounds describe exactly one LogicalExpression operand.
		/// </summary>
		public int GetLogicalExpressionMinCount()
		{
			return 1;
		}

		public int LogicalExpressionMinCount
		{
			get
			{
				return 1;
			}
		}
		
		public int GetLogicalExpressionMaxCount()
		{
			return 1;
		}

		public int LogicalExpressionMaxCount
		{
			get
			{
				return 1;
			}
		}

		public int GetLogicalExpressionCount()
		{
			return DomChildCount(NodeType.Element, "", "LogicalExpression");
		}

		public int LogicalExpressionCount
		{
			get
			{
				return DomChildCount(NodeType.Element, "", "LogicalExpression");
			}
		}

		public bool HasLogicalExpression()
		{
			return HasDomChild(NodeType.Element, "", "LogicalExpression");
		}

		/// <summary>
		/// Builds a new LogicalExpression wrapper over the child at the given index on each call.
		/// </summary>
		public XMLRules.LogicalExpression GetLogicalExpressionAt(int index)
		{
			return new XMLRules.LogicalExpression(GetDomChildAt(NodeType.Element, "", "LogicalExpression", index));
		}

		public XMLRules.LogicalExpression GetLogicalExpression()
		{
			return GetLogicalExpressionAt(0);
		}
		
		public XMLRules.LogicalExpression LogicalExpression
		{
			get
			{
				return GetLogicalExpressionAt(0);
			}
		}

		public void RemoveLogicalExpressionAt(int index)
		{
			RemoveDomChildAt(NodeType.Element, "", "LogicalExpression", index);
		}

		/// <summary>
		/// Removes LogicalExpression children from the front until none remain.
		/// </summary>
		public void RemoveLogicalExpression()
		{
			while (HasLogicalExpression())
				RemoveLogicalExpressionAt(0);
		}

		public void AddLogicalExpression(XMLRules.LogicalExpression newValue)
		{
			// Appends after any existing LogicalExpression, with no check against the bound of
			// one.
			AppendDomElement("", "LogicalExpression", newValue);
			
		}
		
		public void InsertLogicalExpressionAt(XMLRules.LogicalExpression newValue, int index)
		{
			InsertDomElementAt("", "LogicalExpression", index, newValue);
		}
		
		public void ReplaceLogicalExpressionAt(XMLRules.LogicalExpression newValue, int index)
		{
			ReplaceDomElementAt("", "LogicalExpression", index, newValue);
		}
		
		/// <summary>
		/// Enumerable view over LogicalExpression children, linked to its owner by
		/// SetCollectionParents.
		/// </summary>
		public class LogicalExpressionCollection : System.Collections.IEnumerable
		{
			private UnaryType parent;

			public LogicalExpressionCollection () {}

			public UnaryType Parent
			{
				set { parent = value; }
			}

			public UnaryType.LogicalExpressionEnumerator GetEnumerator()
			{
				return new UnaryType.LogicalExpressionEnumerator(parent);
			}
			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
			{
				return GetEnumerator();
			}
		}

		/// <summary>
		/// Walks LogicalExpression children by index, checking the live count on each MoveNext.
		/// </summary>
		public class LogicalExpressionEnumerator : System.Collections.IEnumerator
		{
			private int nIndex;
			private UnaryType parent;
			public LogicalExpressionEnumerator (UnaryType par) 
			{
				parent = par;
				nIndex = -1;
			}
			public void Reset () { nIndex = -1; }
			public bool MoveNext () 
			{
				nIndex++;
				return(nIndex < parent.LogicalExpressionCount);
			}
			public XMLRules.LogicalExpression Current 
			{
				get { return(parent.GetLogicalExpressionAt(nIndex)); }
			}
			object System.Collections.IEnumerator.Current 
			{
				get { return(Current); }
			}
		}
		#endregion

		public UnaryOperatorCollection MyUnaryOperators = new UnaryOperatorCollection();
		public LogicalExpressionCollection MyLogicalExpressions = new LogicalExpressionCollection();
		
		/// <summary>
		/// Links both fields. Omitting either one would leave that collection's enumerator with a
		/// null parent.
		/// </summary>
		private void SetCollectionParents()
		{
			MyUnaryOperators.Parent = this;
			MyLogicalExpressions.Parent = this;
		}
	}; // UnaryType

	///<summary>A class corresponding to the mixed global type &quot;Value&quot;.<br/>
	///C# representation for XML Schema type '//:Value'</summary>
	public class Value : Altova.Node
	{
		#region Forward constructors

		/// <summary>
		/// Constructors link MyVariables and MyConstants to this instance once the base constructor
		/// has run.
		/// </summary>
		public Value() : base() { SetCollectionParents(); }
		public Value(System.Xml.XmlDocument doc) : base(doc) { SetCollectionParents(); }
		public Value(System.Xml.XmlNode node) : base(node) { SetCollectionParents(); }
		public Value(Altova.Node node) : base(node) { SetCollectionParents(); }
		#endregion // Forward constructors

		/// <summary>
		/// Recurses into every Variable child through VariableType, then into every Constant child
		/// through ConstantType, so both kinds of operand get their own subtrees adjusted.
		/// </summary>
		public override void AdjustPrefix()
		{
			int nCount;
			
			nCount = DomChildCount(NodeType.Element, "", "Variable");
			for (int i = 0; i < nCount; i++)
			{
				System.Xml.XmlNode DomNode = GetDomChildAt(
					NodeType.Element, "", "Variable", i);
				InternalAdjustPrefix(DomNode, true);

				XMLRules.VariableType childX = new XMLRules.VariableType(DomNode);
				childX.AdjustPrefix();
			}
			
			nCount = DomChildCount(NodeType.Element, "", "Constant");
			for (int i = 0; i < nCount; i++)
			{
				System.Xml.XmlNode DomNode = GetDomChildAt(
					NodeType.Element, "", "Constant", i);
				InternalAdjustPrefix(DomNode, true);

				XMLRules.ConstantType childX = new XMLRules.ConstantType(DomNode);
				childX.AdjustPrefix();
			}
			
		} // AdjustPrefix

		#region MyVariable accessor methods
		/// <summary>
		/// The bounds describe exactly one Variable. They are constants that AddVariable does not
		/// check.
		/// </summary>
		public int GetVariableMinCount()
		{
			return 1;
		}

		public int VariableMinCount
		{
			get
			{
				return 1;
			}
		}
		
		public int GetVariableMaxCount()
		{
			return 1;
		}

		public int VariableMaxCount
		{
			get
			{
				return 1;
			}
		}

		public int GetVariableCount()
		{
			return DomChildCount(NodeType.Element, "", "Variable");
		}

		public int VariableCount
		{
			get
			{
				return DomChildCount(NodeType.Element, "", "Variable");
			}
		}

		public bool HasVariable()
		{
			return HasDomChild(NodeType.Element, "", "Variable");
		}

		/// <summary>
		/// Builds a new VariableType wrapper for the element named Variable at the given index.
		/// </summary>
		public XMLRules.VariableType GetVariableAt(int index)
		{
			return new XMLRules.VariableType(GetDomChildAt(NodeType.Element, "", "Variable", index));
		}

		public XMLRules.VariableType GetVariable()
		{
			return GetVariableAt(0);
		}
		
		public XMLRules.VariableType Variable
		{
			get
			{
				return GetVariableAt(0);
			}
		}

		public void RemoveVariableAt(int index)
		{
			RemoveDomChildAt(NodeType.Element, "", "Variable", index);
		}

		/// <summary>
		/// Removes Variable elements one at a time from index 0 until HasVariable is false.
		/// </summary>
		public void RemoveVariable()
		{
			while (HasVariable())
				RemoveVariableAt(0);
		}

		public void AddVariable(XMLRules.VariableType newValue)
		{
			AppendDomElement("", "Variable", newValue);
			
		}
		
		public void InsertVariableAt(XMLRules.VariableType newValue, int index)
		{
			InsertDomElementAt("", "Variable", index, newValue);
		}
		
		public void ReplaceVariableAt(XMLRules.VariableType newValue, int index)
		{
			ReplaceDomElementAt("", "Variable", index, newValue);
		}
		
		/// <summary>
		/// Enumerable view over Variable children, needing Parent set during construction.
		/// </summary>
		public class VariableCollection : System.Collections.IEnumerable
		{
			private Value parent;

			public VariableCollection () {}

			public Value Parent
			{
				set { parent = value; }
			}

			public Value.VariableEnumerator GetEnumerator()
			{
				return new Value.VariableEnumerator(parent);
			}
			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
			{
				return GetEnumerator();
			}
		}

		/// <summary>
		/// Index-based walk over Variable children against the live VariableCount.
		/// </summary>
		public class VariableEnumerator : System.Collections.IEnumerator
		{
			private int nIndex;
			private Value parent;
			public VariableEnumerator (Value par) 
			{
				parent = par;
				nIndex = -1;
			}
			public void Reset () { nIndex = -1; }
			public bool MoveNext () 
			{
				nIndex++;
				return(nIndex < parent.VariableCount);
			}
			public XMLRules.VariableType Current 
			{
				get { return(parent.GetVariableAt(nIndex)); }
			}
			object System.Collections.IEnumerator.Current 
			{
				get { return(Current); }
			}
		}
		#endregion

		#region MyConstant accessor methods
		/// <summary>
		/// Constant has a minimum of one but a maximum of int.MaxValue, unlike the other children
		/// here. Callers should treat that maximum as having no practical limit rather than as a
		/// size to allocate.
		/// </summary>
		public int GetConstantMinCount()
		{
			return 1;
		}

		public int ConstantMinCount
		{
			get
			{
				return 1;
			}
		}
		
		public int GetConstantMaxCount()
		{
			return int.MaxValue;
		}

		public int ConstantMaxCount
		{
			get
			{
				return int.MaxValue;
			}
		}

		/// <summary>
		/// Returns the number of Constant children currently present, for example 3 after three
		/// AddConstant calls on an empty node.
		/// </summary>
		public int GetConstantCount()
		{
			return DomChildCount(NodeType.Element, "", "Constant");
		}

		public int ConstantCount
		{
			get
			{
				return DomChildCount(NodeType.Element, "", "Constant");
			}
		}

		public bool HasConstant()
		{
			return HasDomChild(NodeType.Element, "", "Constant");
		}

		/// <summary>
		/// Builds a new ConstantType wrapper for the Constant child at the given index, from 0 up
		/// to ConstantCount minus 1.
		/// </summary>
		public XMLRules.ConstantType GetConstantAt(int index)
		{
			return new XMLRules.ConstantType(GetDomChildAt(NodeType.Element, "", "Constant", index));
		}

		/// <summary>
		/// Returns only the first of possibly many constants. Use GetConstantAt or MyConstants to
		/// reach the others.
		/// </summary>
		public XMLRules.ConstantType GetConstant()
		{
			return GetConstantAt(0);
		}
		
		public XMLRules.ConstantType Constant
		{
			get
			{
				return GetConstantAt(0);
			}
		}

		public void RemoveConstantAt(int index)
		{
			RemoveDomChildAt(NodeType.Element, "", "Constant", index);
		}

		/// <summary>
		/// Clears every Constant from the front. With 3 children it removes index 0 three times,
		/// each time shifting the remainder down.
		/// </summary>
		public void RemoveConstant()
		{
			while (HasConstant())
				RemoveConstantAt(0);
		}

		/// <summary>
		/// Appends after existing constants, so earlier ones keep their positions and the new one
		/// gets index ConstantCount minus 1.
		/// </summary>
		public void AddConstant(XMLRules.ConstantType newValue)
		{
			AppendDomElement("", "Constant", newValue);
			
		}
		
		public void InsertConstantAt(XMLRules.ConstantType newValue, int index)
		{
			// Shifts the constants at and after the given index up by one position to make room.
			InsertDomElementAt("", "Constant", index, newValue);
		}
		
		public void ReplaceConstantAt(XMLRules.ConstantType newValue, int index)
		{
			ReplaceDomElementAt("", "Constant", index, newValue);
		}
		
		/// <summary>
		/// Lets foreach yield every ConstantType child in document order, which matters here
		/// because several constants may exist.
		/// </summary>
		public class ConstantCollection : System.Collections.IEnumerable
		{
			private Value parent;

			public ConstantCollection () {}

			public Value Parent
			{
				set { parent = value; }
			}

			public Value.ConstantEnumerator GetEnumerator()
			{
				return new Value.ConstantEnumerator(parent);
			}
			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
			{
				return GetEnumerator();
			}
		}

		/// <summary>
		/// Each MoveNext rereads ConstantCount, so constants appended during a walk are still
		/// visited.
		/// </summary>
		public class ConstantEnumerator : System.Collections.IEnumerator
		{
			private int nIndex;
			private Value parent;
			public ConstantEnumerator (Value par) 
			{
				parent = par;
				nIndex = -1;
			}
			public void Reset () { nIndex = -1; }
			public bool MoveNext () 
			{
				nIndex++;
				return(nIndex < parent.ConstantCount);
			}
			public XMLRules.ConstantType Current 
			{
				get { return(parent.GetConstantAt(nIndex)); }
			}
			object System.Collections.IEnumerator.Current 
			{
				get { return(Current); }
			}
		}
		#endregion

		/// <summary>
		/// Created without an owner and linked in SetCollectionParents during construction.
		/// </summary>
		public VariableCollection MyVariables = new VariableCollection();
		public ConstantCollection MyConstants = new ConstantCollection();
		
		/// <summary>
		/// Runs from every constructor so that both collections can enumerate immediately.
		/// </summary>
		private void SetCollectionParents()
		{
			MyVariables.Parent = this;
			MyConstants.Parent = this;
		}
	}; // Value
} // end of XMLRules namespace
