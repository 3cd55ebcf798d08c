/*
 * View model for the alert panel: it exposes the pushed data, a tab and an action type as bindable
 * properties that raise change notifications, plus a left-click command that runs the handler for
 * the current action through AlertActionDictionary.
 */
using System;
using System.Windows.Input;
using Infragistics.Windows.Controls;
using JALDETRO.UIFramework.Infrastructure;
using JALDETRO.UIFramework.UI.Controls;
using Microsoft.Practices.Composite.Presentation.Commands;
using JALDETRO.UIFramework.Multiprocess;
using System.Windows;
using JALDETRO.UIFramework.Communication;
using Unity;
using CommonServiceLocator;
using System.Diagnostics;

namespace JALDETRO.UIFramework.UI
{
    public class AlertPanelViewModel : ViewModelBase
    {
        private PushDataT pushData;
        private TabItemEx workedTab;
        /// <summary>
        /// Read by the click command to choose which alert handler to run.
        /// </summary>
        private ActionType action;
        private ICommand mouseLeftButtonDownCommand;

        public PushDataT PushData
        {
            get { return this.pushData; }
            set
            {
                this.pushData = value;
                OnPropertyChanged("PushData");
            }
        }

        public TabItemEx WorkedTab
        {
            get { return this.workedTab; }
            set
            {
                this.workedTab = value;
                OnPropertyChanged("WorkedTab");
            }
        }

        public ActionType Action
        {
            get { return this.action; }
            set
            {
                this.action = value;
                OnPropertyChanged("Action");
            }
        }

        public ICommand MouseLeftButtonDownCommand
        {
            get
            {
                // Created once on first read and reused, so every binding gets the same command
                // instance.
                if (this.mouseLeftButtonDownCommand == null)
                {
                    this.mouseLeftButtonDownCommand = new DelegateCommand<object>(this.MouseLeftButtonDown);
                }
                return this.mouseLeftButtonDownCommand;
            }
        }

        private void MouseLeftButtonDown(object arg)
        {
            Debug.WriteLine("Clicked");
            // The AlertActionDictionary constructor does the work: it looks up and invokes the
            // handler for the action field, so the created object is not kept.
            AlertActionDictionary alertActionDict = new AlertActionDictionary(this.action);
        }
    }
}
