namespace XMLRules
{
	///<summary>A class corresponding to the mixed global type &quot;LogicalOperator&quot;.<br/>
	///C# representation for XML Schema type '//:LogicalOperator'</summary>
	public class LogicalOperator : Altova.Node
	{
		#region Forward constructors

		public LogicalOperator(System.Xml.XmlNode node) : base(node) { }
		#endregion // Forward constructors

		public override void AdjustPrefix()
		{
			int nCount;
			
			nCount = DomChildCount(NodeType.Element, "", "And");
			for (int i = 0; i < nCount; i++)
			{
				System.Xml.XmlNode DomNode = GetDomChildAt(
					NodeType.Element, "", "And", i);
				InternalAdjustPrefix(DomNode, true);
			}
			
			nCount = DomChildCount(NodeType.Element, "", "Or");
			for (int i = 0; i < nCount; i++)
			{
				System.Xml.XmlNode DomNode = GetDomChildAt(
					NodeType.Element, "", "Or", i);
				InternalAdjustPrefix(DomNode, true);
			}
			
		} // AdjustPrefix
	}; // LogicalOperator
} // end of XMLRules namespace
