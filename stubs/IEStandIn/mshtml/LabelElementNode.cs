// Stands in for Internet Explorer's <label> element object (mshtml.HTMLLabelElement).
namespace mshtml
{
    internal class LabelElementNode : ElementNode, HTMLLabelElement
    {
        public LabelElementNode(HTMLDocument i_Document, HtmlAgilityPack.HtmlNode i_Node)
            : base(i_Document, i_Node)
        {
        }

        public string htmlFor
        {
            get { return attribute("for") ?? string.Empty; }
        }
    }
}
