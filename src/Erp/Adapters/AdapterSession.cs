using System;
using Ice.Core;
using Ice.Lib.Framework;

namespace Erp.Adapters
{
    /// <summary>
    /// The session the adapters connect through: the sender must implement ILaunch and carry one.
    /// </summary>
    internal static class AdapterSession
    {
        public static Session Of(object sender)
        {
            if ((sender != null) && (sender.GetType().GetInterface("ILaunch") != null) && (((ILaunch)sender).Session != null))
            {
                return (Session)((ILaunch)sender).Session;
            }
            throw new ApplicationException(EpiString.GetString("invalidSender"));
        }
    }
}
