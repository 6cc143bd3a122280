// Stands in for Internet Explorer's <option> element object (mshtml.HTMLOptionElement).
namespace mshtml
{
    internal class OptionElementNode : ElementNode, HTMLOptionElement
    {
        public OptionElementNode(HTMLDocument i_Document, HtmlAgilityPack.HtmlNode i_Node)
            : base(i_Document, i_Node)
        {
        }
    }
}
