/*
 * A view that adds nothing of its own to what ViewBaseInner provides.
 */
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.Infrastructure;
namespace JALDETRO.UIFramework.UI
{
    public class ToolView : ViewBaseInner
    {
        public ToolView()
            : base()
        {
        }
    }
}
