using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace BranerexBase
{
    /// <summary>
    /// The list of an editor class's records with its advanced search, and the context that the editor fills.
    /// ViewGrid and LookupGrid differ only in what choosing a row does.
    /// </summary>
    public class Lookup : Form, IContext
    {
        internal readonly DataGridView grid = new DataGridView
        {
            Dock = DockStyle.Fill,
            ReadOnly = true,
            AllowUserToAddRows = false,
            AutoGenerateColumns = false,
            MultiSelect = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect
        };
        internal readonly FlowLayoutPanel filters = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
        private readonly Type editorClass;

        public string BranerexFieldKey { get; set; }
        public string BranerexFieldDisplay { get; set; }
        public string BranerexCommand { get; set; }
        public string BranerexServerTableName { get; set; }

        public Lookup(Type editorClass)
        {
            this.editorClass = editorClass;
            Button search = new Button { Text = "Search", AutoSize = true };
            Button add = new Button { Text = "New", AutoSize = true };
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            buttons.Controls.Add(search);
            buttons.Controls.Add(add);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.filters);
            this.Controls.Add(buttons);
            this.Size = new System.Drawing.Size(900, 500);
            using (Base editor = this.NewEditor())
            {
                editor.BranerexContext(this);
                editor.BranerexView();
                this.Text = Base.GetIntl((global::BranerexIntl.Intl)editor.BranerexIntl);
            }
            search.Click += (sender, e) => this.Reload();
            add.Click += (sender, e) => this.Open("");
            this.grid.CellDoubleClick += (sender, e) =>
            {
                if (e.RowIndex >= 0)
                {
                    this.ChooseCurrent();
                }
            };
            this.grid.KeyDown += (sender, e) =>
            {
                if (e.KeyCode == Keys.Enter)
                {
                    e.Handled = true;
                    this.ChooseCurrent();
                }
            };
            this.Reload();
        }

        /// <summary>
        /// Lists the rows of BranerexCommand whose columns contain the text of every filled filter.
        /// </summary>
        internal void Reload()
        {
            List<string> where = new List<string>();
            List<object> values = new List<object>();
            foreach (TextBox box in this.filters.Controls.OfType<TextBox>().Where(box => box.Text.Length > 0))
            {
                where.Add(box.Tag + " LIKE @p" + values.Count);
                values.Add("%" + box.Text + "%");
            }
            this.grid.DataSource = Base.Query("SELECT * FROM " + this.BranerexCommand
                + (where.Count > 0 ? " WHERE " + string.Join(" AND ", where) : ""), values.ToArray());
        }

        /// <summary>
        /// Opens the editor on the record whose key is id, or on a new record when id is empty;
        /// the list reloads after a save.
        /// </summary>
        internal Base Open(string id)
        {
            Base editor = this.NewEditor();
            editor.ID = id;
            editor.FormClosed += (sender, e) =>
            {
                if (editor.DialogResult == DialogResult.OK)
                {
                    this.Reload();
                }
            };
            editor.Show(this);
            return editor;
        }

        internal void ChooseCurrent()
        {
            if (this.grid.CurrentRow != null)
            {
                this.Choose(((DataRowView)this.grid.CurrentRow.DataBoundItem).Row);
            }
        }

        /// <summary>
        /// Choosing a row of the list opens it in the editor.
        /// </summary>
        protected internal virtual void Choose(DataRow row)
        {
            this.Open(row[this.BranerexFieldKey].ToString());
        }

        private Base NewEditor()
        {
            return (Base)Activator.CreateInstance(this.editorClass, this);
        }
    }

    /// <summary>
    /// The list of an editor class's records, as the program shows it.
    /// </summary>
    public class ViewGrid : Lookup
    {
        public ViewGrid(Type editorClass)
            : base(editorClass)
        {
        }
    }

    /// <summary>
    /// The picker: choosing a row closes it with OK and hands the caller the record's key and display text.
    /// </summary>
    public class LookupGrid : Lookup
    {
        public string Key;
        public string Display;

        public LookupGrid(Type editorClass)
            : base(editorClass)
        {
        }

        protected internal override void Choose(DataRow row)
        {
            this.Key = row[this.BranerexFieldKey].ToString();
            this.Display = row[this.BranerexFieldDisplay].ToString();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
