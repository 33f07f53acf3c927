/*
 * Runs the SendAttachments process over a list of two-string arrays, each holding an MO code then
 * a jObj string, with the message type passed as AttachmentMessageType.
 */
using System.Collections.Generic;
using VCLib.Common;

namespace PELVETEC.Processes
{
    public static class SendAttachmentsProcess
    {
        public const string Name = "SendAttachments";

        /// <summary>
        /// Wraps a single pair into a one-item list, keeping the order code first.
        /// </summary>
        public static void Run(string jObj, string moCode, string messageType)
        {
            List<string[]> lJsons = new List<string[]>();
            lJsons.Add(new string[] { moCode, jObj });

            Run(lJsons, messageType);
        }

        public static void Run(List<string[]> lJsons, string messageType)
        {
            Create(lJsons, messageType).Run();
        }

        public static Process Create(List<string[]> lJsons, string messageType)
        {
            Process p = new Process(Name, lJsons);
            p.SetParameterValue("AttachmentMessageType", messageType);
            return p;
        }
    }
}
