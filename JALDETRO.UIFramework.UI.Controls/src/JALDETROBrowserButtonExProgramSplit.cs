/*
 * Split popup button that launches external programs listed in its drop-down and shows the
 * launched program's file icon on its face. Picking an ExternalProgramT item remembers it as the
 * last program and starts it as a new process. On success it updates the Image received through
 * ChangeIconPathCommand. Every pick ends with the selection cleared, so the same item can raise a
 * selection change again. ExcuteDefalutProgramCommand relaunches the remembered program, and
 * LastExecutedExtProgram lets callers read or preset it. Containers and styles are handled as in
 * the other split buttons.
 */
using Dx.Controls;
using JALDETRO.UIFramework.DataModel;
using JALDETRO.UIFramework.WPFConverter;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace JALDETRO.UIFramework.UI.Controls
{
    public partial class JALDETROBrowserButtonExProgramSplit : JALDETROPoupButtonBase
    {
        #region Fields

        public static readonly RoutedCommand AddExternalProgramCommand = new RoutedCommand("AddExternalProgramCommand", typeof(JALDETROBrowserButtonExProgramSplit));
        public static readonly RoutedCommand ExcuteDefalutProgramCommand = new RoutedCommand("ExcuteDefalutProgramCommand", typeof(JALDETROBrowserButtonExProgramSplit));
        public static readonly RoutedCommand DeleteProgramCommand = new RoutedCommand("DeleteProgramCommand", typeof(JALDETROBrowserButtonExProgramSplit));
        /// <summary>
        /// Its parameter becomes the Image that a successful launch updates with the program's
        /// icon.
        /// </summary>
        public static readonly RoutedCommand ChangeIconPathCommand = new RoutedCommand("ChangeIconPathCommand", typeof(JALDETROBrowserButtonExProgramSplit));

        private Image displayIconImage;
        /// <summary>
        /// Last program picked from the drop-down, kept even when starting it failed; null until
        /// the first pick or assignment.
        /// </summary>
        private ExternalProgramT lastExecutedExtProgram;
        
        #endregion

        #region Constructors

        public JALDETROBrowserButtonExProgramSplit()
        {
            this.CommandBindings.Add(new CommandBinding(AddExternalProgramCommand, AddExternalProgramCommandExecuted));
            this.CommandBindings.Add(new CommandBinding(ExcuteDefalutProgramCommand, ExcuteDefalutProgramCommandExecuted));
            this.CommandBindings.Add(new CommandBinding(DeleteProgramCommand, DeleteProgramCommandExecuted));
            this.CommandBindings.Add(new CommandBinding(ChangeIconPathCommand, ChangeIconPathCommandExecuted));
        }

        #endregion

        #region Methods
        private void ChangeIconPathCommandExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            this.displayIconImage = e.Parameter as Image;
        }

        private void ExcuteDefalutProgramCommandExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            // Does nothing until a program has been picked or assigned through
            // LastExecutedExtProgram.
            if (this.lastExecutedExtProgram != null)
            {
                Process process = new Process
                {
                    StartInfo =
                    {
                        FileName = this.lastExecutedExtProgram.ProgramPath
                    }
                };
                process.Start();

                // Dispose releases only this Process object's resources; the started program keeps
                // running.
                process.Dispose();
            }
        }

        public ExternalProgramT LastExecutedExtProgram
        {
            get { return this.lastExecutedExtProgram; }
            set { this.lastExecutedExtProgram = value; }
        }

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);
            // Clearing SelectedItem below raises this method again with null, which this check
            // filters out, so no second launch happens.
            if (this.SelectedItem != null && this.SelectedItem is ExternalProgramT)
            {
                ExternalProgramT externalProgram = this.SelectedItem as ExternalProgramT;

                // 마지막 실행한 프로그램 기억
                this.lastExecutedExtProgram = externalProgram;

                Process process = new Process
                {
                    StartInfo =
                    {
                        FileName = externalProgram.ProgramPath
                    }
                };
                // Either caught failure clears the selection and returns, so the icon keeps
                // showing the previous program.
                try
                {
                    process.Start();
                }
                catch (System.ComponentModel.Win32Exception)
                {
                    // 드랍다운에 선택되어 있던 것들을 비우기.
                    this.SelectedItem = null;
                    return;
                }
                catch (System.InvalidOperationException)
                {
                    // 드랍다운에 선택되어 있던 것들을 비우기.
                    this.SelectedItem = null;
                    return;
                }
                finally
                {
                    // Runs on success and on both failures, after the return statements in the
                    // catch blocks.
                    process.Dispose();
                }

                // The converter turns the program's path into an ImageSource; a result of another
                // type sets Source to null.
                this.displayIconImage.Source = FileToImageSourceConverter.Instance.Convert(externalProgram.ProgramPath, null, null, null) as ImageSource;
                
                // 드랍다운에 선택되어 있던 것들을 비우기.
                this.SelectedItem = null;
            }
        }

        protected override DependencyObject GetContainerForItemOverride()
        {
            var item = new JALDETROBrowserButtonExProgramSplitItem();
            item.SetContainer(this);
            this.RegisterItemContainer(item);
            return item;
        }

        /// <summary>
        /// Generated containers are wired to this control and registered. Items that already are
        /// JALDETROBrowserButtonExProgramSplitItem get the same wiring and serve as their own
        /// container.
        /// </summary>
        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            if (item is JALDETROBrowserButtonExProgramSplitItem)
            {
                var extItem = item as JALDETROBrowserButtonExProgramSplitItem;
                extItem.SetContainer(this);
                this.RegisterItemContainer(extItem);

                return true;
            }

            return false;
        }

        protected override void ModePropertyChanged()
        {
            // Browser mode only fills in the type-keyed style when none is set. Other modes always
            // switch to the Sp resource. FindResource throws when a key is missing.
            if (Mode == ControlModes.Browser)
            {
                if (this.Style == null)
                {
                    Style = this.FindResource(typeof(JALDETROBrowserButtonExProgramSplit)) as Style;
                }
            }
            else
            {
                Style = this.FindResource("JALDETROBrowserButtonExProgramSplitSp") as Style;
            }
        }
        #endregion
    }
}
