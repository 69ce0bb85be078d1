/*
 * Wraps an XML element that holds a left-hand logical expression, a logical operator and a
 * right-hand logical expression. It gives typed count, read, add, insert, replace and remove
 * access to each kind of child element, plus foreach enumeration over them. Every accessor goes
 * straight to the underlying DOM through the Altova.Node helpers, so nothing is cached and each
 * Get call builds a new wrapper around the current child node. Each constructor calls
 * SetCollectionParents so the three public collection fields know their owner, and their
 * enumerators re-read the live child count on every step.
 */
using System.Collections;
using System.Xml;
using Altova;
using Altova.Types;
using Altova.xml;

namespace XMLRules
{
	public class LogicalType : Altova.Node
	{
		#region Construction

		/// <summary>
		/// Every constructor ends with SetCollectionParents; the collection fields are created by
		/// their initializers before this body runs, so they exist by then. Without that call,
		/// enumerating any of them would hand a null parent to the enumerator.
		/// </summary>
		public LogicalType() : base()
		{
			SetCollectionParents();
		}

		public LogicalType(XmlDocument doc) : base(doc)
		{
			SetCollectionParents();
		}

		public LogicalType(XmlNode node) : base(node)
		{
			SetCollectionParents();
		}

		public LogicalType(Altova.Node node) : base(node)
		{
			SetCollectionParents();
		}

		/// <summary>
		/// Visits the children in a fixed order: all LHSLogicalExpression elements, then
		/// LogicalOperator, then RHSLogicalExpression. For each one it adjusts the node's own
		/// prefix first, then wraps the node and lets the child type adjust its own descendants.
		/// </summary>
		public override void AdjustPrefix()
		{
			int nCount;

			nCount = DomChildCount(NodeType.Element, "", "LHSLogicalExpression");
			for (int i = 0; i < nCount; i++)
			{
				XmlNode DomNode = GetDomChildAt(NodeType.Element, "", "LHSLogicalExpression", i);
				// The prefix of the DOM node is adjusted before the wrapper is built, so the
				// child's AdjustPrefix works on a node whose own prefix is already settled.
				InternalAdjustPrefix(DomNode, true);
				LogicalExpression node = new LogicalExpression(DomNode);
				node.AdjustPrefix();
			}

			nCount = DomChildCount(NodeType.Element, "", "LogicalOperator");
			for (int i = 0; i < nCount; i++)
			{
				XmlNode DomNode = GetDomChildAt(NodeType.Element, "", "LogicalOperator", i);
				InternalAdjustPrefix(DomNode, true);
				LogicalOperator node = new LogicalOperator(DomNode);
				node.AdjustPrefix();
			}

			nCount = DomChildCount(NodeType.Element, "", "RHSLogicalExpression");
			for (int i = 0; i < nCount; i++)
			{
				XmlNode DomNode = GetDomChildAt(NodeType.Element, "", "RHSLogicalExpression", i);
				InternalAdjustPrefix(DomNode, true);
				LogicalExpression node = new LogicalExpression(DomNode);
				node.AdjustPrefix();
			}

		}

		#endregion // Construction

		#region LHSLogicalExpression Accessor methods

		/// <summary>
		/// The minimum and maximum counts are fixed at 1, matching the constant getters below.
		/// Nothing in this class checks these limits when children are added or removed.
		/// </summary>
		public int GetLHSLogicalExpressionMinCount()
		{
			return 1;
		}

		public int LHSLogicalExpressionMinCount
		{
			get
			{
				return 1;
			}
		}

		public int GetLHSLogicalExpressionMaxCount()
		{
			return 1;
		}

		public int LHSLogicalExpressionMaxCount
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// The count is recomputed from the DOM on every call rather than stored. It is also what
		/// the enumerator compares against after each advance.
		/// </summary>
		public int GetLHSLogicalExpressionCount()
		{
			return DomChildCount(NodeType.Element, "", "LHSLogicalExpression");
		}

		public int LHSLogicalExpressionCount
		{
			get
			{
				return DomChildCount(NodeType.Element, "", "LHSLogicalExpression");
			}
		}

		public bool HasLHSLogicalExpression()
		{
			return HasDomChild(NodeType.Element, "", "LHSLogicalExpression");
		}

		/// <summary>
		/// Returns a fresh LogicalExpression wrapper over the index-th LHSLogicalExpression child.
		/// Two calls give two wrapper objects over the same DOM node.
		/// </summary>
		public LogicalExpression GetLHSLogicalExpressionAt(int index)
		{
			return new LogicalExpression(GetDomChildAt(NodeType.Element, "", "LHSLogicalExpression", index));
		}

		/// <summary>
		/// Shortcut for index 0, the only position the schema limits allow.
		/// </summary>
		public LogicalExpression GetLHSLogicalExpression()
		{
			return GetLHSLogicalExpressionAt(0);
		}

		public LogicalExpression LHSLogicalExpression
		{
			get
			{
				return GetLHSLogicalExpressionAt(0);
			}
		}

		public void RemoveLHSLogicalExpressionAt(int index)
		{
			RemoveDomChildAt(NodeType.Element, "", "LHSLogicalExpression", index);
		}

		/// <summary>
		/// Always removes index 0 and re-checks HasLHSLogicalExpression, because each removal
		/// shifts the remaining children down. With two children, the first pass removes the
		/// original first, the second pass removes the former second, and then the loop stops.
		/// </summary>
		public void RemoveLHSLogicalExpression()
		{
			while (HasLHSLogicalExpression())
				RemoveLHSLogicalExpressionAt(0);
		}

		/// <summary>
		/// Appends under the element name "LHSLogicalExpression" with an empty namespace, after any
		/// existing children of that name. It does not replace an existing one, so calling it twice
		/// leaves two children.
		/// </summary>
		public void AddLHSLogicalExpression(LogicalExpression newValue)
		{
			AppendDomElement("", "LHSLogicalExpression", newValue);
		}

		/// <summary>
		/// The index is passed through to InsertDomElementAt unchanged; its position is counted
		/// among same-named children.
		/// </summary>
		public void InsertLHSLogicalExpressionAt(LogicalExpression newValue, int index)
		{
			InsertDomElementAt("", "LHSLogicalExpression", index, newValue);
		}

		public void ReplaceLHSLogicalExpressionAt(LogicalExpression newValue, int index)
		{
			ReplaceDomElementAt("", "LHSLogicalExpression", index, newValue);
		}
		#endregion // LHSLogicalExpression Accessor methods

		#region LogicalOperator Accessor methods

		public int GetLogicalOperatorMinCount()
		{
			return 1;
		}

		public int LogicalOperatorMinCount
		{
			get
			{
				return 1;
			}
		}

		public int GetLogicalOperatorMaxCount()
		{
			return 1;
		}

		public int LogicalOperatorMaxCount
		{
			get
			{
				return 1;
			}
		}

		public int GetLogicalOperatorCount()
		{
			return DomChildCount(NodeType.Element, "", "LogicalOperator");
		}

		public int LogicalOperatorCount
		{
			get
			{
				return DomChildCount(NodeType.Element, "", "LogicalOperator");
			}
		}

		public bool HasLogicalOperator()
		{
			return HasDomChild(NodeType.Element, "", "LogicalOperator");
		}

		/// <summary>
		/// Same pattern as the LHS accessors: a new LogicalOperator wrapper is built around the
		/// child node on each call.
		/// </summary>
		public LogicalOperator GetLogicalOperatorAt(int index)
		{
			return new LogicalOperator(GetDomChildAt(NodeType.Element, "", "LogicalOperator", index));
		}

		public LogicalOperator GetLogicalOperator()
		{
			return GetLogicalOperatorAt(0);
		}

		public LogicalOperator LogicalOperator
		{
			get
			{
				return GetLogicalOperatorAt(0);
			}
		}

		public void RemoveLogicalOperatorAt(int index)
		{
			RemoveDomChildAt(NodeType.Element, "", "LogicalOperator", index);
		}

		/// <summary>
		/// Clears every LogicalOperator child by repeatedly removing index 0 until none remain.
		/// </summary>
		public void RemoveLogicalOperator()
		{
			while (HasLogicalOperator())
				RemoveLogicalOperatorAt(0);
		}

		public void AddLogicalOperator(LogicalOperator newValue)
		{
			AppendDomElement("", "LogicalOperator", newValue);
		}

		public void InsertLogicalOperatorAt(LogicalOperator newValue, int index)
		{
			InsertDomElementAt("", "LogicalOperator", index, newValue);
		}

		public void ReplaceLogicalOperatorAt(LogicalOperator newValue, int index)
		{
			ReplaceDomElementAt("", "LogicalOperator", index, newValue);
		}
		#endregion // LogicalOperator Accessor methods

		#region RHSLogicalExpression Accessor methods

		public int GetRHSLogicalExpressionMinCount()
		{
			return 1;
		}

		public int RHSLogicalExpressionMinCount
		{
			get
			{
				return 1;
			}
		}

		public int GetRHSLogicalExpressionMaxCount()
		{
			return 1;
		}

		public int RHSLogicalExpressionMaxCount
		{
			get
			{
				return 1;
			}
		}

		public int GetRHSLogicalExpressionCount()
		{
			return DomChildCount(NodeType.Element, "", "RHSLogicalExpression");
		}

		public int RHSLogicalExpressionCount
		{
			get
			{
				return DomChildCount(NodeType.Element, "", "RHSLogicalExpression");
			}
		}

		public bool HasRHSLogicalExpression()
		{
			return HasDomChild(NodeType.Element, "", "RHSLogicalExpression");
		}

		/// <summary>
		/// The RHS accessors mirror the LHS ones but address elements named "RHSLogicalExpression";
		/// both sides use the LogicalExpression wrapper type.
		/// </summary>
		public LogicalExpression GetRHSLogicalExpressionAt(int index)
		{
			return new LogicalExpression(GetDomChildAt(NodeType.Element, "", "RHSLogicalExpression", index));
		}

		public LogicalExpression GetRHSLogicalExpression()
		{
			return GetRHSLogicalExpressionAt(0);
		}

		public LogicalExpression RHSLogicalExpression
		{
			get
			{
				return GetRHSLogicalExpressionAt(0);
			}
		}

		public void RemoveRHSLogicalExpressionAt(int index)
		{
			RemoveDomChildAt(NodeType.Element, "", "RHSLogicalExpression", index);
		}

		/// <summary>
		/// Removes all RHSLogicalExpression children, always at index 0, so the shifting indices
		/// never skip one.
		/// </summary>
		public void RemoveRHSLogicalExpression()
		{
			while (HasRHSLogicalExpression())
				RemoveRHSLogicalExpressionAt(0);
		}

		public void AddRHSLogicalExpression(LogicalExpression newValue)
		{
			AppendDomElement("", "RHSLogicalExpression", newValue);
		}

		public void InsertRHSLogicalExpressionAt(LogicalExpression newValue, int index)
		{
			InsertDomElementAt("", "RHSLogicalExpression", index, newValue);
		}

		public void ReplaceRHSLogicalExpressionAt(LogicalExpression newValue, int index)
		{
			ReplaceDomElementAt("", "RHSLogicalExpression", index, newValue);
		}
		#endregion // RHSLogicalExpression Accessor methods

		/// <summary>
		/// Links each collection to this instance so its enumerators can read children through this
		/// object's accessors.
		/// </summary>
		private void SetCollectionParents()
		{
			MyLHSLogicalExpressions.Parent = this;
			MyLogicalOperators.Parent = this;
			MyRHSLogicalExpressions.Parent = this;
		}

		#region LHSLogicalExpression collection
		/// <summary>
		/// Public field holding no data of its own; enumerating it reads the LHSLogicalExpression
		/// children of the parent each time.
		/// </summary>
		public LHSLogicalExpressionCollection MyLHSLogicalExpressions = new LHSLogicalExpressionCollection();

		public class LHSLogicalExpressionCollection : System.Collections.IEnumerable
		{
			private LogicalType parent;

			public LHSLogicalExpressionCollection()
			{
			}

			public LogicalType Parent
			{
				set
				{
					parent = value;
				}
			}

			public LHSLogicalExpressionEnumerator GetEnumerator()
			{
				return new LHSLogicalExpressionEnumerator(parent);
			}

			System.Collections.IEnumerator IEnumerable.GetEnumerator()
			{
				return GetEnumerator();
			}

		}

		public class LHSLogicalExpressionEnumerator : IEnumerator
		{
			private int nIndex;
			private LogicalType parent;

			public LHSLogicalExpressionEnumerator(LogicalType par)
			{
				parent = par;
				// Starts before the first element, so MoveNext must be called before Current is
				// read.
				nIndex = -1;
			}

			public void Reset()
			{
				nIndex = -1;
			}

			/// <summary>
			/// Advances first, then compares against the live count. With one child: the first call
			/// gives index 0 and true, the second gives index 1 and false. Adding or removing
			/// children while enumerating changes where the loop stops.
			/// </summary>
			public bool MoveNext()
			{
				nIndex++;
				return(nIndex < parent.LHSLogicalExpressionCount);
			}

			/// <summary>
			/// Builds a new wrapper for the current index on each read; it is not captured when
			/// MoveNext runs.
			/// </summary>
			public LogicalExpression Current
			{
				get
				{
					return(parent.GetLHSLogicalExpressionAt(nIndex));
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
		#endregion // LHSLogicalExpression collection

		#region LogicalOperator collection
		/// <summary>
		/// Enumerates the parent's LogicalOperator children in the same live, uncached way as the
		/// LHS collection.
		/// </summary>
		public LogicalOperatorCollection MyLogicalOperators = new LogicalOperatorCollection();

		public class LogicalOperatorCollection : System.Collections.IEnumerable
		{
			private LogicalType parent;

			public LogicalOperatorCollection()
			{
			}

			public LogicalType Parent
			{
				set
				{
					parent = value;
				}
			}

			public LogicalOperatorEnumerator GetEnumerator()
			{
				return new LogicalOperatorEnumerator(parent);
			}

			System.Collections.IEnumerator IEnumerable.GetEnumerator()
			{
				return GetEnumerator();
			}

		}

		public class LogicalOperatorEnumerator : IEnumerator
		{
			private int nIndex;
			private LogicalType parent;

			public LogicalOperatorEnumerator(LogicalType par)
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
				// The bound is the parent's current LogicalOperator count, re-read on each
				// advance.
				return(nIndex < parent.LogicalOperatorCount);
			}

			public LogicalOperator Current
			{
				get
				{
					return(parent.GetLogicalOperatorAt(nIndex));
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
		#endregion // LogicalOperator collection

		#region RHSLogicalExpression collection
		/// <summary>
		/// Enumerates the parent's RHSLogicalExpression children, reading through
		/// GetRHSLogicalExpressionAt.
		/// </summary>
		public RHSLogicalExpressionCollection MyRHSLogicalExpressions = new RHSLogicalExpressionCollection();

		public class RHSLogicalExpressionCollection : System.Collections.IEnumerable
		{
			private LogicalType parent;

			public RHSLogicalExpressionCollection()
			{
			}

			public LogicalType Parent
			{
				set
				{
					parent = value;
				}
			}

			public RHSLogicalExpressionEnumerator GetEnumerator()
			{
				return new RHSLogicalExpressionEnumerator(parent);
			}

			System.Collections.IEnumerator IEnumerable.GetEnumerator()
			{
				return GetEnumerator();
			}

		}

		public class RHSLogicalExpressionEnumerator : IEnumerator
		{
			private int nIndex;
			private LogicalType parent;

			public RHSLogicalExpressionEnumerator(LogicalType par)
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
				// Index -1 is advanced to 0 on the first call, so an element with no RHS children
				// ends the loop immediately.
				return(nIndex < parent.RHSLogicalExpressionCount);
			}

			public LogicalExpression Current
			{
				get
				{
					return(parent.GetRHSLogicalExpressionAt(nIndex));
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
		#endregion // RHSLogicalExpression collection
	}
}
