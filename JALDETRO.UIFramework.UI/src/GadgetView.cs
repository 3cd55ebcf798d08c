/*
 * Derives from ViewBaseInner without adding members or behavior.
 */
using Infragistics.Windows.Controls;

namespace JALDETRO.UIFramework.UI
{
  public class GadgetView : ViewBaseInner
  {
    public GadgetView()
    { 
    }
  }
}
