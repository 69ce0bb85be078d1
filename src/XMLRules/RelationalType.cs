/*
 * Wraps one relational condition element of a rules document and sets the namespace prefixes
 * beneath it. AdjustPrefix handles its LHSArithmeticExpression, RelationalOperator and
 * RHSArithmeticExpression children in that order: it sets each child's prefix, then wraps the
 * child in its typed class and recurses into it, so the whole subtree is adjusted.
 */
namespace XMLRules
{
	///<summary>A class corresponding to the mixed global type &quot;RelationalType&quot;.<br/>
	///C# representation for XML Schema type '//:RelationalType'</summary>
	public class RelationalType : Altova.Node
	{
		#region Forward constructors

		public RelationalType(System.Xml.XmlNode node) : base(node) { }
		#endregion // Forward constructors

		public override void AdjustPrefix()
		{
			int nCount;
			
			// Each name is counted and walked separately, so children are visited by name in this
			// order, whatever their order in the document; a missing child makes its loop run zero
			// times.
			nCount = DomChildCount(NodeType.Element, "", "LHSArithmeticExpression");
			for (int i = 0; i < nCount; i++)
			{
				System.Xml.XmlNode DomNode = GetDomChildAt(
					NodeType.Element, "", "LHSArithmeticExpression", i);
				InternalAdjustPrefix(DomNode, true);

				XMLRules.ArithmeticExpression childX = new XMLRules.ArithmeticExpression(DomNode);
				childX.AdjustPrefix();
			}
			
			nCount = DomChildCount(NodeType.Element, "", "RelationalOperator");
			for (int i = 0; i < nCount; i++)
			{
				System.Xml.XmlNode DomNode = GetDomChildAt(
					NodeType.Element, "", "RelationalOperator", i);
				InternalAdjustPrefix(DomNode, true);

				XMLRules.RelationalOperator childX = new XMLRules.RelationalOperator(DomNode);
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
	}; // RelationalType
} // end of XMLRules namespace
