using System.Data;
using System.Windows.Forms;

namespace FClasses.Inputs
{
    /// <summary>A combo box bound to a DataTable.</summary>
    public class ucComboBox : ComboBox
    {
        public DataTable Table { get; set; }

        private CurrencyManager kovetett;

        /// <summary>The selection keeps following the bound list's position when rows are added.</summary>
        protected override void OnDataSourceChanged(System.EventArgs e)
        {
            base.OnDataSourceChanged(e);
            if (kovetett != null) kovetett.ListChanged -= Kovet;
            kovetett = DataManager;
            if (kovetett != null) kovetett.ListChanged += Kovet;
        }

        private void Kovet(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            if (SelectedIndex < 0 && kovetett.Position >= 0 && kovetett.Position < Items.Count)
                SelectedIndex = kovetett.Position;
        }

        /// <summary>The row of the selected item; null when nothing is selected.</summary>
        public DataRow SelectedDataRow()
        {
            DataRowView view = SelectedItem as DataRowView;
            return view == null ? null : view.Row;
        }
    }
}
