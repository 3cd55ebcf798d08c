/*
 * RichTextBox subtype that adds no members or behavior of its own.
 */
using System.Windows;
using System.Windows.Controls;

namespace JALDETRO.UIFramework.UI.Controls
{
    public class JALDETRORichTextBox : RichTextBox
    {
        
    }
}
