/*
 * Declares one read-only string property, Header, for implementers to supply.
 */
using System.Windows.Markup;
using System.Windows;

namespace JALDETRO.UIFramework
{
    public interface IHeaderItem
    {
        string Header { get; }
    }

}
