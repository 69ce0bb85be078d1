namespace XMLRules
{
	///<summary>A class corresponding to the mixed global type &quot;ArithmeticExpression&quot;.<br/>
	///C# representation for XML Schema type '//:ArithmeticExpression'</summary>
	public class ArithmeticExpression : Altova.Node
	{
		#region Forward constructors

		public ArithmeticExpression(System.Xml.XmlNode node) : base(node) { }
		#endregion // Forward constructors

		public override void AdjustPrefix()
		{
			int nCount;
			
			nCount = DomChildCount(NodeType.Element, "", "Value");
			for (int i = 0; i < nCount; i++)
			{
				System.Xml.XmlNode DomNode = GetDomChildAt(
					NodeType.Element, "", "Value", i);
				InternalAdjustPrefix(DomNode, true);

				XMLRules.Value childX = new XMLRules.Value(DomNode);
				childX.AdjustPrefix();
			}
			
			nCount = DomChildCount(NodeType.Element, "", "SubExpression");
			for (int i = 0; i < nCount; i++)
			{
				System.Xml.XmlNode DomNode = GetDomChildAt(
					NodeType.Element, "", "SubExpression", i);
				InternalAdjustPrefix(DomNode, true);

				XMLRules.SubExpressionType childX = new XMLRules.SubExpressionType(DomNode);
				childX.AdjustPrefix();
			}
			
		} // AdjustPrefix
	}; // ArithmeticExpression
} // end of XMLRules namespace
