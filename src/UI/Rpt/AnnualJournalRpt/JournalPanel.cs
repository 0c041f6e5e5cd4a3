using System.Windows.Forms;
using Ice.Lib.Framework;

namespace Erp.UI.Rpt.AnnualJournalRpt
{
	/// <summary>
    /// journalPanel is derived from EpiUserControl, which gives some of the base controls.
   /// </summary>
	public partial class journalPanel : EpiBasePanel
    {

        /// <summary>
        /// Constructor.
        /// </summary>
		public journalPanel()
        {
            // Builds the journal list picker, which is docked to fill the whole panel.
            InitializeComponent();
        }

	}//end class - journalPanel
}
