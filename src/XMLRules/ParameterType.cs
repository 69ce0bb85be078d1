/*
 * Wraps an XML element describing a parameter with a Name text child, a Type text child and a
 * Value child of ConstantType, each with fixed minimum and maximum counts of 1. Name and Type are
 * read by wrapping the child node's text value in a SchemaString and are written as the ToString
 * text of the given value. Value is handled as a nested element through ConstantType wrappers. As
 * with the other node types, the constructors link the three public collections to the instance,
 * and their enumerators index into the live DOM children.
 */
using System;
using System.Collections;
using System.Xml;
using Altova;
using Altova.Types;
using Altova.xml;

namespace XMLRules
{

	public class ParameterType : Altova.Node
	{
		#region Construction

		/// <summary>
		/// Every constructor runs SetCollectionParents so MyNames, MyType2s and MyValues can
		/// enumerate; the collections come from field initializers that have already run.
		/// </summary>
		public ParameterType() : base()
		{
			SetCollectionParents();
		}

		public ParameterType(XmlDocument doc) : base(doc)
		{
			SetCollectionParents();
		}

		public ParameterType(XmlNode node) : base(node)
		{
			SetCollectionParents();
		}

		public ParameterType(Altova.Node node) : base(node)
		{
			SetCollectionParents();
		}

		/// <summary>
		/// Name and Type are plain text elements, so only their own prefix is adjusted. Value is a
		/// ConstantType element, so after adjusting the node it is wrapped and its descendants are
		/// adjusted too.
		/// </summary>
		public override void AdjustPrefix()
		{
			int nCount;

			nCount = DomChildCount(NodeType.Element, "", "Name");
			for (int i = 0; i < nCount; i++)
			{
				XmlNode DomNode = GetDomChildAt(NodeType.Element, "", "Name", i);
				InternalAdjustPrefix(DomNode, true);
			}

			nCount = DomChildCount(NodeType.Element, "", "Type");
			for (int i = 0; i < nCount; i++)
			{
				XmlNode DomNode = GetDomChildAt(NodeType.Element, "", "Type", i);
				InternalAdjustPrefix(DomNode, true);
			}

			nCount = DomChildCount(NodeType.Element, "", "Value");
			for (int i = 0; i < nCount; i++)
			{
				XmlNode DomNode = GetDomChildAt(NodeType.Element, "", "Value", i);
				InternalAdjustPrefix(DomNode, true);
				ConstantType node = new ConstantType(DomNode);
				node.AdjustPrefix();
			}

		}

		#endregion // Construction

		#region Name Accessor methods

		/// <summary>
		/// The minimum and maximum counts are constant and are not enforced by the add or insert
		/// methods here.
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
		/// Reads the text value of the index-th Name child and wraps it in a new SchemaString, so
		/// the result is a value built at read time rather than a live view.
		/// </summary>
		public Altova.Types.SchemaString GetNameAt(int index)
		{
			return new Altova.Types.SchemaString(GetDomNodeValue(GetDomChildAt(NodeType.Element, "", "Name", index)));
		}

		/// <summary>
		/// Reads the first Name child only; any further Name children are reached through GetNameAt
		/// or MyNames.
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
		/// Removes every Name child by deleting index 0 until HasName reports none.
		/// </summary>
		public void RemoveName()
		{
			while (HasName())
				RemoveNameAt(0);
		}

		/// <summary>
		/// Stores the value's ToString text as a new Name element appended after any existing ones;
		/// an existing Name is kept, not overwritten.
		/// </summary>
		public void AddName(Altova.Types.SchemaString newValue)
		{
			AppendDomChild(NodeType.Element, "", "Name", newValue.ToString());
		}

		public void InsertNameAt(Altova.Types.SchemaString newValue, int index)
		{
			InsertDomChildAt(NodeType.Element, "", "Name", index, newValue.ToString());
		}

		/// <summary>
		/// Replaces the index-th Name child with a new element whose content is the given value's
		/// text.
		/// </summary>
		public void ReplaceNameAt(Altova.Types.SchemaString newValue, int index)
		{
			ReplaceDomChildAt(NodeType.Element, "", "Name", index, newValue.ToString());
		}
		#endregion // Name Accessor methods

		#region Type2 Accessor methods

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

		/// <summary>
		/// Members named Type2 all address child elements named "Type".
		/// </summary>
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
		/// Returns the text of the index-th "Type" element wrapped in a new SchemaString.
		/// </summary>
		public Altova.Types.SchemaString GetType2At(int index)
		{
			return new Altova.Types.SchemaString(GetDomNodeValue(GetDomChildAt(NodeType.Element, "", "Type", index)));
		}

		public Altova.Types.SchemaString GetType2()
		{
			return GetType2At(0);
		}

		public Altova.Types.SchemaString Type2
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

		public void RemoveType2()
		{
			while (HasType2())
				RemoveType2At(0);
		}

		/// <summary>
		/// Appends a "Type" element with the value's text, leaving existing ones in place.
		/// </summary>
		public void AddType2(Altova.Types.SchemaString newValue)
		{
			AppendDomChild(NodeType.Element, "", "Type", newValue.ToString());
		}

		public void InsertType2At(Altova.Types.SchemaString newValue, int index)
		{
			InsertDomChildAt(NodeType.Element, "", "Type", index, newValue.ToString());
		}

		public void ReplaceType2At(Altova.Types.SchemaString newValue, int index)
		{
			ReplaceDomChildAt(NodeType.Element, "", "Type", index, newValue.ToString());
		}
		#endregion // Type2 Accessor methods

		#region Value Accessor methods

		public int GetValueMinCount()
		{
			return 1;
		}

		public int ValueMinCount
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
		/// Unlike Name and Type, Value is returned as a ConstantType wrapper over the child element
		/// itself rather than its text.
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

		/// <summary>
		/// Removes every Value child, always taking index 0 since the rest shift down after each
		/// removal.
		/// </summary>
		public void RemoveValue()
		{
			while (HasValue())
				RemoveValueAt(0);
		}

		/// <summary>
		/// Appends the ConstantType under the element name "Value"; repeated calls add further
		/// Value children.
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
		#endregion // Value Accessor methods

		/// <summary>
		/// Gives each collection its back-reference to this instance; a collection without it would
		/// pass a null parent to its enumerator.
		/// </summary>
		private void SetCollectionParents()
		{
			MyNames.Parent = this;
			MyType2s.Parent = this;
			MyValues.Parent = this;
		}

		#region Name collection
		/// <summary>
		/// Public field with no state beyond the parent link; enumerating it yields the Name values
		/// as SchemaString objects.
		/// </summary>
		public NameCollection MyNames = new NameCollection();

		public class NameCollection : System.Collections.IEnumerable
		{
			private ParameterType parent;

			public NameCollection()
			{
			}

			public ParameterType Parent
			{
				set
				{
					parent = value;
				}
			}

			public NameEnumerator GetEnumerator()
			{
				return new NameEnumerator(parent);
			}

			System.Collections.IEnumerator IEnumerable.GetEnumerator()
			{
				return GetEnumerator();
			}

		}

		public class NameEnumerator : IEnumerator
		{
			private int nIndex;
			private ParameterType parent;

			public NameEnumerator(ParameterType par)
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
				// Compares the advanced index with the live Name count. With one Name child the
				// loop yields once: index 0 passes, index 1 fails.
				return(nIndex < parent.NameCount);
			}

			/// <summary>
			/// Re-reads and re-wraps the Name text at the current index on every access.
			/// </summary>
			public Altova.Types.SchemaString Current
			{
				get
				{
					return(parent.GetNameAt(nIndex));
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
		#endregion // Name collection

		#region Type2 collection
		/// <summary>
		/// Enumerates the "Type" children through GetType2At.
		/// </summary>
		public Type2Collection MyType2s = new Type2Collection();

		public class Type2Collection : System.Collections.IEnumerable
		{
			private ParameterType parent;

			public Type2Collection()
			{
			}

			public ParameterType Parent
			{
				set
				{
					parent = value;
				}
			}

			public Type2Enumerator GetEnumerator()
			{
				return new Type2Enumerator(parent);
			}

			System.Collections.IEnumerator IEnumerable.GetEnumerator()
			{
				return GetEnumerator();
			}

		}

		public class Type2Enumerator : IEnumerator
		{
			private int nIndex;
			private ParameterType parent;

			public Type2Enumerator(ParameterType par)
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
				// The bound is the current count of "Type" elements, re-read on every advance.
				return(nIndex < parent.Type2Count);
			}

			public Altova.Types.SchemaString Current
			{
				get
				{
					return(parent.GetType2At(nIndex));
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
		#endregion // Type2 collection

		#region Value collection
		/// <summary>
		/// Enumerates the Value children as ConstantType wrappers.
		/// </summary>
		public ValueCollection MyValues = new ValueCollection();

		public class ValueCollection : System.Collections.IEnumerable
		{
			private ParameterType parent;

			public ValueCollection()
			{
			}

			public ParameterType Parent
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

			System.Collections.IEnumerator IEnumerable.GetEnumerator()
			{
				return GetEnumerator();
			}

		}

		public class ValueEnumerator : IEnumerator
		{
			private int nIndex;
			private ParameterType parent;

			public ValueEnumerator(ParameterType par)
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
				// Index -1 is advanced to 0 on the first call; with no Value children the first
				// call already returns false.
				return(nIndex < parent.ValueCount);
			}

			public ConstantType Current
			{
				get
				{
					// Each read builds a new ConstantType wrapper around the Value child at the
					// current index.
					return(parent.GetValueAt(nIndex));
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
		#endregion // Value collection
	}
}
