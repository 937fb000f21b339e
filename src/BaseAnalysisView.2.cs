using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;
using Torvoza.Common;
using Torvoza.Core;
using Torvoza.Fgs.Agent;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;

namespace Torvoza.Eip
{
    public partial class BaseAnalysisView : BaseUserControl
    {
        /// <summary>
        /// Shared base for the goods analysis panels; the view subclasses build on it through
        /// DoQuery and the background worker hooks.
        /// </summary>
        public BaseAnalysisView()
        {
            InitializeComponent();
        }
    }
}
