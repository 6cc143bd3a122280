// Stands in for Internet Explorer's <input> element object (mshtml.HTMLInputTextElement).
namespace mshtml
{
    internal class InputElementNode : ElementNode, HTMLInputTextElement
    {
        public InputElementNode(HTMLDocument i_Document, HtmlAgilityPack.HtmlNode i_Node)
            : base(i_Document, i_Node)
        {
        }

        public string value
        {
            get { return attribute("value") ?? string.Empty; }
            set { setAttribute("value", value); }
        }

        public string type
        {
            get { return (attribute("type") ?? "text").ToLowerInvariant(); }
        }
    }
}
