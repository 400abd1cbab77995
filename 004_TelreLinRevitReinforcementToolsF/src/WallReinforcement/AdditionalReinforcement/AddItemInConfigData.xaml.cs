/*
 * Code-behind for a user control that holds a data grid named dg and shows each row's one-based
 * position as its row header.
 */
using System.Windows.Controls;
using System.ComponentModel;

namespace TelreLin.Revit.ReinforcementTools.Forms.WallReinforcement.AdditionalReinforcement
{
    /// <summary>
    /// Interaction logic for AddItemInConfigData.xaml
    /// </summary>
    public partial class AddItemInConfigData : System.Windows.Controls.UserControl
    {
        public AddItemInConfigData()
        {
            InitializeComponent();
        }



        private void DataGrid_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            // The header is one-based, so the row at index 0 shows "1".
            e.Row.Header = (e.Row.GetIndex() + 1).ToString();
            try
            {
                // Loading one row can shift the indexes of rows already shown, so every realized
                // row is renumbered; ContainerFromIndex returns null for rows not yet generated,
                // and those rows are skipped. Any exception is swallowed, so a failure leaves
                // headers unchanged but does not stop the row from loading.
                for (int i = 0; i < dg.Items.Count; i++)
                {
                    DataGridRow row = (DataGridRow)dg.ItemContainerGenerator.ContainerFromIndex(i);
                    if (row != null)
                    {
                        row.Header = (row.GetIndex() + 1).ToString();
                    }
                }
            }
            catch
            {

            }
        }
        public event PropertyChangedEventHandler PropertyChanged;

        // Method to trigger property changed event
        protected virtual void OnPropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
