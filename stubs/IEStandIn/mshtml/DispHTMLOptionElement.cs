// Stands in for mshtml.DispHTMLOptionElement (an <option> of a <select>, dispatch view).
namespace mshtml
{
    public interface DispHTMLOptionElement : IHTMLElement
    {
    }
}
