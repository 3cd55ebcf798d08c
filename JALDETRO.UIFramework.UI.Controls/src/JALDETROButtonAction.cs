/*
 * Subclass of JALDETROButtonBase that adds nothing; its constructor only calls the base
 * constructor.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
namespace JALDETRO.UIFramework.UI.Controls
{
    public class JALDETROButtonAction : JALDETROButtonBase
    {
        public JALDETROButtonAction()
            : base()
        {
        }
    }
}
