namespace App.Menus
{
    using System.Collections.Generic;
    using System.Windows.Forms;
    using DraraLio.Data.DataEntity;
    using Telerik.WinControls.UI;

    /// <summary>
    /// The menu view.
    /// </summary>
    public interface IMenuView
    {
        /// <summary>
        /// Gets or sets the menu data entity.
        /// </summary>
        /// <value>The menu data entity.</value>
        IEnumerable<MenuDataEntity> MenuDataEntity { get; set; }

        /// <summary>
        /// Gets the search box.
        /// </summary>
        /// <value>The search box.</value>
        RadTextBox SearchBox { get; }

        /// <summary>
        /// Gets the status label.
        /// </summary>
        /// <value>The status label.</value>
        Label StatusLabel { get; }

        /// <summary>
        /// Gets the title label.
        /// </summary>
        /// <value>The title label.</value>
        Label TitleLabel { get; }

        /// <summary>
        /// Gets the owner form.
        /// </summary>
        /// <value>The owner form.</value>
        Form OwnerForm { get; }

        /// <summary>
        /// Occurs on a tree view event.
        /// </summary>
        event RadTreeView.TreeViewEventHandler TreeViewEvent;

        /// <summary>
        /// Occurs on a list view item mouse event.
        /// </summary>
        event ListViewItemMouseEventHandler ListViewItemMouseEvent;

        /// <summary>
        /// Occurs before a key down is processed.
        /// </summary>
        event PreviewKeyDownEventHandler PreviewKeyDownEvent;
    }
}
