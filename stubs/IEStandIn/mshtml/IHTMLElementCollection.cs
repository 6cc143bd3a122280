// Stands in for mshtml.IHTMLElementCollection (a list of a page's elements).
using System.Collections;

namespace mshtml
{
    public interface IHTMLElementCollection : IEnumerable
    {
        int length { get; }

        object item(object name, object index);
    }
}
