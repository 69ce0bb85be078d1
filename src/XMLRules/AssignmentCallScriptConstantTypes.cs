/*
 * Wraps three kinds of XML element (an assignment, a script call and a constant) as typed objects
 * over Altova.Node, so callers read and edit child elements through named members instead of raw
 * DOM calls. Each child element name gets the same set of members: fixed min and max counts, a
 * live count, indexed get, remove, add, insert and replace. All of them pass an empty namespace
 * argument to the base class's DOM helpers. Complex children (Variable, Expression,
 * ScriptParameter) come back as new wrapper objects around the child node, while simple ones
 * (script names, booleans, numbers, strings) are parsed from the node's text into Altova.Types
 * values and written back through ToString. Nested collection and enumerator pairs support foreach
 * and read counts and items from the owning node on every step, so every constructor wires them to
 * the owner before use.
 */
namespace XMLRules {
	public class AssignmentExpression : Altova.Node {
		/// <summary>
		/// Enumerable view of the Variable children; it holds no items itself and works only once
		/// Parent is set, which each constructor does through SetCollectionParents.
		/// </summary>
		public AssignmentExpression.VariableCollection MyVariables = new AssignmentExpression.VariableCollection();
		/// <summary>
		/// Keeps only a back-reference to the owner; each GetEnumerator call builds a fresh
		/// enumerator, so nested or repeated loops over the same node keep independent positions.
		/// </summary>
		public class VariableCollection : System.Collections.IEnumerable {
			private AssignmentExpression parent;
			public VariableCollection() {}
			/// <summary>
			/// Write-only; if it were left null, the first MoveNext of a created enumerator would
			/// throw when it reads parent.VariableCount.
			/// </summary>
			public AssignmentExpression Parent {
				set { parent = value; }
			}
			/// <summary>
			/// The public typed overload lets foreach bind to VariableEnumerator directly, so the
			/// loop variable is a VariableType rather than object.
			/// </summary>
			public AssignmentExpression.VariableEnumerator GetEnumerator() {
				return new AssignmentExpression.VariableEnumerator(parent);
			}
			/// <summary>
			/// Explicit interface form for non-generic callers; it returns the same enumerator
			/// typed as IEnumerator.
			/// </summary>
			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
				return GetEnumerator();
			}
		}
		/// <summary>
		/// Walks the owner's Variable children by position and takes no snapshot of them, so it
		/// always reflects the current DOM.
		/// </summary>
		public class VariableEnumerator : System.Collections.IEnumerator {
			/// <summary>
			/// A value of -1 means before the first item, so MoveNext must run before Current is
			/// read.
			/// </summary>
			private int nIndex;
			private AssignmentExpression parent;
			public VariableEnumerator(AssignmentExpression par) {
				parent = par;
				nIndex = -1;
			}
			public void Reset() {
				nIndex = -1;
			}
			/// <summary>
			/// Increments first and then compares against a count read from the DOM on every call.
			/// With one Variable child, the first call moves to index 0 and returns true, and the
			/// second moves to 1 and returns false. Adding or removing children mid-loop moves the
			/// stopping point.
			/// </summary>
			public bool MoveNext() {
				nIndex++;
				return (nIndex < parent.VariableCount);
			}
			/// <summary>
			/// Builds a new VariableType wrapper on each read, so two reads of Current return
			/// distinct wrapper objects around the same child node.
			/// </summary>
			public VariableType Current {
				get { return (parent.GetVariableAt(nIndex)); }
			}
			object System.Collections.IEnumerator.Current {
				get { return (Current); }
			}
		}
		/// <summary>
		/// Same arrangement as MyVariables, for the Expression children, which are surfaced as
		/// ArithmeticExpression.
		/// </summary>
		public AssignmentExpression.ExpressionCollection MyExpressions = new AssignmentExpression.ExpressionCollection();
		public class ExpressionCollection : System.Collections.IEnumerable {
			private AssignmentExpression parent;
			public ExpressionCollection() {}
			public AssignmentExpression Parent {
				set { parent = value; }
			}
			public AssignmentExpression.ExpressionEnumerator GetEnumerator() {
				return new AssignmentExpression.ExpressionEnumerator(parent);
			}
			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
				return GetEnumerator();
			}
		}
		/// <summary>
		/// Mirrors VariableEnumerator, but its bound is ExpressionCount and its items come from
		/// GetExpressionAt.
		/// </summary>
		public class ExpressionEnumerator : System.Collections.IEnumerator {
			private int nIndex;
			private AssignmentExpression parent;
			public ExpressionEnumerator(AssignmentExpression par) {
				parent = par;
				nIndex = -1;
			}
			public void Reset() {
				nIndex = -1;
			}
			public bool MoveNext() {
				nIndex++;
				// The live ExpressionCount is re-read on each step, as in
				// VariableEnumerator.MoveNext.
				return (nIndex < parent.ExpressionCount);
			}
			public ArithmeticExpression Current {
				get { return (parent.GetExpressionAt(nIndex)); }
			}
			object System.Collections.IEnumerator.Current {
				get { return (Current); }
			}
		}
		/// <summary>
		/// Field initializers create both collections before any constructor body runs, so
		/// SetCollectionParents can assign their Parent here; each of the four constructors makes
		/// that call after its base constructor.
		/// </summary>
		public AssignmentExpression() {
			SetCollectionParents();
		}
		/// <summary>
		/// The XmlDocument, XmlNode and Altova.Node overloads hand their argument to the base
		/// constructor, which decides what node this wrapper stands for.
		/// </summary>
		public AssignmentExpression(System.Xml.XmlDocument doc) : base(doc) {
			SetCollectionParents();
		}
		public AssignmentExpression(System.Xml.XmlNode node) : base(node) {
			SetCollectionParents();
		}
		public AssignmentExpression(Altova.Node node) : base(node) {
			SetCollectionParents();
		}
		/// <summary>
		/// Each Variable child is first passed to InternalAdjustPrefix and then wrapped in
		/// VariableType so that its own AdjustPrefix handles nested content; Expression children
		/// get the same two steps. Each loop takes its count once, before it starts.
		/// </summary>
		public override void AdjustPrefix() {
			int nCount;
			nCount = DomChildCount(NodeType.Element, "", "Variable");
			for (int i = 0; i < nCount; i++) {
				System.Xml.XmlNode domNode = GetDomChildAt(NodeType.Element, "", "Variable", i);
				InternalAdjustPrefix(domNode, true);
				(new VariableType(domNode)).AdjustPrefix();
			}
			nCount = DomChildCount(NodeType.Element, "", "Expression");
			for (int i = 0; i < nCount; i++) {
				System.Xml.XmlNode domNode = GetDomChildAt(NodeType.Element, "", "Expression", i);
				InternalAdjustPrefix(domNode, true);
				(new ArithmeticExpression(domNode)).AdjustPrefix();
			}
		}
		/// <summary>
		/// Reports exactly one Variable. AddVariable and InsertVariableAt do not check these
		/// bounds, so keeping the count at one is up to the caller.
		/// </summary>
		public int GetVariableMinCount() {
			return 1;
		}
		public int VariableMinCount {
			get {
				return 1;
			}
		}
		public int GetVariableMaxCount() {
			return 1;
		}
		public int VariableMaxCount {
			get {
				return 1;
			}
		}
		/// <summary>
		/// Neither this method nor VariableCount caches anything; both query the DOM on each call.
		/// </summary>
		public int GetVariableCount() {
			return DomChildCount(NodeType.Element, "", "Variable");
		}
		public int VariableCount {
			get {
				return DomChildCount(NodeType.Element, "", "Variable");
			}
		}
		public bool HasVariable() {
			return HasDomChild(NodeType.Element, "", "Variable");
		}
		/// <summary>
		/// Wraps the child at the given index in a new VariableType; how an out-of-range index is
		/// handled is left to GetDomChildAt.
		/// </summary>
		public VariableType GetVariableAt(int index) {
			return new VariableType(GetDomChildAt(NodeType.Element, "", "Variable", index));
		}
		/// <summary>
		/// GetVariable and Variable both mean the child at index 0, which fits the one-occurrence
		/// bound.
		/// </summary>
		public VariableType GetVariable() {
			return GetVariableAt(0);
		}
		public VariableType Variable {
			get {
				return GetVariableAt(0);
			}
		}
		public void RemoveVariableAt(int index) {
			RemoveDomChildAt(NodeType.Element, "", "Variable", index);
		}
		/// <summary>
		/// Deletes index 0 until HasVariable is false, so every Variable child goes and later
		/// children never shift past a moving index; with no children it does nothing.
		/// </summary>
		public void RemoveVariable() {
			while (HasVariable())
				RemoveVariableAt(0);
		}
		/// <summary>
		/// Complex children are attached through AppendDomElement with the wrapper itself, whereas
		/// the simple children further down go in as text.
		/// </summary>
		public void AddVariable(VariableType newValue) {
			AppendDomElement("", "Variable", newValue);
		}
		/// <summary>
		/// Takes the value before the index, while the base helper expects the index before the
		/// value.
		/// </summary>
		public void InsertVariableAt(VariableType newValue, int index) {
			InsertDomElementAt("", "Variable", index, newValue);
		}
		public void ReplaceVariableAt(VariableType newValue, int index) {
			ReplaceDomElementAt("", "Variable", index, newValue);
		}
		/// <summary>
		/// Expression has the same fixed one-to-one bounds as Variable, and nothing here enforces
		/// them either.
		/// </summary>
		public int GetExpressionMinCount() {
			return 1;
		}
		public int ExpressionMinCount {
			get {
				return 1;
			}
		}
		public int GetExpressionMaxCount() {
			return 1;
		}
		public int ExpressionMaxCount {
			get {
				return 1;
			}
		}
		public int GetExpressionCount() {
			return DomChildCount(NodeType.Element, "", "Expression");
		}
		public int ExpressionCount {
			get {
				return DomChildCount(NodeType.Element, "", "Expression");
			}
		}
		public bool HasExpression() {
			return HasDomChild(NodeType.Element, "", "Expression");
		}
		public ArithmeticExpression GetExpressionAt(int index) {
			return new ArithmeticExpression(GetDomChildAt(NodeType.Element, "", "Expression", index));
		}
		/// <summary>
		/// GetExpression and Expression both read the child at index 0.
		/// </summary>
		public ArithmeticExpression GetExpression() {
			return GetExpressionAt(0);
		}
		public ArithmeticExpression Expression {
			get {
				return GetExpressionAt(0);
			}
		}
		public void RemoveExpressionAt(int index) {
			RemoveDomChildAt(NodeType.Element, "", "Expression", index);
		}
		/// <summary>
		/// Removes every Expression child with the same front-first loop as RemoveVariable.
		/// </summary>
		public void RemoveExpression() {
			while (HasExpression())
				RemoveExpressionAt(0);
		}
		public void AddExpression(ArithmeticExpression newValue) {
			AppendDomElement("", "Expression", newValue);
		}
		public void InsertExpressionAt(ArithmeticExpression newValue, int index) {
			InsertDomElementAt("", "Expression", index, newValue);
		}
		public void ReplaceExpressionAt(ArithmeticExpression newValue, int index) {
			ReplaceDomElementAt("", "Expression", index, newValue);
		}
		/// <summary>
		/// Each constructor must call this; without it, both collections' enumerators would read
		/// counts from a null parent.
		/// </summary>
		private void SetCollectionParents() {
			MyVariables.Parent = this;
			MyExpressions.Parent = this;
		}
	}
}
namespace XMLRules {
	public class CallScriptType : Altova.Node {
		/// <summary>
		/// Enumerates ScriptName children as SchemaString values parsed from each element's text.
		/// </summary>
		public CallScriptType.ScriptNameCollection MyScriptNames = new CallScriptType.ScriptNameCollection();
		public class ScriptNameCollection : System.Collections.IEnumerable {
			private CallScriptType parent;
			public ScriptNameCollection() {}
			public CallScriptType Parent {
				set { parent = value; }
			}
			public CallScriptType.ScriptNameEnumerator GetEnumerator() {
				return new CallScriptType.ScriptNameEnumerator(parent);
			}
			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
				return GetEnumerator();
			}
		}
		public class ScriptNameEnumerator : System.Collections.IEnumerator {
			private int nIndex;
			private CallScriptType parent;
			public ScriptNameEnumerator(CallScriptType par) {
				parent = par;
				nIndex = -1;
			}
			public void Reset() {
				nIndex = -1;
			}
			public bool MoveNext() {
				nIndex++;
				return (nIndex < parent.ScriptNameCount);
			}
			/// <summary>
			/// Each read calls GetScriptNameAt, which reads the element's text again and builds a
			/// new SchemaString.
			/// </summary>
			public Altova.Types.SchemaString Current {
				get { return (parent.GetScriptNameAt(nIndex)); }
			}
			object System.Collections.IEnumerator.Current {
				get { return (Current); }
			}
		}
		/// <summary>
		/// Enumerates ScriptParameter children as Value wrappers; with no parameters, the first
		/// MoveNext returns false.
		/// </summary>
		public CallScriptType.ScriptParameterCollection MyScriptParameters = new CallScriptType.ScriptParameterCollection();
		public class ScriptParameterCollection : System.Collections.IEnumerable {
			private CallScriptType parent;
			public ScriptParameterCollection() {}
			public CallScriptType Parent {
				set { parent = value; }
			}
			public CallScriptType.ScriptParameterEnumerator GetEnumerator() {
				return new CallScriptType.ScriptParameterEnumerator(parent);
			}
			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
				return GetEnumerator();
			}
		}
		public class ScriptParameterEnumerator : System.Collections.IEnumerator {
			private int nIndex;
			private CallScriptType parent;
			public ScriptParameterEnumerator(CallScriptType par) {
				parent = par;
				nIndex = -1;
			}
			public void Reset() {
				nIndex = -1;
			}
			public bool MoveNext() {
				nIndex++;
				return (nIndex < parent.ScriptParameterCount);
			}
			public Value Current {
				get { return (parent.GetScriptParameterAt(nIndex)); }
			}
			object System.Collections.IEnumerator.Current {
				get { return (Current); }
			}
		}
		public CallScriptType() {
			SetCollectionParents();
		}
		public CallScriptType(System.Xml.XmlDocument doc) : base(doc) {
			SetCollectionParents();
		}
		public CallScriptType(System.Xml.XmlNode node) : base(node) {
			SetCollectionParents();
		}
		public CallScriptType(Altova.Node node) : base(node) {
			SetCollectionParents();
		}
		/// <summary>
		/// ScriptName children hold only text, so each one gets InternalAdjustPrefix alone;
		/// ScriptParameter children are also wrapped in Value and adjusted recursively.
		/// </summary>
		public override void AdjustPrefix() {
			int nCount;
			nCount = DomChildCount(NodeType.Element, "", "ScriptName");
			for (int i = 0; i < nCount; i++) {
				System.Xml.XmlNode domNode = GetDomChildAt(NodeType.Element, "", "ScriptName", i);
				InternalAdjustPrefix(domNode, true);
			}
			nCount = DomChildCount(NodeType.Element, "", "ScriptParameter");
			for (int i = 0; i < nCount; i++) {
				System.Xml.XmlNode domNode = GetDomChildAt(NodeType.Element, "", "ScriptParameter", i);
				InternalAdjustPrefix(domNode, true);
				(new Value(domNode)).AdjustPrefix();
			}
		}
		/// <summary>
		/// ScriptName is reported as exactly one; adding a second is not blocked here.
		/// </summary>
		public int GetScriptNameMinCount() {
			return 1;
		}
		public int ScriptNameMinCount {
			get {
				return 1;
			}
		}
		public int GetScriptNameMaxCount() {
			return 1;
		}
		public int ScriptNameMaxCount {
			get {
				return 1;
			}
		}
		public int GetScriptNameCount() {
			return DomChildCount(NodeType.Element, "", "ScriptName");
		}
		public int ScriptNameCount {
			get {
				return DomChildCount(NodeType.Element, "", "ScriptName");
			}
		}
		public bool HasScriptName() {
			return HasDomChild(NodeType.Element, "", "ScriptName");
		}
		/// <summary>
		/// GetDomNodeValue pulls the text of the chosen ScriptName element, and SchemaString wraps
		/// it.
		/// </summary>
		public Altova.Types.SchemaString GetScriptNameAt(int index) {
			return new Altova.Types.SchemaString(GetDomNodeValue(GetDomChildAt(NodeType.Element, "", "ScriptName", index)));
		}
		public Altova.Types.SchemaString GetScriptName() {
			return GetScriptNameAt(0);
		}
		public Altova.Types.SchemaString ScriptName {
			get {
				return GetScriptNameAt(0);
			}
		}
		public void RemoveScriptNameAt(int index) {
			RemoveDomChildAt(NodeType.Element, "", "ScriptName", index);
		}
		public void RemoveScriptName() {
			while (HasScriptName())
				RemoveScriptNameAt(0);
		}
		/// <summary>
		/// The value is stored as element text through newValue.ToString(), so a null newValue
		/// throws before the DOM is touched.
		/// </summary>
		public void AddScriptName(Altova.Types.SchemaString newValue) {
			AppendDomChild(NodeType.Element, "", "ScriptName", newValue.ToString());
		}
		public void InsertScriptNameAt(Altova.Types.SchemaString newValue, int index) {
			InsertDomChildAt(NodeType.Element, "", "ScriptName", index, newValue.ToString());
		}
		public void ReplaceScriptNameAt(Altova.Types.SchemaString newValue, int index) {
			ReplaceDomChildAt(NodeType.Element, "", "ScriptName", index, newValue.ToString());
		}
		/// <summary>
		/// ScriptParameter is optional and open-ended: the minimum is 0 and the maximum is the
		/// largest int, so the upper bound never limits in practice.
		/// </summary>
		public int GetScriptParameterMinCount() {
			return 0;
		}
		public int ScriptParameterMinCount {
			get {
				return 0;
			}
		}
		public int GetScriptParameterMaxCount() {
			return System.Int32.MaxValue;
		}
		public int ScriptParameterMaxCount {
			get {
				return System.Int32.MaxValue;
			}
		}
		public int GetScriptParameterCount() {
			return DomChildCount(NodeType.Element, "", "ScriptParameter");
		}
		public int ScriptParameterCount {
			get {
				return DomChildCount(NodeType.Element, "", "ScriptParameter");
			}
		}
		public bool HasScriptParameter() {
			return HasDomChild(NodeType.Element, "", "ScriptParameter");
		}
		public Value GetScriptParameterAt(int index) {
			return new Value(GetDomChildAt(NodeType.Element, "", "ScriptParameter", index));
		}
		/// <summary>
		/// Returns only the first parameter; since zero parameters are allowed, check
		/// HasScriptParameter or ScriptParameterCount before calling it.
		/// </summary>
		public Value GetScriptParameter() {
			return GetScriptParameterAt(0);
		}
		public Value ScriptParameter {
			get {
				return GetScriptParameterAt(0);
			}
		}
		public void RemoveScriptParameterAt(int index) {
			RemoveDomChildAt(NodeType.Element, "", "ScriptParameter", index);
		}
		/// <summary>
		/// Clears every ScriptParameter child by deleting index 0 until none remain.
		/// </summary>
		public void RemoveScriptParameter() {
			while (HasScriptParameter())
				RemoveScriptParameterAt(0);
		}
		/// <summary>
		/// Parameters are appended as elements built from the Value wrapper, keeping their
		/// structure rather than flattening them to text.
		/// </summary>
		public void AddScriptParameter(Value newValue) {
			AppendDomElement("", "ScriptParameter", newValue);
		}
		public void InsertScriptParameterAt(Value newValue, int index) {
			InsertDomElementAt("", "ScriptParameter", index, newValue);
		}
		public void ReplaceScriptParameterAt(Value newValue, int index) {
			ReplaceDomElementAt("", "ScriptParameter", index, newValue);
		}
		/// <summary>
		/// Wires both collections to this node; each constructor relies on it.
		/// </summary>
		private void SetCollectionParents() {
			MyScriptNames.Parent = this;
			MyScriptParameters.Parent = this;
		}
	}
}
namespace XMLRules {
	public class ConstantType : Altova.Node {
		/// <summary>
		/// Enumerates Boolean children as SchemaBoolean values parsed from their text.
		/// </summary>
		public ConstantType.BooleanCollection MyBooleans = new ConstantType.BooleanCollection();
		public class BooleanCollection : System.Collections.IEnumerable {
			private ConstantType parent;
			public BooleanCollection() {}
			public ConstantType Parent {
				set { parent = value; }
			}
			public ConstantType.BooleanEnumerator GetEnumerator() {
				return new ConstantType.BooleanEnumerator(parent);
			}
			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
				return GetEnumerator();
			}
		}
		public class BooleanEnumerator : System.Collections.IEnumerator {
			private int nIndex;
			private ConstantType parent;
			public BooleanEnumerator(ConstantType par) {
				parent = par;
				nIndex = -1;
			}
			public void Reset() {
				nIndex = -1;
			}
			public bool MoveNext() {
				nIndex++;
				return (nIndex < parent.BooleanCount);
			}
			public Altova.Types.SchemaBoolean Current {
				get { return (parent.GetBooleanAt(nIndex)); }
			}
			object System.Collections.IEnumerator.Current {
				get { return (Current); }
			}
		}
		/// <summary>
		/// Enumerates Integer children as SchemaLong values.
		/// </summary>
		public ConstantType.IntegerCollection MyIntegers = new ConstantType.IntegerCollection();
		public class IntegerCollection : System.Collections.IEnumerable {
			private ConstantType parent;
			public IntegerCollection() {}
			public ConstantType Parent {
				set { parent = value; }
			}
			public ConstantType.IntegerEnumerator GetEnumerator() {
				return new ConstantType.IntegerEnumerator(parent);
			}
			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
				return GetEnumerator();
			}
		}
		public class IntegerEnumerator : System.Collections.IEnumerator {
			private int nIndex;
			private ConstantType parent;
			public IntegerEnumerator(ConstantType par) {
				parent = par;
				nIndex = -1;
			}
			public void Reset() {
				nIndex = -1;
			}
			public bool MoveNext() {
				nIndex++;
				return (nIndex < parent.IntegerCount);
			}
			public Altova.Types.SchemaLong Current {
				get { return (parent.GetIntegerAt(nIndex)); }
			}
			object System.Collections.IEnumerator.Current {
				get { return (Current); }
			}
		}
		/// <summary>
		/// Its members carry a 2 in their names, but every DOM call behind them uses the element
		/// name "Float".
		/// </summary>
		public ConstantType.Float2Collection MyFloat2s = new ConstantType.Float2Collection();
		public class Float2Collection : System.Collections.IEnumerable {
			private ConstantType parent;
			public Float2Collection() {}
			public ConstantType Parent {
				set { parent = value; }
			}
			public ConstantType.Float2Enumerator GetEnumerator() {
				return new ConstantType.Float2Enumerator(parent);
			}
			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
				return GetEnumerator();
			}
		}
		public class Float2Enumerator : System.Collections.IEnumerator {
			private int nIndex;
			private ConstantType parent;
			public Float2Enumerator(ConstantType par) {
				parent = par;
				nIndex = -1;
			}
			public void Reset() {
				nIndex = -1;
			}
			public bool MoveNext() {
				nIndex++;
				return (nIndex < parent.Float2Count);
			}
			public Altova.Types.SchemaDecimal Current {
				get { return (parent.GetFloat2At(nIndex)); }
			}
			object System.Collections.IEnumerator.Current {
				get { return (Current); }
			}
		}
		/// <summary>
		/// Likewise, the String2 members all address elements named "String".
		/// </summary>
		public ConstantType.String2Collection MyString2s = new ConstantType.String2Collection();
		public class String2Collection : System.Collections.IEnumerable {
			private ConstantType parent;
			public String2Collection() {}
			public ConstantType Parent {
				set { parent = value; }
			}
			public ConstantType.String2Enumerator GetEnumerator() {
				return new ConstantType.String2Enumerator(parent);
			}
			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
				return GetEnumerator();
			}
		}
		public class String2Enumerator : System.Collections.IEnumerator {
			private int nIndex;
			private ConstantType parent;
			public String2Enumerator(ConstantType par) {
				parent = par;
				nIndex = -1;
			}
			public void Reset() {
				nIndex = -1;
			}
			public bool MoveNext() {
				nIndex++;
				return (nIndex < parent.String2Count);
			}
			public Altova.Types.SchemaString Current {
				get { return (parent.GetString2At(nIndex)); }
			}
			object System.Collections.IEnumerator.Current {
				get { return (Current); }
			}
		}
		public ConstantType() {
			SetCollectionParents();
		}
		public ConstantType(System.Xml.XmlDocument doc) : base(doc) {
			SetCollectionParents();
		}
		public ConstantType(System.Xml.XmlNode node) : base(node) {
			SetCollectionParents();
		}
		public ConstantType(Altova.Node node) : base(node) {
			SetCollectionParents();
		}
		/// <summary>
		/// All four child kinds hold only text, so each child gets InternalAdjustPrefix and no
		/// recursive wrapper call, unlike Variable or ScriptParameter.
		/// </summary>
		public override void AdjustPrefix() {
			int nCount;
			nCount = DomChildCount(NodeType.Element, "", "Boolean");
			for (int i = 0; i < nCount; i++) {
				System.Xml.XmlNode domNode = GetDomChildAt(NodeType.Element, "", "Boolean", i);
				InternalAdjustPrefix(domNode, true);
			}
			nCount = DomChildCount(NodeType.Element, "", "Integer");
			for (int i = 0; i < nCount; i++) {
				System.Xml.XmlNode domNode = GetDomChildAt(NodeType.Element, "", "Integer", i);
				InternalAdjustPrefix(domNode, true);
			}
			nCount = DomChildCount(NodeType.Element, "", "Float");
			for (int i = 0; i < nCount; i++) {
				System.Xml.XmlNode domNode = GetDomChildAt(NodeType.Element, "", "Float", i);
				InternalAdjustPrefix(domNode, true);
			}
			nCount = DomChildCount(NodeType.Element, "", "String");
			for (int i = 0; i < nCount; i++) {
				System.Xml.XmlNode domNode = GetDomChildAt(NodeType.Element, "", "String", i);
				InternalAdjustPrefix(domNode, true);
			}
		}
		/// <summary>
		/// Boolean, Integer, Float and String each report a minimum and maximum of one, so all four
		/// are described as present at once; nothing here enforces this or chooses between them.
		/// </summary>
		public int GetBooleanMinCount() {
			return 1;
		}
		public int BooleanMinCount {
			get {
				return 1;
			}
		}
		public int GetBooleanMaxCount() {
			return 1;
		}
		public int BooleanMaxCount {
			get {
				return 1;
			}
		}
		public int GetBooleanCount() {
			return DomChildCount(NodeType.Element, "", "Boolean");
		}
		public int BooleanCount {
			get {
				return DomChildCount(NodeType.Element, "", "Boolean");
			}
		}
		public bool HasBoolean() {
			return HasDomChild(NodeType.Element, "", "Boolean");
		}
		/// <summary>
		/// The element text is handed to the SchemaBoolean constructor, so how malformed text is
		/// treated depends on that type.
		/// </summary>
		public Altova.Types.SchemaBoolean GetBooleanAt(int index) {
			return new Altova.Types.SchemaBoolean(GetDomNodeValue(GetDomChildAt(NodeType.Element, "", "Boolean", index)));
		}
		public Altova.Types.SchemaBoolean GetBoolean() {
			return GetBooleanAt(0);
		}
		public Altova.Types.SchemaBoolean Boolean {
			get {
				return GetBooleanAt(0);
			}
		}
		public void RemoveBooleanAt(int index) {
			RemoveDomChildAt(NodeType.Element, "", "Boolean", index);
		}
		/// <summary>
		/// Removes every Boolean child, front first, until HasBoolean is false.
		/// </summary>
		public void RemoveBoolean() {
			while (HasBoolean())
				RemoveBooleanAt(0);
		}
		public void AddBoolean(Altova.Types.SchemaBoolean newValue) {
			AppendDomChild(NodeType.Element, "", "Boolean", newValue.ToString());
		}
		public void InsertBooleanAt(Altova.Types.SchemaBoolean newValue, int index) {
			InsertDomChildAt(NodeType.Element, "", "Boolean", index, newValue.ToString());
		}
		public void ReplaceBooleanAt(Altova.Types.SchemaBoolean newValue, int index) {
			ReplaceDomChildAt(NodeType.Element, "", "Boolean", index, newValue.ToString());
		}
		public int GetIntegerMinCount() {
			return 1;
		}
		public int IntegerMinCount {
			get {
				return 1;
			}
		}
		public int GetIntegerMaxCount() {
			return 1;
		}
		public int IntegerMaxCount {
			get {
				return 1;
			}
		}
		public int GetIntegerCount() {
			return DomChildCount(NodeType.Element, "", "Integer");
		}
		public int IntegerCount {
			get {
				return DomChildCount(NodeType.Element, "", "Integer");
			}
		}
		public bool HasInteger() {
			return HasDomChild(NodeType.Element, "", "Integer");
		}
		/// <summary>
		/// Integer text is read into SchemaLong; parsing rules belong to that type.
		/// </summary>
		public Altova.Types.SchemaLong GetIntegerAt(int index) {
			return new Altova.Types.SchemaLong(GetDomNodeValue(GetDomChildAt(NodeType.Element, "", "Integer", index)));
		}
		public Altova.Types.SchemaLong GetInteger() {
			return GetIntegerAt(0);
		}
		public Altova.Types.SchemaLong Integer {
			get {
				return GetIntegerAt(0);
			}
		}
		public void RemoveIntegerAt(int index) {
			RemoveDomChildAt(NodeType.Element, "", "Integer", index);
		}
		/// <summary>
		/// Clears all Integer children by repeatedly deleting index 0.
		/// </summary>
		public void RemoveInteger() {
			while (HasInteger())
				RemoveIntegerAt(0);
		}
		/// <summary>
		/// Written back as the text from ToString on the SchemaLong.
		/// </summary>
		public void AddInteger(Altova.Types.SchemaLong newValue) {
			AppendDomChild(NodeType.Element, "", "Integer", newValue.ToString());
		}
		public void InsertIntegerAt(Altova.Types.SchemaLong newValue, int index) {
			InsertDomChildAt(NodeType.Element, "", "Integer", index, newValue.ToString());
		}
		public void ReplaceIntegerAt(Altova.Types.SchemaLong newValue, int index) {
			ReplaceDomChildAt(NodeType.Element, "", "Integer", index, newValue.ToString());
		}
		public int GetFloat2MinCount() {
			return 1;
		}
		public int Float2MinCount {
			get {
				return 1;
			}
		}
		public int GetFloat2MaxCount() {
			return 1;
		}
		public int Float2MaxCount {
			get {
				return 1;
			}
		}
		/// <summary>
		/// Counts "Float" elements, the same name used by the other Float2 members.
		/// </summary>
		public int GetFloat2Count() {
			return DomChildCount(NodeType.Element, "", "Float");
		}
		public int Float2Count {
			get {
				return DomChildCount(NodeType.Element, "", "Float");
			}
		}
		public bool HasFloat2() {
			return HasDomChild(NodeType.Element, "", "Float");
		}
		/// <summary>
		/// Float text is parsed as SchemaDecimal, so the value is read as a decimal type even
		/// though the element is named Float.
		/// </summary>
		public Altova.Types.SchemaDecimal GetFloat2At(int index) {
			return new Altova.Types.SchemaDecimal(GetDomNodeValue(GetDomChildAt(NodeType.Element, "", "Float", index)));
		}
		public Altova.Types.SchemaDecimal GetFloat2() {
			return GetFloat2At(0);
		}
		public Altova.Types.SchemaDecimal Float2 {
			get {
				return GetFloat2At(0);
			}
		}
		public void RemoveFloat2At(int index) {
			RemoveDomChildAt(NodeType.Element, "", "Float", index);
		}
		/// <summary>
		/// Clears all "Float" children, front first.
		/// </summary>
		public void RemoveFloat2() {
			while (HasFloat2())
				RemoveFloat2At(0);
		}
		/// <summary>
		/// The decimal's ToString output becomes the new "Float" element's text.
		/// </summary>
		public void AddFloat2(Altova.Types.SchemaDecimal newValue) {
			AppendDomChild(NodeType.Element, "", "Float", newValue.ToString());
		}
		public void InsertFloat2At(Altova.Types.SchemaDecimal newValue, int index) {
			InsertDomChildAt(NodeType.Element, "", "Float", index, newValue.ToString());
		}
		public void ReplaceFloat2At(Altova.Types.SchemaDecimal newValue, int index) {
			ReplaceDomChildAt(NodeType.Element, "", "Float", index, newValue.ToString());
		}
		public int GetString2MinCount() {
			return 1;
		}
		public int String2MinCount {
			get {
				return 1;
			}
		}
		public int GetString2MaxCount() {
			return 1;
		}
		public int String2MaxCount {
			get {
				return 1;
			}
		}
		/// <summary>
		/// Counts "String" elements.
		/// </summary>
		public int GetString2Count() {
			return DomChildCount(NodeType.Element, "", "String");
		}
		public int String2Count {
			get {
				return DomChildCount(NodeType.Element, "", "String");
			}
		}
		public bool HasString2() {
			return HasDomChild(NodeType.Element, "", "String");
		}
		/// <summary>
		/// Reads a "String" element's text into a SchemaString.
		/// </summary>
		public Altova.Types.SchemaString GetString2At(int index) {
			return new Altova.Types.SchemaString(GetDomNodeValue(GetDomChildAt(NodeType.Element, "", "String", index)));
		}
		public Altova.Types.SchemaString GetString2() {
			return GetString2At(0);
		}
		public Altova.Types.SchemaString String2 {
			get {
				return GetString2At(0);
			}
		}
		public void RemoveString2At(int index) {
			RemoveDomChildAt(NodeType.Element, "", "String", index);
		}
		/// <summary>
		/// Clears all "String" children by repeatedly deleting index 0.
		/// </summary>
		public void RemoveString2() {
			while (HasString2())
				RemoveString2At(0);
		}
		/// <summary>
		/// Appends a "String" element whose text is newValue.ToString().
		/// </summary>
		public void AddString2(Altova.Types.SchemaString newValue) {
			AppendDomChild(NodeType.Element, "", "String", newValue.ToString());
		}
		public void InsertString2At(Altova.Types.SchemaString newValue, int index) {
			InsertDomChildAt(NodeType.Element, "", "String", index, newValue.ToString());
		}
		public void ReplaceString2At(Altova.Types.SchemaString newValue, int index) {
			ReplaceDomChildAt(NodeType.Element, "", "String", index, newValue.ToString());
		}
		/// <summary>
		/// Each constructor calls this so all four enumerators have an owner to read counts and
		/// items from.
		/// </summary>
		private void SetCollectionParents() {
			MyBooleans.Parent = this;
			MyIntegers.Parent = this;
			MyFloat2s.Parent = this;
			MyString2s.Parent = this;
		}
	}
}
