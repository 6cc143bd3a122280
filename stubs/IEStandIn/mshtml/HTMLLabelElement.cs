// Stands in for mshtml.HTMLLabelElement (a <label> of the page).
namespace mshtml
{
    public interface HTMLLabelElement : IHTMLElement
    {
        string htmlFor { get; }
    }
}
