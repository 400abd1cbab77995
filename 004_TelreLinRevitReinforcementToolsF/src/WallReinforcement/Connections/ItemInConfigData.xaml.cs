/*
 * Code-behind for a user control that holds a data grid named dg and gives each row a header with
 * its one-based position.
 */
using System.Windows.Controls;
using System.ComponentModel;

namespace TelreLin.Revit.ReinforcementTools.Forms.WallReinforcement.Connections
{
    /// <summary>
    /// Interaction logic for ItemInConfigData.xaml
    /// </summary>
    public partial class ItemInConfigData : System.Windows.Controls.UserControl
    {
        public ItemInConfigData()
        {
            InitializeComponent();
        }



        private void DataGrid_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            // The header is one-based, so the row at index 0 shows "1".
            e.Row.Header = (e.Row.GetIndex() + 1).ToString();
            try
            {
                // A new row can change the indexes of rows already shown, so all realized rows are
                // renumbered; rows with no generated container return null and are skipped.
                // Exceptions are swallowed, so row loading goes on even if numbering fails.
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
