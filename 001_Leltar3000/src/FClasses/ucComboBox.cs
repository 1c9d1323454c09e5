using System.Data;
using System.Windows.Forms;

namespace FClasses.Inputs
{
    /// <summary>A combo box bound to a DataTable.</summary>
    public class ucComboBox : ComboBox
    {
        public DataTable Table { get; set; }

        /// <summary>The row of the selected item; null when nothing is selected.</summary>
        public DataRow SelectedDataRow()
        {
            DataRowView view = SelectedItem as DataRowView;
            return view == null ? null : view.Row;
        }
    }
}
