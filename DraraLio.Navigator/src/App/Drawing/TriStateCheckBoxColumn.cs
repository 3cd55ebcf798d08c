/*
 * Adds a check box to the header of a grid check-box column that checks or clears every row and
 * shows whether all rows are checked. TriStateCheckBoxColumn keeps the header state in a
 * registered property and gives header rows a TriStateHeaderCellElement, which creates and centers
 * the check box. Clicking the header writes the new value into every row, and editing a cell in
 * the column rescans all rows and updates the header. The _callNative flag, shared by both paths,
 * stops each path from setting off the other.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace App.Drawing
{
    /// <summary>
    /// Grid column header  element for select check box
    /// </summary>
    public partial class TriStateHeaderCellElement : Telerik.WinControls.UI.GridHeaderCellElement
    {
        private Telerik.WinControls.UI.RadCheckBoxElement cb;
        /// <summary>
        /// Set while the header state is being changed from code, so that cb_ToggleStateChanged
        /// returns at once instead of rewriting every row.
        /// </summary>
        private bool _callNative = false;

        public TriStateHeaderCellElement(Telerik.WinControls.UI.GridViewColumn column, Telerik.WinControls.UI.GridRowElement row)
            : base(column, row)
        {
            ((Telerik.WinControls.RadObject)this.ColumnInfo).PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(cb_PropertyChanged);
        }

        protected override void CreateChildElements()
        {
            base.CreateChildElements();
            this.cb = new Telerik.WinControls.UI.RadCheckBoxElement();
            this.cb.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(cb_ToggleStateChanged);
            // The check box must be a child element so that ArrangeOverride can place it and its
            // ToggleStateChanged events reach this cell.
            this.Children.Add(cb);
        }

        protected override void OnLoaded()
        {            
            GridControl.CellValueChanged += new Telerik.WinControls.UI.GridViewCellEventHandler(
            this.RadGridControl1_CellValueChanged);

            base.OnLoaded();
        }

        protected override SizeF ArrangeOverride(SizeF finalSize)
        {
            SizeF size = base.ArrangeOverride(finalSize);

            RectangleF clientRect = this.GetClientRectangle(finalSize);
            // Places the box in a 20 by 20 area centered on the cell. For example, a client height
            // of 30 gives a top of (30 - 20) / 2 = 5.
            this.cb.Arrange(new RectangleF((finalSize.Width - this.cb.DesiredSize.Width) / 2, (clientRect.Height - 20) / 2, 20, 20));

            return size;
        }

        public override void SetContent()
        {
            // When the column's stored state is On, every row is set to true before the base class
            // draws the content, so the rows match the header.
            bool allSelected = ((TriStateCheckBoxColumn)this.ColumnInfo).GetToggleState() == Telerik.WinControls.Enumerations.ToggleState.On;

            if (allSelected)
            {
                for (int i = 0; i < ViewTemplate.RowCount; i++)
                {
                    ViewTemplate.Rows[i].Cells[this.ColumnIndex].Value = true;
                }
            }

            base.SetContent();
        }

        public override bool IsCompatible(Telerik.WinControls.UI.GridViewColumn data, object context)
        {
            bool isCompatible = false;
            if (base.IsCompatible(data, context))
            {
                // A recycled header element is reused only for columns of this type, so other
                // columns never get this check box.
                isCompatible = data is TriStateCheckBoxColumn;
            }
            return isCompatible;
        }

        protected override Type ThemeEffectiveType
        {
            get
            {
                // Reports the standard header type so that themes style this cell like any other
                // header cell.
                return typeof(Telerik.WinControls.UI.GridHeaderCellElement);
            }
        }

        private void UpdateToggleState(Telerik.WinControls.Enumerations.ToggleState toggleState)
        {
            // The flag is raised before cb.ToggleState is assigned, because that assignment fires
            // cb_ToggleStateChanged, which would otherwise write the value back into every row.
            this._callNative = true;
            this.cb.ToggleState = toggleState;
            ((TriStateCheckBoxColumn)this.ColumnInfo).SetToggleState(toggleState);
            this._callNative = false;
        }

        #region Events

        private void RadGridControl1_CellValueChanged(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            // Starts as true, so a grid with no rows ends with the header On.
            bool isSelected = true;

            if (e.Column == this.ColumnInfo)
            {
                foreach (Telerik.WinControls.UI.GridViewRowInfo row in this.GridControl.Rows)
                {
                    // A null, DBNull or false cell stops the scan and gives Off. Only a column
                    // where every row holds true gives On.
                    if (row.Cells[e.ColumnIndex].Value == null ||
                        row.Cells[e.ColumnIndex].Value == DBNull.Value ||
                        (bool)row.Cells[e.ColumnIndex].Value != true)
                    {
                        isSelected = false;
                        break;
                    }
                    else
                    {
                        isSelected = true;
                    }
                }

                if (isSelected == true)
                {
                    UpdateToggleState(Telerik.WinControls.Enumerations.ToggleState.On);
                }
                else
                {
                    UpdateToggleState(Telerik.WinControls.Enumerations.ToggleState.Off);
                }
            }
        }

        private void cb_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            bool value = false;

            if (this._callNative)
            {
                return;
            }

            // The flag stops the column's property change from running this handler again while
            // the header state is stored.
            if (this.ColumnInfo is Telerik.WinControls.UI.GridViewCheckBoxColumn)
            {
                this._callNative = true;
                ((TriStateCheckBoxColumn)this.ColumnInfo).SetToggleState(args.ToggleState);
                this._callNative = false;

                value = (args.ToggleState == Telerik.WinControls.Enumerations.ToggleState.On) ? true : false;

                // Row updates are suspended while each cell is written. After that, a single
                // DataChanged update refreshes the grid.
                this.TableElement.ViewTemplate.BeginUpdate();
                for (int i = 0; i < ViewTemplate.RowCount; i++)
                {
                    ViewTemplate.Rows[i].Cells[this.ColumnIndex].Value = value;
                }
                this.TableElement.ViewTemplate.EndUpdate(false);

                this.TableElement.Update(Telerik.WinControls.UI.GridUINotifyAction.DataChanged);
            }
        }

        #endregion
    }

    /// <summary>
    /// column for selec grid check box
    /// </summary>
    internal class TriStateCheckBoxColumn : Telerik.WinControls.UI.GridViewCheckBoxColumn
    {
        /// <summary>
        /// Registered with a default of Off, so a new column starts with the header unchecked.
        /// </summary>
        public static Telerik.WinControls.RadProperty ToggleStateProperty = Telerik.WinControls.RadProperty.Register(
            "ToggleStateThreeState", typeof(Telerik.WinControls.Enumerations.ToggleState), typeof(TriStateCheckBoxColumn), new Telerik.WinControls.RadElementPropertyMetadata(
                Telerik.WinControls.Enumerations.ToggleState.Off));

        public Telerik.WinControls.Enumerations.ToggleState GetToggleState()
        {
            return (Telerik.WinControls.Enumerations.ToggleState)this.GetValue(ToggleStateProperty);
        }

        public void SetToggleState(Telerik.WinControls.Enumerations.ToggleState value)
        {
            // The change is raised before SetValue stores the new value, so anyone reading
            // GetToggleState during the event still sees the old state.
            this.OnPropertyChanged(new Telerik.WinControls.RadPropertyChangedEventArgs(ToggleStateProperty, this.GetValue(ToggleStateProperty), value));
            this.SetValue(ToggleStateProperty, value);
        }

        public override string Name
        {
            get
            {
                return base.Name;
            }
        }

        public override bool AllowSort
        {
            get
            {
                return base.AllowSort;
            }
            set
            {
                // Any value assigned here is stored as false, so this property can never turn
                // sorting on.
                base.AllowSort = false;
            }
        }

        public override Type GetCellType(Telerik.WinControls.UI.GridViewRowInfo row)
        {
            // Only the header row gets the custom element; data rows use the base check-box cells.
            if (row is Telerik.WinControls.UI.GridViewTableHeaderRowInfo)
            {
                return typeof(TriStateHeaderCellElement);
            }
            return base.GetCellType(row);
        }
    }
}
