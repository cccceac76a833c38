/*
 * Runs the supplier screens the way a user would, against the suppliers table, and checks the grid
 * and the database after each step. A list or a picker is always opened over the Suppliers type.
 * Rows are then filtered, opened or chosen through the small helpers at the top. Saves go through
 * the editor's own Save button. Each result is checked both on screen and with a direct query, and
 * tests run one at a time because they share one database.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BranerexBase;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Suppliers.Tests
{
    /// <summary>
    /// The list, its search, the editor and the picker, run through the program's own forms on the rows that src/suppliers.sql loads.
    /// </summary>
    public class SuppliersTests
    {
        /// <summary>
        /// Takes the first column of the first row as a string, so counts and keys compare directly
        /// with grid text and picker keys. It throws when the query returns no row.
        /// </summary>
        private static string Value(string sql, params object[] values)
        {
            return Base.Query(sql, values).Rows[0][0].ToString();
        }

        private static T Shown<T>(T form) where T : Form
        {
            // Returns the same form so a test can show it and bind it in a using statement with a
            // single expression.
            form.Show();
            return form;
        }

        private static string[] Companies(Lookup list)
        {
            // Reads the DataTable bound to the grid, not the painted rows, so the names reflect
            // the last load even if sorting changes the display.
            return ((DataTable)list.grid.DataSource).Rows.Cast<DataRow>().Select(row => row["CompanyName"].ToString()).ToArray();
        }

        private static void Filter(Lookup list, string caption, string text)
        {
            Control[] fields = list.filters.Controls.Cast<Control>().ToArray();
            // Each caption label is taken to be followed directly by its input control in the
            // filter panel, so the control after the caption receives the text.
            fields[System.Array.FindIndex(fields, field => field.Text == caption) + 1].Text = text;
            // Filters are only applied on Reload, so the bound table changes only after this call.
            list.Reload();
        }

        /// <summary>
        /// Double-clicks the list's row of company, as a user does.
        /// </summary>
        private static void ChooseRow(Lookup list, string company)
        {
            // Matches on the first cell's exact value and takes the first such row. Setting
            // CurrentCell selects that row before ChooseCurrent acts on it.
            list.grid.CurrentCell = list.grid.Rows.Cast<DataGridViewRow>().First(row => row.Cells[0].Value.Equals(company)).Cells[0];
            list.ChooseCurrent();
        }

        private static Base OpenRow(Lookup list, string company)
        {
            ChooseRow(list, company);
            // The editor is owned by the list, and Last picks the one this choice has just opened.
            return list.OwnedForms.OfType<Base>().Last();
        }

        private static branerexTextBox Box(Base editor, string field)
        {
            // Searches nested containers too, and Single fails when the box is missing or its name
            // appears twice.
            return editor.Controls.Find("ed" + field, true).OfType<branerexTextBox>().Single();
        }

        [Fact]
        public void List_ShowsTheSeededSuppliersUnderTheDeclaredColumns()
        {
            using (ViewGrid list = Shown(new ViewGrid(typeof(Suppliers))))
            {
                // Header order follows the declared column order, so reordering the declarations
                // breaks this assertion.
                Assert.Equal(new[] { "Supplier", "Contact name", "Contact title", "Address", "City", "Region", "Postal code", "Country", "Phone", "Fax", "Homepage" },
                    list.grid.Columns.Cast<DataGridViewColumn>().Select(column => column.HeaderText));
                Assert.Equal(200, list.grid.Columns[0].Width);
                Assert.Equal("CompanyName", list.grid.Columns[0].DataPropertyName);
                Assert.Contains("Carpathian Timber", Companies(list));
                Assert.Contains("Lipova Springs", Companies(list));
            }
        }

        [Fact]
        public void AdvancedSearch_FilledFieldsMustAllHoldAndEmptyFieldsGiveAllRows()
        {
            using (ViewGrid list = Shown(new ViewGrid(typeof(Suppliers))))
            {
                // A part of a word matches here: both the Carpathian Timber and the Tampa Mills
                // cities hold this text.
                Filter(list, "City", "rasov");
                Assert.Contains("Carpathian Timber", Companies(list));
                Assert.Contains("Tampa Mills", Companies(list));
                Assert.DoesNotContain("Danube Grain", Companies(list));
                // The City filter is still set, so both conditions must hold and only Tampa Mills
                // remains.
                Filter(list, "Supplier", "Tampa");
                Assert.Equal(new[] { "Tampa Mills" }, Companies(list));
                Filter(list, "City", "");
                Filter(list, "Supplier", "");
                // The row count is compared as text because Value returns a string.
                Assert.Equal(Value("SELECT COUNT(*) FROM suppliers"), Companies(list).Length.ToString());
            }
        }

        [Fact]
        public void Open_ShowsTheRecordInItsBoxesUnderTheIntlTexts()
        {
            using (ViewGrid list = Shown(new ViewGrid(typeof(Suppliers))))
            {
                Base editor = OpenRow(list, "Danube Grain");
                Assert.Equal("Danube Grain", Box(editor, "CompanyName").Text);
                Assert.Equal("Galati", Box(editor, "City").Text);
                Assert.Equal("0236460100", Box(editor, "Phone").Text);
                Assert.Equal("Postal code", editor.Controls.Find("lblPostalCode", true).Single().Text);
            }
        }

        [Fact]
        public void Save_WritesTheChangedBoxToItsRowAndReloadsTheList()
        {
            using (ViewGrid list = Shown(new ViewGrid(typeof(Suppliers))))
            {
                // A random suffix makes sure the title differs from the stored one, so a save that
                // wrote nothing would fail this test.
                string title = "Director " + System.Guid.NewGuid().ToString("N").Substring(0, 8);
                Base editor = OpenRow(list, "Black Sea Fisheries");
                Box(editor, "ContactTitle").Text = title;
                editor.btnSave.PerformClick();
                // The editor hides only when the save succeeds.
                Assert.False(editor.Visible);
                Assert.Equal(title, Value("SELECT ContactTitle FROM suppliers WHERE CompanyName = @p0", "Black Sea Fisheries"));
                Assert.Contains(title, ((DataTable)list.grid.DataSource).Rows.Cast<DataRow>().Select(row => row["ContactTitle"]));
            }
        }

        [Fact]
        public void Save_RefusesLettersInANumericBoxAndWritesNothing()
        {
            using (ViewGrid list = Shown(new ViewGrid(typeof(Suppliers))))
            {
                Base editor = OpenRow(list, "Lipova Springs");
                Box(editor, "Address").Text = "Somewhere else";
                // The valid Address change is also left unwritten, because a single failing box
                // stops the whole save.
                Box(editor, "Phone").Text = "0257 CALL";
                editor.btnSave.PerformClick();
                Assert.True(editor.Visible);
                Assert.Equal("Phone: digits only", editor.lblMessage.Text);
                Assert.Equal("Calea Aradului 21", Value("SELECT Address FROM suppliers WHERE CompanyName = @p0", "Lipova Springs"));
                // A failed save keeps the editor open, so the test closes it here.
                editor.Close();
            }
        }

        /// <summary>
        /// Check returns null on a pass. An empty box passes unless NotNull is set, and the pattern
        /// is case sensitive, so Shop fails.
        /// </summary>
        [Theory]
        [InlineData(true, "", "", false)]
        [InlineData(false, "", "", true)]
        [InlineData(false, "^[a-z]+\\.example$", "Shop.example", false)]
        [InlineData(false, "^[a-z]+\\.example$", "shop.example", true)]
        public void Check_NotNullAndRegExRules(bool notNull, string regEx, string text, bool passes)
        {
            branerexTextBox box = new branerexTextBox { BranerexNotNull = notNull, BranerexRegEx = regEx, Text = text };
            Assert.Equal(passes, box.Check() == null);
        }

        [Fact]
        public void New_InsertsARowAndTakesItsNewKey()
        {
            using (ViewGrid list = Shown(new ViewGrid(typeof(Suppliers))))
            {
                // An empty key opens a blank editor for a new supplier. After the insert, ID holds
                // the key the database assigned.
                Base editor = list.Open("");
                Box(editor, "CompanyName").Text = "Sibiu Glass";
                Box(editor, "City").Text = "Sibiu";
                editor.btnSave.PerformClick();
                Assert.Equal("Sibiu Glass", Value("SELECT CompanyName FROM suppliers WHERE SupplierID = @p0", editor.ID));
                Assert.Contains("Sibiu Glass", Companies(list));
            }
        }

        [Fact]
        public void Lookup_ChoosingARowGivesItsKeyAndCompanyName()
        {
            using (LookupGrid picker = Shown(new LookupGrid(typeof(Suppliers))))
            {
                ChooseRow(picker, "Tampa Mills");
                // Choosing a row closes the picker with OK and sets its Key and Display from that
                // row.
                Assert.Equal(DialogResult.OK, picker.DialogResult);
                Assert.Equal(Value("SELECT SupplierID FROM suppliers WHERE CompanyName = @p0", "Tampa Mills"), picker.Key);
                Assert.Equal("Tampa Mills", picker.Display);
            }
        }

        [Fact]
        public void Lookup_SupplierSavedFromItsEditorIsTheOneChosen()
        {
            using (LookupGrid picker = Shown(new LookupGrid(typeof(Suppliers))))
            {
                // A supplier created from the picker's editor becomes the picker's choice once it
                // is saved.
                Base editor = picker.Open("");
                Box(editor, "CompanyName").Text = "Deva Quarries";
                editor.btnSave.PerformClick();
                Assert.Equal(DialogResult.OK, picker.DialogResult);
                Assert.Equal(editor.ID, picker.Key);
                Assert.Equal("Deva Quarries", picker.Display);
                Assert.Equal("Deva Quarries", Value("SELECT CompanyName FROM suppliers WHERE SupplierID = @p0", picker.Key));
            }
        }
    }
}
