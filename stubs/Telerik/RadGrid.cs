// Stand-in for Telerik's RadGrid (Telerik.Web.UI), written from its callers: a plain table with
// bound, template and button columns, data keys, row selection and paging kept in view state.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    public delegate void GridItemEventHandler(object sender, GridItemEventArgs e);

    public class GridItemEventArgs : EventArgs
    {
        public GridItemEventArgs(GridDataItem item) { Item = item; }
        public GridDataItem Item { get; private set; }
    }

    /// <summary>
    /// Binds itself in PreRender when it needs data (first request, page change, DataSource set);
    /// otherwise its rows come back from view state. Selection is kept by
    /// row index, also across re-binds of the same page.
    /// </summary>
    public class RadGrid : CompositeDataBoundControl
    {
        readonly List<GridDataItem> _items = new List<GridDataItem>();
        readonly GridTableView _view;

        public RadGrid() { _view = new GridTableView(this); }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public GridTableView MasterTableView { get { return _view; } }
        public bool AllowPaging { get; set; }
        public bool AllowMultiRowSelection { get; set; }
        public int PageSize { get { return MasterTableView.PageSize; } set { MasterTableView.PageSize = value; } }
        public event EventHandler SelectedIndexChanged;
        public event GridItemEventHandler ItemDataBound;

        public List<GridDataItem> Items { get { EnsureChildControls(); return _items; } }
        public List<GridDataItem> SelectedItems { get { return Items.FindAll(i => i.Selected); } }

        internal StateBag State { get { return ViewState; } }
        internal ArrayList Selection { get { return (ArrayList)ViewState["s"] ?? new ArrayList(); } set { ViewState["s"] = value; } }

        protected override HtmlTextWriterTag TagKey { get { return HtmlTextWriterTag.Div; } }

        protected override void OnPreRender(EventArgs e)
        {
            // Only a DataSource set by the page starts a bind here, whereas Telerik's RadGrid also
            // raises its NeedDataSource event to ask for data; this stub has no such event.
            if (RequiresDataBinding && DataSource != null)
            {
                DataBind();
            }
            base.OnPreRender(e);
        }

        protected override int CreateChildControls(IEnumerable data, bool binding)
        {
            GridTableView view = MasterTableView;
            ArrayList rows = new ArrayList();
            foreach (object o in data)
            {
                rows.Add(o);
            }
            if (binding && AllowPaging)
            {
                int pages = Math.Max(1, (rows.Count + PageSize - 1) / PageSize);
                view.CurrentPageIndex = Math.Min(view.CurrentPageIndex, pages - 1);
                ViewState["pc"] = pages;
                int first = view.CurrentPageIndex * PageSize;
                rows = rows.GetRange(first, Math.Min(PageSize, rows.Count - first));
            }
            if (binding)
            {
                Hashtable[] keys = new Hashtable[rows.Count];
                for (int i = 0; i < rows.Count; i++)
                {
                    keys[i] = new Hashtable();
                    foreach (string name in view.DataKeyNames)
                    {
                        keys[i][name] = DataBinder.GetPropertyValue(rows[i], name);
                    }
                }
                ViewState["k"] = keys;
            }

            Table table = new Table();
            Controls.Add(table);
            TableRow header = new TableRow();
            table.Rows.Add(header);
            foreach (GridColumn column in view.Columns)
            {
                header.Cells.Add(new TableHeaderCell { Text = column.HeaderText, Visible = column.Visible });
            }
            _items.Clear();
            for (int i = 0; i < rows.Count; i++)
            {
                GridDataItem item = new GridDataItem(this, i, rows[i]);
                // Telerik's hidden expand and row-indicator cells come before the columns' cells.
                item.Cells.Add(new TableCell { Visible = false });
                item.Cells.Add(new TableCell { Visible = false });
                foreach (GridColumn column in view.Columns)
                {
                    item.Cells.Add(new TableCell { Visible = column.Visible });
                }
                table.Rows.Add(item);
                _items.Add(item);
                for (int c = 0; c < view.Columns.Count; c++)
                {
                    view.Columns[c].InitializeCell(item.Cells[c + 2], rows[i]);
                }
                if (binding)
                {
                    item.DataBind();
                    if (ItemDataBound != null)
                    {
                        ItemDataBound(this, new GridItemEventArgs(item));
                    }
                }
            }
            if (AllowPaging)
            {
                TableCell pager = new TableCell { ColumnSpan = view.Columns.Count };
                table.Rows.Add(new TableRow { Cells = { pager } });
                for (int p = 0; p < (int)(ViewState["pc"] ?? 1); p++)
                {
                    string text = " " + (p + 1) + " ";
                    pager.Controls.Add(p == view.CurrentPageIndex ? (Control)new Literal { Text = text } : new LinkButton { Text = text, CommandName = "Page", CommandArgument = p.ToString() });
                }
            }
            return rows.Count;
        }

        /// <summary>
        /// Only Page, Select and Deselect change anything here, and no ItemCommand or
        /// PageIndexChanged event is raised, while Telerik's grid raises ItemCommand for each
        /// command and PageIndexChanged on a page change.
        /// </summary>
        protected override bool OnBubbleEvent(object source, EventArgs e)
        {
            CommandEventArgs command = e as CommandEventArgs;
            GridDataItem item = ((Control)source).NamingContainer as GridDataItem;
            if (command != null && command.CommandName == "Page")
            {
                MasterTableView.CurrentPageIndex = int.Parse((string)command.CommandArgument);
                Selection = null;
                RequiresDataBinding = true;
            }
            else if (command != null && item != null && (command.CommandName == "Select" || command.CommandName == "Deselect"))
            {
                if (!AllowMultiRowSelection)
                {
                    Selection = null;
                }
                item.Selected = command.CommandName == "Select";
                if (SelectedIndexChanged != null)
                {
                    SelectedIndexChanged(this, EventArgs.Empty);
                }
            }
            return command != null;
        }
    }

    public class GridTableView
    {
        readonly RadGrid _grid;
        readonly List<GridColumn> _columns = new List<GridColumn>();

        internal GridTableView(RadGrid grid) { _grid = grid; PageSize = 10; DataKeyNames = new string[0]; }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public List<GridColumn> Columns { get { return _columns; } }
        [TypeConverter(typeof(StringArrayConverter))]
        public string[] DataKeyNames { get; set; }
        public int PageSize { get; set; }
        public int CurrentPageIndex { get { return (int)(_grid.State["p"] ?? 0); } set { _grid.State["p"] = value; } }
        /// <summary>One Hashtable (key name to value) per row of the page, by ItemIndex.</summary>
        public Hashtable[] DataKeyValues { get { return (Hashtable[])_grid.State["k"]; } }
        public List<GridDataItem> ChildSelectedItems { get { return _grid.SelectedItems; } }
    }

    public class GridDataItem : TableRow, INamingContainer, IDataItemContainer
    {
        readonly RadGrid _grid;

        internal GridDataItem(RadGrid grid, int index, object dataItem) { _grid = grid; ItemIndex = index; DataItem = dataItem; }

        public int ItemIndex { get; private set; }
        public object DataItem { get; private set; }
        int IDataItemContainer.DataItemIndex { get { return ItemIndex; } }
        int IDataItemContainer.DisplayIndex { get { return ItemIndex; } }

        public bool Selected
        {
            get { return _grid.Selection.Contains(ItemIndex); }
            set
            {
                ArrayList selection = _grid.Selection;
                selection.Remove(ItemIndex);
                if (value)
                {
                    selection.Add(ItemIndex);
                }
                _grid.Selection = selection;
            }
        }

        /// <summary>The row's data keys written as {Name:"value",...}.</summary>
        public string KeyValues
        {
            get
            {
                string text = "";
                foreach (string name in _grid.MasterTableView.DataKeyNames)
                {
                    text += "," + name + ":\"" + _grid.MasterTableView.DataKeyValues[ItemIndex][name] + "\"";
                }
                return "{" + text.TrimStart(',') + "}";
            }
        }

        public TableCell this[string uniqueName]
        {
            // Only bound columns are found here, by DataField, whereas Telerik finds a cell by the
            // UniqueName of any column. A name that matches no bound column gives FindIndex -1, so
            // this returns the hidden cell at index 1.
            get { return Cells[2 + _grid.MasterTableView.Columns.FindIndex(c => c is GridBoundColumn && ((GridBoundColumn)c).DataField == uniqueName)]; }
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);
            if (Selected)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Class, "rgSelectedRow");
            }
        }
    }

    public abstract class GridColumn
    {
        protected GridColumn() { Visible = true; }

        public string HeaderText { get; set; }
        public bool Visible { get; set; }

        /// <summary>Fills the cell; dataItem is null when the row is rebuilt from view state.</summary>
        internal abstract void InitializeCell(TableCell cell, object dataItem);
    }

    public class GridBoundColumn : GridColumn
    {
        public string DataField { get; set; }

        internal override void InitializeCell(TableCell cell, object dataItem)
        {
            if (dataItem != null)
            {
                cell.Text = Convert.ToString(DataBinder.GetPropertyValue(dataItem, DataField));
            }
        }
    }

    public class GridTemplateColumn : GridColumn
    {
        [PersistenceMode(PersistenceMode.InnerProperty), TemplateContainer(typeof(GridDataItem))]
        public ITemplate ItemTemplate { get; set; }

        internal override void InitializeCell(TableCell cell, object dataItem)
        {
            if (ItemTemplate != null)
            {
                ItemTemplate.InstantiateIn(cell);
            }
        }
    }

    /// <summary>A link button column; CommandName "Select" or "Deselect" changes the row's selection.</summary>
    public class GridButtonColumn : GridColumn
    {
        public string CommandName { get; set; }
        public string Text { get; set; }

        internal override void InitializeCell(TableCell cell, object dataItem)
        {
            cell.Controls.Add(new LinkButton { CommandName = CommandName, Text = Text });
        }
    }
}
