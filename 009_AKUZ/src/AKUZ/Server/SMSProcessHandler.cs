/*
 * Registers a handler for the SendSMSProcess process on AKUZ.SMS and, when preparing such a
 * process for an SMS entity, sends it through SMSCom on the port named by the GSMModemPort app
 * setting. Only the cell number and message are fetched before sending. The send time is stamped
 * afterwards, and for an entity that is not new a Save process is queued. When the setting is
 * missing or empty, nothing is sent.
 */
using System.Collections.Generic;
using System.Configuration;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using VCLib.Common;

namespace AKUZ.Server
{
    class SMSProcessHandler : BaseHandler
    {
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> keys = base.GetProcessKeys();
            keys.Add(new ProcessKey("SendSMSProcess", "AKUZ.SMS"));
            return keys;
        }

        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            if (process.Name == "SendSMSProcess" && process.Object is SMS)
            {
                string port = ConfigurationManager.AppSettings["GSMModemPort"];
                if (!string.IsNullOrEmpty(port))
                {
                    SMS sms = (SMS)process.Object;
                    sms.FetchAttributes = new PathsCollection();
                    sms.FetchAttributes.Add(SMS.siaCellNumber);
                    sms.FetchAttributes.Add(SMS.siaMessage);
                    sms.Fetch(false);
                    // lockObj is an instance field, so only sends through this handler instance
                    // are serialized onto the port.
                    lock (lockObj)
                    {
                        using (SMSCom com = new SMSCom(port))
                        {
                            com.Open();
                            com.SendSMS(sms.CellNumber.Value, sms.Message.Value);
                            com.Close();
                            // Stamped only when SendSMS returns without throwing; an exception
                            // also skips the Save below.
                            sms.SendDateTime.Value = System.DateTime.Now;
                        }
                    }
                    if (!sms.IsNew)
                        process.Add(new Process("Save", sms));
                }
            }
        }

        object lockObj = new object();
    }
}
