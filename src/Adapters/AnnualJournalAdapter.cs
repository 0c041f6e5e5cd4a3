using System;
using System.Data;
using Ice.Lib.Searches;
using Ice.Lib.Framework;
using Ice.Lib.ExtendedProps;
using Erp.Proxy.Rpt;
using Erp.Rpt;
using Ice.Bpm;
using Ice.Bpm.Context;
using Ice.Core;

namespace Erp.Adapters
{
    /// <summary>
	/// Summary description for AnnualJournalAdapter.
	/// </summary>
	public class AnnualJournalAdapter : IReportAdapter
    {
        private AnnualJournalRptImpl reportBO;
        private AnnualJournalRptDataSet reportData;
        private object sender;
        private bool isConnected;

        public AnnualJournalAdapter(object Sender)
        {
            reportData = new AnnualJournalRptDataSet();
            sender = Sender;
            isConnected = false;
            // Applies class attributes to the fresh dataset under the "AnnualJournalRpt" /
            // "Erp.Rpt" names before any data is loaded.
            Ice.Lib.ClassAttribute.ClassAttributeHandler.GetAttributes(reportData, "AnnualJournalRpt", "Erp.Rpt", FormFunctions.getILaunchSession(Sender));
        }
        
        public AnnualJournalRptDataSet ReportData {get{return reportData;}}
        public object Sender {get{return sender;}}
                
        public void clearData()
        {
            reportData.Clear();
        }
            
        /// <summary>
        /// Binds the adapter to its BO.
        /// </summary>
        public bool BOConnect()
        {
            // Repeat calls are no-ops once connected, so the BO is created at most once per
            // adapter.
            if (isConnected) return true;
            bool returnValue = true;
            try
            {
		         // A BO is created only when the sender implements ILaunch and carries a session;
		         // any other sender is rejected.
		         if (sender != null && sender.GetType().GetInterface("ILaunch") != null && ((ILaunch)sender).Session != null)
                {
					Session session = (Session)((ILaunch)sender).Session;
					reportBO = WCFServiceSupport.CreateImpl<AnnualJournalRptImpl>(session, ImplBase<Erp.Contracts.AnnualJournalRptSvcContract>.UriPath);
                }
                else
                {
				    throw new System.ApplicationException(EpiString.GetString("invalidSender")); 
                }
                // Set only after the BO is created, so a failed attempt leaves the adapter
                // unconnected and the next call tries again.
                isConnected = true;                
            }        
            catch (Exception ex)
            {
                returnValue = false;
                // Rethrows, so a caller never actually sees the false result; failure always
                // surfaces as an exception.
                throw ex;
            }
            return returnValue;
        }
        
         /// <summary>
        /// adapter wrapper for the GetNewParameters method of the reportBO
        /// </summary>
        public bool GetNewParameters()
        {
            bool returnValue = true;
            try
            {
                Erp.Rpt.AnnualJournalRptDataSet retVal;
                // Cleared before merging so rows from earlier parameter sets do not mix with the
                // new ones.
                reportData.Clear();
                retVal = reportBO.GetNewParameters();
                // Merge with preserveChanges false lets server values overwrite local ones, and
                // columns absent from the local schema are dropped.
                reportData.Merge(retVal, false, MissingSchemaAction.Ignore);
            }
            catch
            {
                returnValue = false;
                throw;
            }
            return returnValue;
        }
        
         /// <summary>
        /// adapter wrapper for the GetParamsFromAgent method of the reportBO
        /// </summary>
        public bool GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
           bool returnValue = true;
            try
            {
                Erp.Rpt.AnnualJournalRptDataSet retVal = reportBO.GetParamsFromAgent(agentID, agentSchedNum, agentTaskNum);
                // The agent's parameters replace local data only when the agent returned a
                // parameter row; with no rows the local data are kept.
                if (retVal.AnnualJournalParams.Count > 0)
                {
                    reportData.Clear();
                    reportData.Merge(retVal, false, MissingSchemaAction.Ignore);
                }
            }
            catch
            {
                returnValue = false;
                throw;
            }
            return returnValue;
        }
                
        /// <summary>
        /// adapter wrapper for the GetTokenList method of the reportBO
        /// </summary>
        public string GetTokenList(string tokenDataType)
        {
            string returnValue = "";
            try
            {
                returnValue = reportBO.GetTokenList(tokenDataType);
            }
            catch
            {
                throw;
            }
            return returnValue;
        }
        
        /// <summary>
        /// adapter wrapper for the RunDirect method of the reportBO
        /// </summary>
        public bool RunDirect()
        {
            bool returnValue = true;
            try
            {
                 // Every method below passes the shared reportData to the BO, so the BO must be
                 // connected and parameters loaded first.
                 reportBO.RunDirect(reportData);
            }
            catch
            {
                returnValue = false;
                throw;
            }
            return returnValue;
        }

        /// <summary>
        /// adapter wrapper for the SubmitToAgent method of the reportBO
        /// </summary>
        public bool SubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            bool returnValue = true;
            try
            {
                // The string names this launcher's program so the agent can rerun the same report;
                // it must match the value passed to SaveProcessTask.
                reportBO.SubmitToAgent(reportData, agentID, agentSchedNum, agentTaskNum,"Erp.UIRpt.AnnualJournalRpt");
            }
            catch
            {
                returnValue = false;
                throw;
            }
            return returnValue;
        }
        
        /// <summary>
        /// adapter wrapper for the SaveDefaults method of the reportBO
        /// </summary>
        public bool SaveDefaults()
        {
            bool returnValue = true;
            try
            {
                reportBO.SaveDefaults(reportData);
            }
            catch
            {
                returnValue = false;
                throw;
            }
            return returnValue;
        }
        
       /// <summary>
        /// adapter wrapper for the GetDefaults method of the reportBO
        /// </summary>
        public bool GetDefaults()
        {
            bool returnValue = true;
            try
            {
                reportBO.GetDefaults(reportData);
            }
            catch
            {
                returnValue = false;
                throw;
            }
            return returnValue;
        }
        
        /// <summary>
        /// adapter wrapper for the RemoveDefaults method of the reportBO
        /// </summary>
        public bool RemoveDefaults(string paramSetID)
        {
            bool returnValue = true;
            try
            {
                reportBO.RemoveDefaults(paramSetID);
            }
            catch
            {
                returnValue = false;
                throw;
            }
            return returnValue;
        }
        
         /// <summary>
        /// adapter wrapper for the GetRptArchiveList method of the reportBO
        /// </summary>
        public string GetRptArchiveList()
        {
            string returnValue = "";
            try
            {
                returnValue = reportBO.GetRptArchiveList();
            }
            catch
            {
                // Rethrown right away, so the empty string is never returned here.
                returnValue = "";
                throw;
            }
            return returnValue;
        }

        /// <summary>
        /// adapter wrapper for the SaveProcessTask method of the reportBO
        /// </summary>
        public bool SaveProcessTask()
        {
            bool returnValue = true;
            try
            {
                // Uses the same program name as SubmitToAgent.
                reportBO.SaveProcessTask("Erp.UIRpt.AnnualJournalRpt", reportData);
            }
            catch
            {
                returnValue = false;
                throw;
            }
            return returnValue;
        }
        
        /// <summary>
        /// adapter wrapper for the GetParamTaskDef method of the reportBO
        /// </summary>
        public bool GetParamTaskDef()
        {
            bool returnValue = true;
            try
            {
                reportBO.GetParamTaskDef(reportData);
            }
            catch
            {
                returnValue = false;
                throw;
            }
            return returnValue;
        }
        
        /// <summary>
        /// adapter wrapper for the NatAccSegChanged method of the reportBO
        /// </summary>
        public bool NatAccSegChanged()
        {
            bool returnValue = true;
            try
            {
                // The BO gets reportData itself, so changes it makes to the parameters appear in
                // the bound dataset.
                reportBO.NatAccSegChanged(reportData);
            }
            catch (Exception ex)
            {
                Ice.Lib.ExceptionBox.Show(ex);		
				returnValue = false;		
            }
            return returnValue;
        }

         /// <summary>
        /// adapter wrapper for the OnChangeNatAccSeg method of the reportBO
        /// </summary>
        public bool OnChangeNatAccSeg (string coaCode, string ipNatAccount)
        {
            bool returnValue = true;
            try
            {
                // No dataset is passed here, so this call cannot update the report parameters.
                reportBO.OnChangeNatAccSeg(coaCode, ipNatAccount);
            }
            catch (Exception ex)
            {
                Ice.Lib.ExceptionBox.Show(ex);   
                returnValue = false;       
            }
            return returnValue;
        }

        /// <summary>
        /// adapter wrapper for the OnChangeBookID method of the reportBO
        /// </summary>
        public bool OnChangeBookID(string ipBookID)
        {
            bool returnValue = true;
            try
            {
                reportBO.OnChangeBookID(reportData, ipBookID);
            }
            catch (Exception ex)
            {
                Ice.Lib.ExceptionBox.Show(ex);		
				returnValue = false;	
            }
            return returnValue;
        }

        /// <summary>
        /// adapter wrapper for the GetJournalCodes method of the reportBO
        /// </summary>
        public void GetJournalCodes(out string journalCodesAvailable, out string journalCodesSelectable)
        {
            // Set first so both outputs are empty strings, not null, when the call fails before
            // assigning them.
            journalCodesAvailable = string.Empty;
            journalCodesSelectable = string.Empty;

            try
            {
                reportBO.GetJournalCodes(out journalCodesAvailable, out journalCodesSelectable);
            }
            catch (Exception ex)
            {
                // The error is shown and swallowed; callers get no failure signal other than the
                // outputs.
                Ice.Lib.ExceptionBox.Show(ex);
            }

        }

		public ContextDataSet BpmContext
		{
			get {
				// Before BOConnect no BO exists: reads return null and assignments are dropped
				// without error.
				if(this.reportBO != null)
					return reportBO.BpmContext;
					return null;
			}
			set {
				if(this.reportBO != null)
					reportBO.BpmContext = value;				
			}
		}
		/// <summary>
		/// Exposes the same instance as ReportData, typed as a plain DataSet for the IReportAdapter
		/// interface.
		/// </summary>
		public DataSet ReportDataSet { get { return reportData; } }
	}
}
