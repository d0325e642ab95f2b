/*
 * Builds a dialog with two filter combo boxes above an unbound grid.
 */
using System.Windows.Forms;

namespace Leader
{
    public sealed partial class SearchForm : Form
    {
        public SearchForm()
        {
            InitializeComponent();
        }
    }
}
