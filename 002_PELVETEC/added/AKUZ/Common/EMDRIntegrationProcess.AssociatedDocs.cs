using System;
using VCLib.Common;
using AKUZ.Entities;
using AKUZ.Messaging;

namespace AKUZ.Common
{
    public static partial class EMDRIntegrationProcess
    {
        /// <summary>
        /// A registry search for the associated documents of a patient (EMDRIntegrationProcessHolder.GetAssociatedDocs):
        /// the documents of the kind docTypeCode (0 for every kind) of the patient with the SNILS, one page of them
        /// (0 or 1 for the first); a condition with an interval (years, months, days) limits them to those created
        /// within it before today.
        /// </summary>
        public static Process CreateSearchRegistryItemProcess(EMDR_ASSOTIATED_DOCS_CONDITION condition, string snils,
            int docTypeCode, PersonalSignatureMessaging sign, int page)
        {
            var message = new SearchRegistryMessage();
            message.PatientSnils = snils;
            message.Sign = sign;
            if (docTypeCode != 0)
                message.Kind = docTypeCode.ToString();
            if (page > 0)
                message.Page = page;
            if (condition != null)
            {
                int years = condition.IntervalYear.IsNull ? 0 : condition.IntervalYear.Value;
                int months = condition.IntervalMonth.IsNull ? 0 : condition.IntervalMonth.Value;
                int days = condition.IntervalDay.IsNull ? 0 : condition.IntervalDay.Value;
                if (years != 0 || months != 0 || days != 0)
                {
                    DateTime today = PriteTra.Common.LocalConfiguration.GetDateTime().Date;
                    message.CreationDateBegin = today.AddYears(-years).AddMonths(-months).AddDays(-days);
                }
            }
            return CreateSearchRegistryItemProcess(message);
        }
    }
}
