/*
 * A TaskView subclass that adds nothing of its own: the constructor is empty, so all behaviour
 * comes from TaskView.
 */
using System.Windows;
using System.Windows.Controls;
using JALDETRO.UIFramework.Infrastructure;
using JALDETRO.UIFramework.FxExtension;
using JALDETRO.UIFramework.UI.Controls;
using Microsoft.Practices.Composite.Presentation.Commands;
using Unity;
using JALDETRO.UIFramework.Multiprocess;

namespace JALDETRO.UIFramework.UI
{
    public class SampleBrowserTaskView : TaskView
    {

        public SampleBrowserTaskView()
        {
        }   
    }
}
