/*
 * Code-behind for a user control that holds a data grid named dg and labels each row header with
 * the row's one-based position.
 */
using System.Windows.Controls;
using System.ComponentModel;

namespace TelreLin.Revit.ReinforcementTools.Forms.WallReinforcement.FabricSheet
{
    /// <summary>
    /// Interaction logic for AreaFabricSheetItemInConfigData.xaml
    /// </summary>
    public partial class AreaFabricSheetItemInConfigData : System.Windows.Controls.UserControl
    {
        public AreaFabricSheetItemInConfigData()
        {
            InitializeComponent();
        }



        private void DataGrid_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            // The header is one-based, so the row at index 0 shows "1".
            e.Row.Header = (e.Row.GetIndex() + 1).ToString();
            try
            {
                // Loading a row can move the indexes of other rows, so each realized row is
                // renumbered; ContainerFromIndex gives null for rows that are not generated yet,
                // and those are skipped. Any exception is caught and ignored, so numbering
                // problems never stop the grid from loading.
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
