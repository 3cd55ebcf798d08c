using System.Windows.Controls;
using System.Windows;
using System.Windows.Media.Effects;

namespace JALDETRO.UIFramework.UI.Controls
{
	/// <summary>
	/// West Direction Button이다.
	/// </summary>
    public class JALDETROButtonDirectionW : Button
    {
        
    }
}
