/*
 * Wraps the server-side AR tax confirmation process for the client screen and keeps one parameter
 * data set, procData, that every server call reads from or fills. BOConnect must succeed first,
 * because it builds the service proxy from the sender's session and the server calls use procBO
 * without a null check. GetNewParameters and GetParamsFromAgent fill procData, while RunDirect,
 * SubmitToAgent, SaveProcessTask and GetParamTaskDef send it to the server. The fetch, run and
 * save methods rethrow server errors, so their true result is the only value a caller ever gets
 * back. GetAvailTranDocTypes and the three OnChange methods instead show the error in a message
 * box and return false.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Ice.Lib.Framework;
using Ice.Lib.Searches;
using Ice.Core;

namespace Erp.Adapters
{
    public class ARTaxConfirmProcAdapter
    {
        /// <summary>
        /// Service proxy, null until BOConnect succeeds.
        /// </summary>
        private Erp.Proxy.Proc.ARTaxConfirmImpl procBO;

        /// <summary>
        /// Created once in the constructor and never reassigned; methods clear it and merge into
        /// it, so event handlers that callers attach to its tables stay attached across reloads.
        /// </summary>
        private Erp.Proc.ARTaxConfirmDataSet procData;

        public Erp.Proc.ARTaxConfirmDataSet ProcData { get { return procData; } } 


        private object sender;
        public object Sender { get { return sender; } }
        /// <summary>
        /// Set only after the proxy has been built, so a failed connect can be tried again.
        /// </summary>
        private bool isConnected = false;
        public ARTaxConfirmProcAdapter(object Sender)
        {
            procData = new Erp.Proc.ARTaxConfirmDataSet();
            sender = Sender;
        }

        public void clearData()
        {
            procData.Clear();
        }

        public bool BOConnect()
        {
            // Later calls reuse the proxy already built.
            if (isConnected)
            {
                return true;
            }

            bool bOK = true;
            try
            {
                // The sender must implement an interface named ILaunch, looked up by name through
                // reflection, and must carry a session; otherwise an ApplicationException with the
                // localized invalidSender text is thrown.
                if ((sender != null) && (sender.GetType().GetInterface("ILaunch") != null) && (((ILaunch)sender).Session != null))
                {
                    Session session = ((ILaunch)sender).Session;
                    procBO = WCFServiceSupport.CreateImpl<Erp.Proxy.Proc.ARTaxConfirmImpl>(session, Erp.Proxy.Proc.ARTaxConfirmImpl.UriPath);
                }
                else
                {
                    throw new ApplicationException(EpiString.GetString("invalidSender"));
                }
                isConnected = true;
            }
            catch (Exception ex)
            {
                bOK = false;
                throw ex;
            }
            return bOK;
        }

        public bool GetNewParameters()
        {
            bool bOK = true;
            try
            {
                // Cleared first so the server's default parameter row replaces the old one instead
                // of sitting beside it; the merge overwrites values and drops columns that
                // procData's schema lacks.
                procData.Clear();
                procData.Merge(procBO.GetNewParameters(), false, System.Data.MissingSchemaAction.Ignore);
            }
            catch
            {
                bOK = false;
                throw;
            }
            return bOK;

        }

        /// <summary>
        /// The fetched set replaces procData, which is cleared first when it holds a parameter row.
        /// </summary>
        public bool GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            Erp.Proc.ARTaxConfirmDataSet tmpDs;
            bool bOK = true;
            try
            {
                // Fetched before anything is cleared, so a failed fetch leaves the current
                // parameters in place.
                tmpDs = procBO.GetParamsFromAgent(agentID, agentSchedNum, agentTaskNum);
                if (procData.ARTaxConfirmParam.Count > 0)
                {
                    procData.Clear();
                }
                procData.Merge(tmpDs, false, System.Data.MissingSchemaAction.Ignore);
            }
            catch
            {
                bOK = false;
                throw;
            }
            return bOK;
        }

        public string GetTokenList(string tokenDataType)
        {
            string result = "";
            try
            {
                result = procBO.GetTokenList(tokenDataType);
            }
            catch
            {
                throw;
            }
            return result;
        }

        public bool RunDirect()
        {
            bool bOK = true;
            try
            {
                procBO.RunDirect(procData);
            }
            catch
            {
                bOK = false;
                throw;
            }
            return bOK;
        }

        public bool SubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            bool bOK = true;
            try
            {
                // The same process name is passed to SaveProcessTask, so tasks saved or submitted
                // from this screen are tagged alike.
                procBO.SubmitToAgent(procData, agentID, agentSchedNum, agentTaskNum, "Erp.UI.Proc.ARTaxConfirmProc");
            }
            catch
            {
                bOK = false;
                throw;
            }
            return bOK;
        }

        public bool SaveProcessTask()
        {
            bool bOK = true;
            try
            {
                procBO.SaveProcessTask("Erp.UI.Proc.ARTaxConfirmProc", procData);
            }
            catch
            {
                bOK = false;
                throw;
            }
            return bOK;
        }

        public bool GetParamTaskDef()
        {
            bool bOK = true;
            try
            {
                procBO.GetParamTaskDef(procData);
            }
            catch
            {
                bOK = false;
                throw;
            }
            return bOK;
        }

        public bool GetAvailTranDocTypes(out string listAvailTranDocTypes)
        {
            bool bOK = true;
            // Preset so the out value is defined even when the server call throws before assigning
            // it.
            listAvailTranDocTypes = "";
            try
            {
                procBO.GetAvailTranDocTypes(out listAvailTranDocTypes);
            }
            catch (Exception ex)
            {
                bOK = false;
                Ice.Lib.ExceptionBox.Show(ex);
            }
            return bOK;
        }

        public bool OnChangeApplyConfirmationDate(DateTime pApplyConfirmationDate)
        {
            bool bOk = true;
            try
            {
                procBO.OnChangeApplyConfirmationDate(pApplyConfirmationDate);
            }
            catch (System.Exception ex)
            {
                bOk = false;
                Ice.Lib.ExceptionBox.Show(ex);
            }
            return bOk;
        }

        public bool OnChangeLegalNumber(string pLegalNumber)
        {
            bool bOk = true;
            try
            {
                procBO.OnChangeLegalNumber(pLegalNumber);
            }
            catch (System.Exception ex)
            {
                bOk = false;
                Ice.Lib.ExceptionBox.Show(ex);
            }
            return bOk;
        }

        public bool OnChangeTranDocTypeID(string ipTranDocTypeID)
        {
            bool bOk = true;
            try
            {
                // Unlike the other two OnChange calls, this one sends procData along with the new
                // value.
                procBO.OnChangeTranDocTypeID(ipTranDocTypeID, procData);
            }
            catch (System.Exception ex)
            {
                Ice.Lib.ExceptionBox.Show(ex);
                bOk = false;
            }
            return bOk;
        }

    }
}
