using Ice.Lib.Framework;
using Ice.Lib.ExtendedProps;
using System.Windows.Forms;
using Ice.UI.FormFunctions;

namespace Erp.UI.Rpt.AnnualJournalRpt
{
	/// <summary>
    /// Displays user interface of report process.  Contains ListPicker and Report Parameters.
   /// </summary>
	public partial class MainPanel : EpiDockManagerPanel
	{
        /// <summary>
        /// Constructor.
        /// </summary>
		public MainPanel()
        {
            // Builds the dock layout first, so the detail and journal panels exist before the
            // selected sheet is reset.
            InitializeComponent();
            EpiSelectedSheet = "";
		}
	}//end class - MainPanel
}
