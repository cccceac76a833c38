using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace BranerexBase
{
    /// <summary>
    /// Marks a class whose records are listed in a ViewGrid.
    /// </summary>
    public class ViewGridAttribute : Attribute
    {
    }

    /// <summary>
    /// Marks an editor form of one record.
    /// </summary>
    public class EditorClassAttribute : Attribute
    {
    }

    /// <summary>
    /// What an editor tells its grids and its base about its table.
    /// </summary>
    public interface IContext
    {
        string BranerexFieldKey { get; set; }
        string BranerexFieldDisplay { get; set; }
        string BranerexCommand { get; set; }
        string BranerexServerTableName { get; set; }
    }

    /// <summary>
    /// A label whose text is the intl text of BranerexIntl once the form opens.
    /// </summary>
    public class branerexLabel : Label
    {
        public short BranerexIntl { get; set; }
    }

    /// <summary>
    /// A text box of one field, with the checks it passes before a save.
    /// </summary>
    public class branerexTextBox : TextBox
    {
        public string BranerexFieldKey { get; set; }
        public string BranerexFieldName { get; set; }
        public string BranerexFieldType { get; set; }
        public bool BranerexNotNull { get; set; }
        public bool BranerexNumeric { get; set; }
        public string BranerexRegEx { get; set; } = "";
        public string BranerexServerTableName { get; set; }
        public string BranerexValueKey { get; set; }

        /// <summary>
        /// Why the text can't be saved, or null when it passes every check.
        /// </summary>
        public string Check()
        {
            if (this.BranerexNotNull && this.Text.Trim().Length == 0)
            {
                return "may not be empty";
            }
            if (this.BranerexNumeric && !this.Text.All(c => c >= '0' && c <= '9'))
            {
                return "digits only";
            }
            if (this.BranerexRegEx.Length > 0 && !Regex.IsMatch(this.Text, this.BranerexRegEx))
            {
                return "does not match " + this.BranerexRegEx;
            }
            return null;
        }
    }
}
