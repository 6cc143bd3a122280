// Stands in for mshtml.HTMLOptionElement (an <option> of a <select>).
namespace mshtml
{
    public interface HTMLOptionElement : IHTMLElement
    {
    }
}
