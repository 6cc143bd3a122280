// Stands in for mshtml.HTMLInputTextElement (an <input> of the page); setting value writes the page back to its window.
namespace mshtml
{
    public interface HTMLInputTextElement : IHTMLElement
    {
        string name { get; }

        string value { get; set; }

        string type { get; }
    }
}
