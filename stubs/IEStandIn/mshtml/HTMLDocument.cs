// Stands in for mshtml.HTMLDocument (the page in an Internet Explorer window): the window file's page parsed
// with HtmlAgilityPack; what its elements change is written back to the file.
using System.Collections.Generic;
using System.IO;
using HtmlAgilityPack;

namespace mshtml
{
    public class HTMLDocument
    {
        private readonly string m_FilePath;
        private readonly string m_AddressLine;
        private readonly HtmlDocument m_Page = new HtmlDocument();

        internal HTMLDocument(string i_FilePath)
        {
            m_FilePath = i_FilePath;
            string text = File.ReadAllText(i_FilePath);
            int pageStart = text.IndexOf('\n');
            m_AddressLine = pageStart < 0 ? text : text.Substring(0, pageStart);
            m_Page.LoadHtml(pageStart < 0 ? string.Empty : text.Substring(pageStart + 1));
        }

        public string url
        {
            get { return m_AddressLine.Trim(); }
        }

        public string title
        {
            get
            {
                HtmlNode title = m_Page.DocumentNode.SelectSingleNode("//title");
                return title == null ? string.Empty : HtmlEntity.DeEntitize(title.InnerText).Trim();
            }
        }

        /// <summary>
        /// In this stub "*" matches no element and the result is a list fixed at the call, unlike
        /// mshtml, where "*" gives every element and the collection is live.
        /// </summary>
        public IHTMLElementCollection getElementsByTagName(string v)
        {
            List<IHTMLElement> elements = new List<IHTMLElement>();
            foreach (HtmlNode node in m_Page.DocumentNode.Descendants())
            {
                if (node.NodeType == HtmlNodeType.Element && string.Equals(node.Name, v, System.StringComparison.OrdinalIgnoreCase))
                {
                    elements.Add(Wrap(node));
                }
            }

            return new HTMLElementCollection(elements);
        }

        public IHTMLElement getElementById(string v)
        {
            foreach (HtmlNode node in m_Page.DocumentNode.Descendants())
            {
                if (node.NodeType == HtmlNodeType.Element && node.GetAttributeValue("id", null) == v)
                {
                    return Wrap(node);
                }
            }

            return null;
        }

        internal static string ReadAddress(string i_FileText)
        {
            int end = i_FileText.IndexOf('\n');
            return (end < 0 ? i_FileText : i_FileText.Substring(0, end)).Trim();
        }

        internal IHTMLElement Wrap(HtmlNode i_Node)
        {
            switch (i_Node.Name)
            {
                case "input":
                    return new InputElementNode(this, i_Node);
                case "select":
                    return new SelectElementNode(this, i_Node);
                case "option":
                    return new OptionElementNode(this, i_Node);
                case "label":
                    return new LabelElementNode(this, i_Node);
                default:
                    return new ElementNode(this, i_Node);
            }
        }

        // The whole page at once, under the window's unchanged address line
        internal void WriteBack()
        {
            File.WriteAllText(m_FilePath, m_AddressLine + "\n" + m_Page.DocumentNode.OuterHtml);
        }
    }
}
