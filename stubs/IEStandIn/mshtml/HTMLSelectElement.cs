// Stands in for mshtml.HTMLSelectElement (a <select> of the page); setting selectedIndex writes the page back to its window.
namespace mshtml
{
    public interface HTMLSelectElement : IHTMLElement
    {
        string name { get; }

        int selectedIndex { get; set; }

        object options { get; }
    }
}
