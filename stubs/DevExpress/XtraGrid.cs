// Stand-in for DevExpress (not served here): the grid, shown through a Windows Forms DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>Shows the rows of its DataSource through its MainView.</summary>
    public class GridControl : UserControl, ISupportInitialize
    {
        internal readonly DataGridView Grid = new DataGridView
        {
            Dock = DockStyle.Fill,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            AllowUserToResizeRows = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
            RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing,
            BackgroundColor = SystemColors.Window
        };
        private GridView mainView;
        private object dataSource;

        public GridControl()
        {
            ViewCollection = new List<BaseView>();
            Controls.Add(Grid);
        }

        public List<BaseView> ViewCollection { get; private set; }

        public GridView MainView
        {
            get { return mainView; }
            set { mainView = value; if (value != null) value.GridControl = this; }
        }

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; RefreshDataSource(); }
        }

        /// <summary>Shows the rows of the DataSource again.</summary>
        public void RefreshDataSource()
        {
            if (mainView != null) mainView.Populate();
        }

        protected override void OnContextMenuStripChanged(EventArgs e)
        {
            Grid.ContextMenuStrip = ContextMenuStrip;
            base.OnContextMenuStripChanged(e);
        }

        public void BeginInit() { }
        public void EndInit() { RefreshDataSource(); }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>Column settings.</summary>
    public class OptionsColumn
    {
        public OptionsColumn() { AllowEdit = true; }
        public bool AllowEdit { get; set; }
    }

    /// <summary>A column that shows one property of the rows.</summary>
    public class GridColumn
    {
        public GridColumn() { OptionsColumn = new OptionsColumn(); VisibleIndex = -1; }
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Visible and VisibleIndex are independent here. A column shows only while Visible is
        /// true, ordered by VisibleIndex. In DevExpress, setting either one also sets the other.
        /// </summary>
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; }
        public OptionsColumn OptionsColumn { get; private set; }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>A view of a GridControl.</summary>
    public class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }

    /// <summary>The text a cell shows for its value.</summary>
    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(GridColumn column, object value)
        {
            Column = column;
            Value = value;
            DisplayText = value == null ? "" : value.ToString();
        }

        public GridColumn Column { get; private set; }
        public object Value { get; private set; }
        public string DisplayText { get; set; }
    }

    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class OptionsBehavior
    {
        public OptionsBehavior() { Editable = true; }
        public bool AutoExpandAllGroups { get; set; }
        public bool Editable { get; set; }
    }

    public class OptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; }
        public bool MultiSelect { get; set; }
    }

    public class OptionsView
    {
        public bool EnableAppearanceEvenRow { get; set; }
        /// <summary>
        /// ShowGroupPanel is only stored here, and no group panel is ever shown, whereas a
        /// DevExpress GridView shows its group panel by default.
        /// </summary>
        public bool ShowGroupPanel { get; set; }
    }

    /// <summary>A click on a row; Clicks is 2 on a double click.</summary>
    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, int rowHandle) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; private set; }
    }

    /// <summary>What a row header shows.</summary>
    public class IndicatorObjectInfoArgs
    {
        public bool IsRowIndicator { get; set; }
        public string DisplayText { get; set; }
    }

    public class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        public RowIndicatorCustomDrawEventArgs(int rowHandle)
        {
            RowHandle = rowHandle;
            Info = new IndicatorObjectInfoArgs { IsRowIndicator = true, DisplayText = "" };
        }

        public int RowHandle { get; private set; }
        public IndicatorObjectInfoArgs Info { get; private set; }
    }

    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);
    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    /// <summary>Shows the rows as a table; a row handle is the row's index in the list.</summary>
    public class GridView : BaseView
    {
        private GridControl gridControl;
        private IList rows = new object[0];

        /// <summary>True while the view writes cells itself, so that edits are told from fills.</summary>
        private bool filling;

        public GridView()
        {
            Columns = new List<GridColumn>();
            OptionsBehavior = new OptionsBehavior();
            OptionsSelection = new OptionsSelection();
            OptionsView = new OptionsView();
        }

        public event RowClickEventHandler RowClick;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;

        public List<GridColumn> Columns { get; private set; }
        public int IndicatorWidth { get; set; }
        public OptionsBehavior OptionsBehavior { get; private set; }
        public OptionsSelection OptionsSelection { get; private set; }
        public OptionsView OptionsView { get; private set; }

        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                if (gridControl == value) return;
                gridControl = value;
                var grid = value.Grid;
                grid.CellMouseClick += (s, e) => OnRowClick(e, 1);
                grid.CellMouseDoubleClick += (s, e) => OnRowClick(e, 2);
                grid.CellValueChanged += (s, e) => OnCellEdited(e.RowIndex, e.ColumnIndex);
            }
        }

        public int SelectedRowsCount { get { return GetSelectedRows().Length; } }

        public int FocusedRowHandle
        {
            get
            {
                var cell = gridControl == null ? null : gridControl.Grid.CurrentCell;
                return cell == null ? int.MinValue : cell.RowIndex;
            }
            set
            {
                var grid = gridControl.Grid;
                if (value < 0 || value >= grid.Rows.Count) return;
                grid.ClearSelection();
                grid.CurrentCell = grid.Rows[value].Cells[0];
                grid.Rows[value].Selected = true;
            }
        }

        public int[] GetSelectedRows()
        {
            if (gridControl == null) return new int[0];
            return gridControl.Grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToArray();
        }

        public object GetRow(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < rows.Count ? rows[rowHandle] : null;
        }

        /// <summary>Writes the value into the row object's property and shows it.</summary>
        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            var row = GetRow(rowHandle);
            var property = row == null ? null : TypeDescriptor.GetProperties(row)[fieldName];
            if (property == null) return;
            var type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
            property.SetValue(row, value == null || type.IsInstanceOfType(value) ? value : Convert.ChangeType(value, type));
            FillRow(rowHandle);
        }

        private IEnumerable<GridColumn> VisibleColumns
        {
            get { return Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex); }
        }

        /// <summary>Builds the table from the GridControl's DataSource.</summary>
        internal void Populate()
        {
            var grid = gridControl.Grid;
            var source = gridControl.DataSource;
            if (source is IListSource) source = ((IListSource)source).GetList();
            rows = source as IList ?? new object[0];
            grid.Rows.Clear();
            grid.Columns.Clear();
            grid.ReadOnly = !OptionsBehavior.Editable;
            grid.MultiSelect = OptionsSelection.MultiSelect;
            grid.RowHeadersWidth = Math.Max(IndicatorWidth, 20);
            grid.AlternatingRowsDefaultCellStyle.BackColor = OptionsView.EnableAppearanceEvenRow ? Color.AliceBlue : Color.Empty;
            foreach (var column in VisibleColumns)
            {
                // Columns here never sort on a header click, while a DevExpress grid column sorts
                // on a header click by default.
                grid.Columns.Add(new DataGridViewTextBoxColumn
                {
                    Name = column.FieldName,
                    HeaderText = column.Caption,
                    SortMode = DataGridViewColumnSortMode.NotSortable,
                    ReadOnly = !column.OptionsColumn.AllowEdit
                });
            }
            // With no visible columns, the grid stays empty here. DevExpress creates columns for
            // the data's fields by itself when a view has none.
            if (grid.Columns.Count == 0) return;
            filling = true;
            for (var i = 0; i < rows.Count; i++) grid.Rows.Add();
            filling = false;
            for (var i = 0; i < rows.Count; i++) FillRow(i);
        }

        private void FillRow(int rowHandle)
        {
            var grid = gridControl.Grid;
            if (rowHandle >= grid.Rows.Count) return;
            var row = rows[rowHandle];
            var properties = TypeDescriptor.GetProperties(row);
            filling = true;
            foreach (var column in VisibleColumns)
            {
                var property = properties[column.FieldName];
                var e = new CustomColumnDisplayTextEventArgs(column, property == null ? null : property.GetValue(row));
                if (CustomColumnDisplayText != null) CustomColumnDisplayText(this, e);
                grid.Rows[rowHandle].Cells[column.FieldName].Value = e.DisplayText;
            }
            // The indicator event runs only when a row is filled, and only Info.DisplayText is
            // kept, as the header text. DevExpress raises it at each paint of the indicator, with
            // graphics to draw on.
            var indicator = new RowIndicatorCustomDrawEventArgs(rowHandle);
            if (CustomDrawRowIndicator != null) CustomDrawRowIndicator(this, indicator);
            grid.Rows[rowHandle].HeaderCell.Value = indicator.Info.DisplayText;
            filling = false;
        }

        private void OnCellEdited(int rowHandle, int columnIndex)
        {
            if (filling || rowHandle < 0 || columnIndex < 0) return;
            var cell = gridControl.Grid.Rows[rowHandle].Cells[columnIndex];
            SetRowCellValue(rowHandle, cell.OwningColumn.Name, cell.Value);
        }

        private void OnRowClick(DataGridViewCellMouseEventArgs e, int clicks)
        {
            if (e.RowIndex < 0 || RowClick == null) return;
            RowClick(this, new RowClickEventArgs(new MouseEventArgs(e.Button, clicks, e.X, e.Y, 0), e.RowIndex));
        }
    }
}
