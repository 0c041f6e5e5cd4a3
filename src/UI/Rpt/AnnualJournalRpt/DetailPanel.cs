/*
 * Report parameter panel whose constructor builds controls bound to ReportParam fields.
 */
namespace Erp.UI.Rpt.AnnualJournalRpt
{
    public partial class DetailPanel : Ice.Lib.Framework.EpiBasePanel
    {
        public DetailPanel()
        {
            // Control fields stay null until this creates and binds them.
            InitializeComponent();
        }
    }
}
