using System.Windows.Controls;
using System.Windows;
using System.Windows.Media.Effects;

namespace JALDETRO.UIFramework.UI.Controls
{
	/// <summary>
	/// South Direction Button이다.
	/// </summary>
    public class JALDETROButtonDirectionS : Button
    {
        
    }
}
