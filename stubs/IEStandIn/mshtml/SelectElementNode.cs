// Stands in for Internet Explorer's <select> element object (mshtml.HTMLSelectElement).
using System.Collections.Generic;
using HtmlAgilityPack;

namespace mshtml
{
    internal class SelectElementNode : ElementNode, HTMLSelectElement
    {
        public SelectElementNode(HTMLDocument i_Document, HtmlNode i_Node)
            : base(i_Document, i_Node)
        {
        }

        public object options
        {
            get { return new HTMLElementCollection(optionNodes().ConvertAll(m_Document.Wrap)); }
        }

        public int selectedIndex
        {
            get
            {
                // With no options this gives 0, unlike mshtml, which gives -1. With several
                // options selected it returns the last one, where mshtml returns the first.
                return System.Math.Max(0, optionNodes().FindLastIndex(o => o.Attributes["selected"] != null));
            }

            set
            {
                List<HtmlNode> nodes = optionNodes();
                for (int i = 0; i < nodes.Count; i++)
                {
                    if (i == value)
                    {
                        nodes[i].SetAttributeValue("selected", "selected");
                    }
                    else
                    {
                        nodes[i].Attributes.Remove("selected");
                    }
                }

                m_Document.WriteBack();
            }
        }

        private List<HtmlNode> optionNodes()
        {
            return new List<HtmlNode>(m_Node.Descendants("option"));
        }
    }
}
