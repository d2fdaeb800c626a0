using System.Windows.Forms;

namespace BraleVio.Classes
{
    /// <summary>
    /// DataGridView subclass that adds no behaviour of its own.
    /// </summary>
    public class CustomDataGridView : DataGridView
    {
        public CustomDataGridView() { }
    }
}
