using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using Dx.Controls;
using System.Windows.Media.Animation;


namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// This inherits everything from JALDETROButtonDownSplit and adds no members.
    /// </summary>
    public class JALDETROButtonDownSplitBtm : JALDETROButtonDownSplit
    {                       

    }
}
