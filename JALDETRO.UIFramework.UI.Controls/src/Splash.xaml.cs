/*
 * A WPF window with no behavior of its own; its content comes entirely from its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Threading;

namespace JALDETRO.UIFramework.UI.Controls
{
    public partial class Splash : Window
    {
        public Splash()
        {
            // Loads the XAML content; named elements stay null until this call runs.
            InitializeComponent();
        }
    }

}
