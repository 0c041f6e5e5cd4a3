using Ice.Lib.Framework;

/// <summary>
/// The main program class.
/// </summary>
namespace Ice.Lib.App
{
	/// <summary>
	/// Class used to launch the application.
	/// </summary>
	public class Launch : Ice.Lib.Framework.EpiBaseLaunch
	{
		
		/// <summary>
		/// Perform the application specific initialization.
		/// </summary>
	    protected override void InitializeLaunch()
	    {
			// The transaction is created first because the form takes it as its constructor
			// argument.
			lTrans = new Erp.UI.Rpt.AnnualJournalRpt.Transaction(this);
	        lForm = new Erp.UI.Rpt.AnnualJournalRpt.AnnualJournalReportForm(lTrans);
	    }
	}
}
