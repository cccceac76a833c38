using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MySqlConnector;

namespace BranerexBase
{
    /// <summary>
    /// Base of every editor form: opens one record of its table, binds it to the boxes and saves it.
    /// </summary>
    public class Base : Form
    {
        private static Dictionary<short, string> intl;

        protected Panel panelAntet = new Panel { Dock = DockStyle.Fill };
        internal Button btnSave = new Button { Text = "Save", Dock = DockStyle.Right };
        internal Label lblMessage = new Label { Dock = DockStyle.Fill, ForeColor = Color.Red, TextAlign = ContentAlignment.MiddleLeft };

        /// <summary>
        /// The grid the editor was opened from; its columns and filters are declared by BranerexView.
        /// </summary>
        private Lookup view;
        private IContext context;
        private readonly List<string[]> tables = new List<string[]>();
        private readonly List<Tuple<branerexTextBox, DataColumn>> edits = new List<Tuple<branerexTextBox, DataColumn>>();
        private DataTable mainData;

        public short BranerexIntl { get; set; }
        public LookupGrid lookup;
        public string TypeList;
        /// <summary>
        /// Key of the record; empty for a new one.
        /// </summary>
        public string ID = "";
        protected string alias_name;

        public Base()
        {
            Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 30, Padding = new Padding(4) };
            buttons.Controls.Add(this.lblMessage);
            buttons.Controls.Add(this.btnSave);
            this.Controls.Add(this.panelAntet);
            this.Controls.Add(buttons);
            this.btnSave.Click += (sender, e) => this.Save();
        }

        public Base(ViewGrid view)
            : this()
        {
            this.view = view;
        }

        public Base(Lookup view)
            : this()
        {
            this.view = view;
        }

        public static string GetIntl(global::BranerexIntl.Intl id)
        {
            if (intl == null)
            {
                using (StreamReader reader = new StreamReader(typeof(Base).Assembly.GetManifestResourceStream("English.txt")))
                {
                    intl = reader.ReadToEnd().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries)
                        .Select(line => line.Split(new[] { '=' }, 2))
                        .ToDictionary(pair => short.Parse(pair[0]), pair => pair[1].TrimEnd('\r'));
                }
            }
            return intl[(short)id];
        }

        internal static MySqlConnection Connect()
        {
            MySqlConnection connection = new MySqlConnection(ConfigurationManager.ConnectionStrings["Branerex"].ConnectionString);
            connection.Open();
            return connection;
        }

        /// <summary>
        /// Runs sql with the values as the parameters @p0, @p1, … and returns the rows it selects.
        /// </summary>
        internal static DataTable Query(string sql, params object[] values)
        {
            using (MySqlConnection connection = Connect())
            using (MySqlCommand command = Command(connection, sql, values))
            {
                DataTable dt = new DataTable();
                new MySqlDataAdapter(command).Fill(dt);
                return dt;
            }
        }

        private static MySqlCommand Command(MySqlConnection connection, string sql, object[] values)
        {
            MySqlCommand command = new MySqlCommand(sql, connection);
            for (int i = 0; i < values.Length; i++)
            {
                command.Parameters.AddWithValue("@p" + i, values[i]);
            }
            return command;
        }

        /// <summary>
        /// Opening the editor: texts, context, then the form's start, which loads and binds the record.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.Text = GetIntl((global::BranerexIntl.Intl)this.BranerexIntl);
            foreach (branerexLabel label in this.panelAntet.Controls.OfType<branerexLabel>())
            {
                label.Text = GetIntl((global::BranerexIntl.Intl)label.BranerexIntl);
            }
            this.BranerexContext(this.view);
            this.BranerexStart();
        }

        public virtual void BranerexContext(IContext context)
        {
            this.context = context;
        }

        public virtual void BranerexStart()
        {
        }

        public virtual void BranerexData(DataTable dt)
        {
        }

        /// <summary>
        /// Shows the record in every box that BindEdit tied to it.
        /// </summary>
        public virtual void BranerexBind()
        {
            foreach (Tuple<branerexTextBox, DataColumn> edit in this.edits)
            {
                edit.Item1.Text = this.mainData.Rows[0][edit.Item2].ToString();
            }
        }

        public virtual void BranerexView()
        {
        }

        /// <summary>
        /// Registers a table to load for the record whose key is value.
        /// </summary>
        protected void AddTable(string alias, string value, string type)
        {
            this.tables.Add(new[] { alias, value });
        }

        /// <summary>
        /// Selects each registered table's rows for its key and hands them to the form, then binds it.
        /// </summary>
        protected void GetTables(Base form, bool bind)
        {
            foreach (string[] table in this.tables)
            {
                form.alias_name = table[0];
                form.BranerexData(Query("SELECT * FROM " + table[0] + " WHERE " + this.context.BranerexFieldKey + " = @p0", table[1]));
            }
            if (bind)
            {
                form.BranerexBind();
            }
        }

        /// <summary>
        /// Fills table from dt and hands it back with one row: the record, or a new row when dt is empty.
        /// </summary>
        protected DataTable SetMainData(DataTable dt, DataTable table)
        {
            table.Clear();
            foreach (DataRow row in dt.Rows)
            {
                table.ImportRow(row);
            }
            if (table.Rows.Count == 0)
            {
                table.Rows.Add(table.NewRow());
            }
            this.mainData = table;
            return table;
        }

        protected void BindEdit(branerexTextBox box, DataColumn column)
        {
            this.edits.Add(Tuple.Create(box, column));
        }

        /// <summary>
        /// Declares a column of the list: the grid shows column under caption, width pixels wide.
        /// </summary>
        protected void ColumnsView(DataColumn column, string caption, int width, ContentAlignment alignment, string layout)
        {
            DataGridViewTextBoxColumn gridColumn = new DataGridViewTextBoxColumn { DataPropertyName = column.ColumnName, HeaderText = caption, Width = width };
            gridColumn.DefaultCellStyle.Alignment = (DataGridViewContentAlignment)alignment;
            this.view.grid.Columns.Add(gridColumn);
        }

        /// <summary>
        /// Declares an advanced-search field of the list, headed by caption and starting with value.
        /// </summary>
        protected void FiltersView(DataColumn column, string caption, string value, int kind, string format, string layout)
        {
            this.view.filters.Controls.Add(new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Left });
            this.view.filters.Controls.Add(new TextBox { Text = value, Tag = column.ColumnName });
        }

        /// <summary>
        /// Checks the boxes, then writes the record: an update, or an insert whose new key comes back into the row.
        /// </summary>
        private void Save()
        {
            foreach (Tuple<branerexTextBox, DataColumn> edit in this.edits)
            {
                string why = edit.Item1.Check();
                if (why != null)
                {
                    this.lblMessage.Text = edit.Item1.BranerexFieldName + ": " + why;
                    edit.Item1.Focus();
                    return;
                }
            }
            DataRow row = this.mainData.Rows[0];
            foreach (Tuple<branerexTextBox, DataColumn> edit in this.edits)
            {
                row[edit.Item2] = edit.Item1.Text;
            }
            List<object> values = this.edits.Select(edit => (object)edit.Item1.Text).ToList();
            IEnumerable<string> columns = this.edits.Select(edit => edit.Item2.ColumnName);
            string sql;
            if (this.ID.Length == 0)
            {
                sql = "INSERT INTO " + this.context.BranerexServerTableName + " (" + string.Join(", ", columns)
                    + ") VALUES (" + string.Join(", ", values.Select((value, i) => "@p" + i)) + ")";
            }
            else
            {
                sql = "UPDATE " + this.context.BranerexServerTableName + " SET " + string.Join(", ", columns.Select((column, i) => column + " = @p" + i))
                    + " WHERE " + this.context.BranerexFieldKey + " = @p" + values.Count;
                values.Add(this.ID);
            }
            using (MySqlConnection connection = Connect())
            using (MySqlCommand command = Command(connection, sql, values.ToArray()))
            {
                command.ExecuteNonQuery();
                if (this.ID.Length == 0)
                {
                    row[this.context.BranerexFieldKey] = command.LastInsertedId;
                    this.ID = command.LastInsertedId.ToString();
                }
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
            if (this.TypeList == "LookupGrid")
            {
                this.lookup.Choose(row);
            }
        }
    }
}
