/*
 * Wraps an XML element that names a script and lists its parameters, exposing a ScriptName text
 * child and any number of Parameter children through typed accessors on Altova.Node. ScriptName
 * values are read as SchemaString and written back as text. Each Parameter is handled as a
 * ParameterType wrapping its own DOM element. Counts and items are always read from the DOM at
 * call time. ScriptNameCollection and ParameterCollection support foreach and depend on
 * SetCollectionParents, which every constructor calls, to link them to this instance.
 */
using System;
using System.Xml;
using System.Collections;
using Altova.Types;

namespace XMLRules
{
	public class ScriptReference : Altova.Node
	{
		#region Securities
		
		#endregion

		#region Constructors and Destructors
		public ScriptReference() : base()
		{
			SetCollectionParents();
		}

		public ScriptReference( XmlDocument doc ) : base( doc )
		{
			SetCollectionParents();
		}

		public ScriptReference(XmlNode node) : base(node)
		{
			SetCollectionParents();
		}

		public ScriptReference(Altova.Node node) : base(node)
		{
			SetCollectionParents();
		}

		/// <summary>
		/// Processes ScriptName children first, then Parameter children. Only Parameter recurses,
		/// through a ParameterType wrapper, because ScriptName holds plain text.
		/// </summary>
		public override void AdjustPrefix()
		{
			int nCount;
			
			nCount = DomChildCount(NodeType.Element, "", "ScriptName");
			for (int i = 0; i < nCount; i++)
			{
				XmlNode domNode = GetDomChildAt(NodeType.Element, "", "ScriptName", i);
				{
					InternalAdjustPrefix(domNode, true);
				}
			}
			nCount = DomChildCount(NodeType.Element, "", "Parameter");
			for (int i = 0; i < nCount; i++)
			{
				XmlNode domNode = GetDomChildAt(NodeType.Element, "", "Parameter", i);
				{
					InternalAdjustPrefix(domNode, true);
					new ParameterType(domNode).AdjustPrefix();
				}
			}
		}
		#endregion // Constructors and Destructors

		#region ScriptName accessor methods
		public int GetScriptNameMinCount()
		{
			return 1;
		}

		public int ScriptNameMinCount
		{
			get
			{
				return 1;
			}
		}

		public int GetScriptNameMaxCount()
		{
			// ScriptName has a fixed maximum of 1, but AddScriptName does not check it, so adding
			// twice leaves ScriptNameCount at 2.
			return 1;
		}

		public int ScriptNameMaxCount
		{
			get
			{
				return 1;
			}
		}

		public int GetScriptNameCount()
		{
			return DomChildCount(NodeType.Element, "", "ScriptName");
		}

		public int ScriptNameCount
		{
			get
			{
				return DomChildCount(NodeType.Element, "", "ScriptName");
			}
		}

		public bool HasScriptName()
		{
			return HasDomChild(NodeType.Element, "", "ScriptName");
		}

		public SchemaString GetScriptNameAt(int index)
		{
			// Wraps the text of the index-th ScriptName child in a new SchemaString on every call.
			return new SchemaString(GetDomNodeValue(GetDomChildAt(NodeType.Element, "", "ScriptName", index)));
		}

		public SchemaString GetScriptName()
		{
			return GetScriptNameAt(0);
		}

		public SchemaString ScriptName
		{
			get
			{
				return GetScriptNameAt(0);
			}
		}

		public void RemoveScriptNameAt(int index)
		{
			RemoveDomChildAt(NodeType.Element, "", "ScriptName", index);
		}

		public void RemoveScriptName()
		{
			// Removes index 0 repeatedly, so shifting siblings are never skipped. With no
			// ScriptName present, nothing happens.
			while (HasScriptName())
				RemoveScriptNameAt(0);
		}

		public void AddScriptName(SchemaString newValue)
		{
			// Writes newValue.ToString() as a new ScriptName text child. A null newValue throws
			// before any change.
			AppendDomChild(NodeType.Element, "", "ScriptName", newValue.ToString());
		}

		public void InsertScriptNameAt(SchemaString newValue, int index)
		{
			InsertDomChildAt(NodeType.Element, "", "ScriptName", index, newValue.ToString());
		}

		public void ReplaceScriptNameAt(SchemaString newValue, int index)
		{
			ReplaceDomChildAt(NodeType.Element, "", "ScriptName", index, newValue.ToString());
		}

		public ScriptNameCollection MyScriptNames = new ScriptNameCollection();

		public class ScriptNameCollection : System.Collections.IEnumerable
		{
			private ScriptReference parent;

			public ScriptNameCollection(){}

			public ScriptReference Parent
			{
				set
				{
					parent = value;
				}
			}
			public ScriptNameEnumerator GetEnumerator()
			{
				return new ScriptNameEnumerator(parent);
			}

			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
			{
				return GetEnumerator();
			}
		}

		public class ScriptNameEnumerator : System.Collections.IEnumerator
		{
			int nIndex;
			ScriptReference parent;
			/// <summary>
			/// The parent is taken from the collection, so it is null if SetCollectionParents has
			/// not run, and MoveNext would then throw.
			/// </summary>
			public ScriptNameEnumerator(ScriptReference par)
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
				return(nIndex < parent.ScriptNameCount);
			}

			public SchemaString Current
			{
				get
				{
					return(parent.GetScriptNameAt(nIndex));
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
		#endregion ScriptName accessor methods
		
		#region Parameter accessor methods
		/// <summary>
		/// Parameter is optional: the minimum is 0 and the maximum is Int32.MaxValue, so a
		/// reference with no Parameter children still fits these limits.
		/// </summary>
		public int GetParameterMinCount()
		{
			return 0;
		}

		public int ParameterMinCount
		{
			get
			{
				return 0;
			}
		}

		public int GetParameterMaxCount()
		{
			return Int32.MaxValue;
		}

		public int ParameterMaxCount
		{
			get
			{
				return Int32.MaxValue;
			}
		}

		public int GetParameterCount()
		{
			return DomChildCount(NodeType.Element, "", "Parameter");
		}

		public int ParameterCount
		{
			get
			{
				return DomChildCount(NodeType.Element, "", "Parameter");
			}
		}

		/// <summary>
		/// Check this before calling GetParameter or Parameter. Both read index 0, and Parameter
		/// children may be absent.
		/// </summary>
		public bool HasParameter()
		{
			return HasDomChild(NodeType.Element, "", "Parameter");
		}

		public ParameterType GetParameterAt(int index)
		{
			return new ParameterType(GetDomChildAt(NodeType.Element, "", "Parameter", index));
		}

		public ParameterType GetParameter()
		{
			return GetParameterAt(0);
		}

		public ParameterType Parameter
		{
			get
			{
				return GetParameterAt(0);
			}
		}

		public void RemoveParameterAt(int index)
		{
			RemoveDomChildAt(NodeType.Element, "", "Parameter", index);
		}

		public void RemoveParameter()
		{
			// Removes index 0 until no Parameter remains, which also fits ParameterMinCount of 0.
			while (HasParameter())
				RemoveParameterAt(0);
		}

		public void AddParameter(ParameterType newValue)
		{
			// Hands over the ParameterType node itself rather than a string, because a parameter
			// has nested content.
			AppendDomElement("", "Parameter", newValue);
		}

		public void InsertParameterAt(ParameterType newValue, int index)
		{
			InsertDomElementAt("", "Parameter", index, newValue);
		}

		public void ReplaceParameterAt(ParameterType newValue, int index)
		{
			ReplaceDomElementAt("", "Parameter", index, newValue);
		}

		/// <summary>
		/// Supports foreach over the Parameter children as ParameterType items.
		/// </summary>
		public ParameterCollection MyParameters = new ParameterCollection();

		public class ParameterCollection : System.Collections.IEnumerable
		{
			private ScriptReference parent;

			public ParameterCollection(){}

			public ScriptReference Parent
			{
				set
				{
					parent = value;
				}
			}
			public ParameterEnumerator GetEnumerator()
			{
				// A new enumerator on every call, so separate loops over the parameters do not
				// share a position.
				return new ParameterEnumerator(parent);
			}

			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
			{
				return GetEnumerator();
			}
		}

		public class ParameterEnumerator : System.Collections.IEnumerator
		{
			int nIndex;
			ScriptReference parent;
			public ParameterEnumerator(ScriptReference par)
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
				// ParameterCount is re-read on each step, so with zero parameters the first
				// MoveNext returns false and a foreach body never runs.
				return(nIndex < parent.ParameterCount);
			}

			public ParameterType Current
			{
				get
				{
					return(parent.GetParameterAt(nIndex));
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
		#endregion Parameter accessor methods
		#region Helper functions for setting the parents of collection members
		/// <summary>
		/// Runs from every constructor. MyScriptNames and MyParameters exist from field
		/// initialization but have a null parent until this sets it.
		/// </summary>
		private void SetCollectionParents()
		{
			MyScriptNames.Parent = this;
			MyParameters.Parent = this;
		}
		#endregion Helper functions for setting the parents of collection members
	}
}
