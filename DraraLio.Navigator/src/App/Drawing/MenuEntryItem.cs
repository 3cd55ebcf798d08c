/*
 * Wraps one menu record from the data layer as a Telerik menu item: the constructor copies the
 * program name into the visible and accessible text, uses the menu id as the item's name and keeps
 * the whole record in Tag. The remaining members are plain storage for four more menu records and
 * a new-item flag, plus overrides that only defer to the base item.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing;

namespace App.Drawing {
    // MultiRadMenuItem.cs
    [ToolboxItem(false)]
    [ComVisible(false)]
    [Telerik.WinControls.RadNewItem("Add New Item",true)]
    [DefaultEvent("Click")]
    public class MenuEntryItem : Telerik.WinControls.UI.RadMenuItem {
        public MenuEntryItem(DraraLio.Data.DataEntity.MenuDataEntity menu) {
            this.AccessibleDescription = menu.ProgramName;
            this.AccessibleName = menu.ProgramName;
            // Name comes from MenuId, so two entries with the same id end up with the same name.
            this.Name = menu.MenuId.ToString();
            this.Text = menu.ProgramName;
            this.Tag = menu;

            TextAlignment = ContentAlignment.MiddleCenter;
            TextOrientation = Orientation.Horizontal;
            this.AutoSize = true;

            ImageAlignment = ContentAlignment.MiddleCenter;
            TextAlignment = ContentAlignment.MiddleCenter;

            this.AutoToolTip = true;
        }

        protected override void OnLoaded() {
            base.OnLoaded();
        }

        /// <summary>
        /// Reporting the base RadMenuItem type makes Telerik themes style this item exactly like a
        /// stock menu item instead of looking for a theme for the derived class.
        /// </summary>
        protected override Type ThemeEffectiveType {
            get { return typeof(Telerik.WinControls.UI.RadMenuItem); }
        }
       
        
        /// <summary>
        /// Set and read only through IsNewItem; nothing in this class changes it, so it stays false
        /// unless a caller sets it.
        /// </summary>
        private bool m_isNewItem;

        public bool IsNewItem {
            get { return m_isNewItem; }
            set { m_isNewItem = value; }
        }


        DraraLio.Data.DataEntity.MenuDataEntity primaryEntity;
        public DraraLio.Data.DataEntity.MenuDataEntity PrimaryEntity {
            get {
                return primaryEntity;
            }
            set {
                primaryEntity = value;
            }
        }

        DraraLio.Data.DataEntity.MenuDataEntity secondaryEntity;
        public DraraLio.Data.DataEntity.MenuDataEntity SecondaryEntity {
            get {
                return secondaryEntity;
            }
            set {
                secondaryEntity = value;
            }
        }

        DraraLio.Data.DataEntity.MenuDataEntity tertiaryEntity;
        public DraraLio.Data.DataEntity.MenuDataEntity TertiaryEntity {
            get {
                return tertiaryEntity;
            }
            set {
                tertiaryEntity = value;
            }
        }

        DraraLio.Data.DataEntity.MenuDataEntity quaternaryEntity;
        public DraraLio.Data.DataEntity.MenuDataEntity QuaternaryEntity {
            get {
                return quaternaryEntity;
            }
            set {
                quaternaryEntity = value;
            }
        }

        protected override void OnMouseHover(EventArgs e) {
            base.OnMouseHover(e);
        }

        protected override void OnMouseLeave(EventArgs e) {
            base.OnMouseLeave(e);
        }
    }
}
