using System.ComponentModel;
using System.Windows.Forms;
using Obsalin.Obsalin.Domain;

namespace Obsalin
{
    /// <summary>A grid that shows its Datas; leads added to Datas show at once.</summary>
    public class LeadGrid : DataGridView
    {
        private BindingList<Lead> datas = new BindingList<Lead>();

        public BindingList<Lead> Datas { get => datas; set { datas = value; DataSource = value; } }
    }
}
