// Stand-in for the XML runtime under the typed rules classes (namespace Altova): a small replacement over
// System.Xml with only the members src/XMLRules calls. A Node wraps one DOM node; children are found by
// kind, namespace and local name, and indexed among the children of that name.
using System.Collections.Generic;
using System.Xml;

namespace Altova
{
    public abstract class Node
    {
        public enum NodeType { Element }

        XmlNode domNode;

        // A free-standing node: it collects children until AppendDomElement or its kin place it.
        protected Node()
        {
            domNode = new XmlDocument().CreateElement("Node");
        }

        // Wraps the document itself, so its children are the document element.
        protected Node(XmlDocument doc)
        {
            domNode = doc;
        }

        protected Node(XmlNode node)
        {
            domNode = node;
        }

        protected Node(Node node)
        {
            domNode = node.domNode;
        }

        public abstract void AdjustPrefix();

        XmlDocument Owner
        {
            get { return domNode as XmlDocument ?? domNode.OwnerDocument; }
        }

        List<XmlNode> Children(string namespaceURI, string localName)
        {
            List<XmlNode> found = new List<XmlNode>();
            foreach (XmlNode child in domNode.ChildNodes)
            {
                if (child.NodeType == XmlNodeType.Element && child.LocalName == localName && child.NamespaceURI == namespaceURI)
                    found.Add(child);
            }
            return found;
        }

        protected int DomChildCount(NodeType type, string namespaceURI, string localName)
        {
            return Children(namespaceURI, localName).Count;
        }

        protected bool HasDomChild(NodeType type, string namespaceURI, string localName)
        {
            return Children(namespaceURI, localName).Count > 0;
        }

        protected XmlNode GetDomChildAt(NodeType type, string namespaceURI, string localName, int index)
        {
            return Children(namespaceURI, localName)[index];
        }

        protected void RemoveDomChildAt(NodeType type, string namespaceURI, string localName, int index)
        {
            domNode.RemoveChild(Children(namespaceURI, localName)[index]);
        }

        XmlElement NewText(string namespaceURI, string localName, string value)
        {
            XmlElement element = Owner.CreateElement(localName, namespaceURI);
            element.InnerText = value;
            return element;
        }

        // Places element before the index-th child of that name, or after the last one.
        void Place(XmlNode element, string namespaceURI, string localName, int index)
        {
            List<XmlNode> siblings = Children(namespaceURI, localName);
            if (index < siblings.Count)
                domNode.InsertBefore(element, siblings[index]);
            else if (siblings.Count > 0)
                domNode.InsertAfter(element, siblings[siblings.Count - 1]);
            else
                domNode.AppendChild(element);
        }

        protected void AppendDomChild(NodeType type, string namespaceURI, string localName, string value)
        {
            Place(NewText(namespaceURI, localName, value), namespaceURI, localName, int.MaxValue);
        }

        protected void InsertDomChildAt(NodeType type, string namespaceURI, string localName, int index, string value)
        {
            Place(NewText(namespaceURI, localName, value), namespaceURI, localName, index);
        }

        protected void ReplaceDomChildAt(NodeType type, string namespaceURI, string localName, int index, string value)
        {
            domNode.ReplaceChild(NewText(namespaceURI, localName, value), Children(namespaceURI, localName)[index]);
        }

        // The given node's content moves under a new element of this name, and the node then refers to it.
        XmlElement Adopt(string namespaceURI, string localName, Node node)
        {
            XmlElement element = Owner.CreateElement(localName, namespaceURI);
            if (node.domNode.Attributes != null)
                foreach (XmlAttribute attribute in node.domNode.Attributes)
                    element.Attributes.Append((XmlAttribute)Owner.ImportNode(attribute, true));
            foreach (XmlNode child in node.domNode.ChildNodes)
                element.AppendChild(Owner.ImportNode(child, true));
            node.domNode = element;
            return element;
        }

        protected void AppendDomElement(string namespaceURI, string localName, Node node)
        {
            Place(Adopt(namespaceURI, localName, node), namespaceURI, localName, int.MaxValue);
        }

        protected void InsertDomElementAt(string namespaceURI, string localName, int index, Node node)
        {
            Place(Adopt(namespaceURI, localName, node), namespaceURI, localName, index);
        }

        protected void ReplaceDomElementAt(string namespaceURI, string localName, int index, Node node)
        {
            XmlNode old = Children(namespaceURI, localName)[index];
            domNode.ReplaceChild(Adopt(namespaceURI, localName, node), old);
        }

        // A qualified node takes the prefix declared in scope for its namespace; one in no namespace, or
        // unqualified, takes none.
        protected void InternalAdjustPrefix(XmlNode node, bool qualified)
        {
            string prefix = "";
            if (qualified && node.NamespaceURI != "")
                for (XmlNode n = node; n != null && n.Attributes != null && prefix == ""; n = n.ParentNode)
                    foreach (XmlAttribute a in n.Attributes)
                        if (a.Prefix == "xmlns" && a.Value == node.NamespaceURI)
                            prefix = a.LocalName;
            if (node.Prefix != prefix)
                node.Prefix = prefix;
        }

        public static string GetDomNodeValue(XmlNode node)
        {
            return node.InnerText;
        }
    }

    public abstract class Document
    {
        protected Document()
        {
        }

        protected abstract void DeclareNamespaces(Node node);
    }
}
