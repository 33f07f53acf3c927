/*
 * Helpers for childbirth certificate data exchange. GetSignature reads a talon's or bill's
 * ObjectSignature attribute for a given signature type. GetMessageXml builds an info object for
 * the record according to a numeric request type and runs a process to turn it into a body string.
 * It then fills a data object with that body and an OGRN and renders the "ERSCreateTemplate"
 * report, returning the first document's bytes.
 */
using System;
using VCLib.Common;
using PriteTra.Expression;
using PriteTra.Common;
using AKUZ.Entities;
using VCLib.WinForms.Controls.Printing;
using AKUZ.Common.Messaging;
using VCLib.SDProcessing;

namespace AKUZ.Client
{
    public static class ErsFunctions
    {
        /// <summary>
        /// Types 0, 1 and 2 pass that number as the attribute's argument, and any other type passes
        /// an empty argument list. The result is null when the attribute is not a
        /// CHILDBIRTH_CERTIFICATE_SIGNATURE.
        /// </summary>
        public static CHILDBIRTH_CERTIFICATE_SIGNATURE GetSignature(CHILDBIRTH_CERTIFICATE_TALON talon, int type)
        {
            LexemList l = new LexemList();
            if (type == 0) l.Add(new ConstOperand(0));
            if (type == 1) l.Add(new ConstOperand(1));
            if (type == 2) l.Add(new ConstOperand(2));
            return talon.GetAttribute(new StepString("ObjectSignature", l)) as CHILDBIRTH_CERTIFICATE_SIGNATURE; 
           
        }

        /// <summary>
        /// Works the same way as the talon overload, but reads the bill's attribute.
        /// </summary>
        public static CHILDBIRTH_CERTIFICATE_SIGNATURE GetSignature(CHILDBIRTH_CERTIFICATE_BILL bill, int type)
        {
            LexemList l = new LexemList();
            if (type == 0) l.Add(new ConstOperand(0));
            if (type == 1) l.Add(new ConstOperand(1));
            if (type == 2) l.Add(new ConstOperand(2));
            return bill.GetAttribute(new StepString("ObjectSignature", l)) as CHILDBIRTH_CERTIFICATE_SIGNATURE;

        }

        /// <summary>
        /// Each request type expects a specific record type: for example, 1 needs a
        /// CHILDBIRTH_CERTIFICATE_TALON_1 and 4 needs a bill. Type 13 passes the object through
        /// unchanged, and 6 or any value outside 0–14 returns null before any process runs.
        /// </summary>
        public static byte[] GetMessageXml(object bo, string ogrn, int requestType, string refUri = null)
        {
            object obj = null;
            Process proc = new Process("GenerateErsXmlProcessName");
            switch (requestType)
            {
                case 0:
                    obj = ChildbirthCertCreateInfo.GetCreateInfo((CHILDBIRTH_CERTIFICATE_TALON)bo);
                    break;
                case 1:
                    obj = ChildbirthCertTick1PutInfo.GetTickInfo((CHILDBIRTH_CERTIFICATE_TALON_1)bo);
                    break;
                case 2:
                    obj = ChildbirthCertTick2PutInfo.GetTickInfo((CHILDBIRTH_CERTIFICATE_TALON_2)bo);
                    break;
                case 3:
                    obj = ChildbirthCertTick3PutInfo.GetTickInfo((CHILDBIRTH_CERTIFICATE_TALON_3)bo);
                    break;
                case 4:
                    obj = BillCreateInfo.GetInfo((CHILDBIRTH_CERTIFICATE_BILL)bo);
                    break;
                case 5:
                    obj = ChildbirthCertGetDataInfo.CreateGetInfo((CHILDBIRTH_CERTIFICATE_TALON)bo);
                    break;
                case 7:
                    obj = CloseErsInfo.GetCloseErsInfo((CHILDBIRTH_CERTIFICATE_TALON)bo);
                    break;
                case 8:
                    obj = VisitsInfo.GetVisitsInfo((CHILDBIRTH_CERTIFICATE_VISIT_INFO)bo);
                    break;
                case 9:
                    obj = VisitsInfo.GetVisitsInfo((CHILDBIRTH_CERTIFICATE_TALON)bo);
                    break;
                case 10:
                    obj = BillAskInfo.GetInfo((CHILDBIRTH_CERTIFICATE_BILL)bo);
                    break;
                case 11:
                    obj = AttachChildInfo.GetAttachInfo((CHILDBIRTH_CERTIFICATE_TALON_3)bo);
                    break;
                case 12:
                    obj = AKUZ.Common.Messaging.BillCloseInfo.GetInfo((CHILDBIRTH_CERTIFICATE_BILL)bo);
                    break;
                case 13:
                    obj = bo;
                    break;
                case 14:
                    obj = DisableTicketInfo.Create((CHILDBIRTH_CERTIFICATE_TALON)bo);
                    break;
                default:
                    return null;
            }
            proc.Object = obj;
            // The process result is read "as string", so a non-string result gives a null body.
            string oBody = proc.Run()[proc] as string;
            DataObject dataObject = DataObject.GetNewInstance("AKUZ.CHILDBIRTH_CERTIFICATE_TALON");
            // REF is built from the OGRN with index 0 for every request type.
            dataObject.SetString("REF", CHILDBIRTH_CERTIFICATE_SIGNATURE.CreateUri(ogrn,  0));
            dataObject.SetString("OGRN", ogrn);
            dataObject.SetString("DATA", oBody);
            // Only the first generated document is returned; any others are dropped.
            return Utils.GenerateReport(dataObject, "ERSCreateTemplate")[0].Content;
        }
    }
}
