namespace JALDETRO.UIFramework.UI
{
    using System.Windows;

    /// <summary>
    /// A collection of <see cref="BehaviorBinding"/> objects.  One instance of
    /// this collection is usually created for each <see cref="DependencyObject"/>
    /// that has behaviors attached using the <see cref="BehaviorManager.BehaviorsProperty"/>.
    /// </summary>
    public class BehaviorBindingCollection : FreezableCollection<BehaviorBinding>
    {
        /// <summary>
        /// Gets or sets the owner <see cref="DependencyObject"/> of the
        /// 'behaviors' collection that contains this instance.
        /// </summary>
        /// <value>
        /// The owner <see cref="DependencyObject"/> of the behaviors collection
        /// that contains this instance.
        /// </value>
        public DependencyObject Owner { get; set; }
    }
}
