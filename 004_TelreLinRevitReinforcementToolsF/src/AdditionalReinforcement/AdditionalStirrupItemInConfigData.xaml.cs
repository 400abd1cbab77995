/*
 * Code-behind for a user control that numbers the rows of its data grid dg. Each loading row gets
 * a one-based header, and every row that already has a container is renumbered at the same time.
 * It also exposes a PropertyChanged event and a helper that raises it.
 */
using System.ComponentModel;
using System.Windows.Controls;

namespace TelreLin.Revit.ReinforcementTools.Forms.AdditionalReinforcement
{
    /// <summary>
    /// Interaction logic for AdditionalStirrupItemInConfigData.xaml
    /// </summary>
    public partial class AdditionalStirrupItemInConfigData : UserControl
    {
        public AdditionalStirrupItemInConfigData()
        {
            InitializeComponent();
            
        }

        private void DataGrid_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            // Headers are one-based, so the row at index 0 shows "1".
            e.Row.Header = (e.Row.GetIndex() + 1).ToString();
            
            try
            {
                //update the header of all the rows every time a new row is loaded.
                for (var i = 0; i < dg.Items.Count; ++i)
                {
                    // ContainerFromIndex gives null for items with no generated row, such as rows
                    // scrolled out of view under virtualization; those are skipped and get
                    // numbered when they load.
                    var row = (DataGridRow)dg.ItemContainerGenerator.ContainerFromIndex(i);
                    if (row != null) row.Header = (row.GetIndex() + 1).ToString();
                }
            }
            catch { }
        }



        #region Binders
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(
            string propertyName)
        {
            // With no subscribers the event is null, so nothing is raised.
            if (PropertyChanged != null)
                PropertyChanged(this,
                    new PropertyChangedEventArgs(
                        propertyName));
        }
        #endregion
    }
}
