// Stands in for an element object of Internet Explorer's page (mshtml): an HtmlAgilityPack node of its HTMLDocument.
using HtmlAgilityPack;

namespace mshtml
{
    internal class ElementNode : IHTMLElement
    {
        protected readonly HTMLDocument m_Document;
        protected readonly HtmlNode m_Node;

        public ElementNode(HTMLDocument i_Document, HtmlNode i_Node)
        {
            m_Document = i_Document;
            m_Node = i_Node;
        }

        public string tagName
        {
            get { return m_Node.Name.ToUpperInvariant(); }
        }

        public string id
        {
            get { return attribute("id") ?? string.Empty; }
        }

        public string innerText
        {
            get { return HtmlEntity.DeEntitize(m_Node.InnerText); }
        }

        public IHTMLElement parentElement
        {
            get
            {
                HtmlNode parent = m_Node.ParentNode;
                return parent == null || parent.NodeType != HtmlNodeType.Element ? null : m_Document.Wrap(parent);
            }
        }

        public string name
        {
            get { return attribute("name") ?? string.Empty; }
        }

        /// <summary>
        /// lFlags is ignored in this stub, unlike mshtml, where it selects case-sensitive matching
        /// and the form of the returned value.
        /// </summary>
        public object getAttribute(string strAttributeName, int lFlags)
        {
            return attribute(strAttributeName);
        }

        protected string attribute(string i_Name)
        {
            HtmlAttribute attribute = m_Node.Attributes[i_Name];
            return attribute == null ? null : attribute.DeEntitizeValue;
        }

        protected void setAttribute(string i_Name, string i_Value)
        {
            // HtmlAgilityPack writes quotes as &quot; but leaves & as it is
            m_Node.SetAttributeValue(i_Name, i_Value.Replace("&", "&amp;"));
            m_Document.WriteBack();
        }
    }
}
