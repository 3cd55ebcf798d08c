using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using Dx.Controls;
using System.Windows.Media.Animation;


namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// This inherits everything from JALDETROButtonUpSplit and adds no members.
    /// </summary>
    public class JALDETROButtonUpSplitBtm : JALDETROButtonUpSplit
    {                       

    }
}
