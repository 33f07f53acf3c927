/*
 * Builds the closing block of a certificate from a MedCertCloseInfo. It copies the string fields
 * directly and writes each of the two dates only when the source has a value for it.
 */
using System;
using System.Xml.Serialization;
using AKUZ.Common.Messaging;

namespace www.fss.ru.integration.types
{
    /// <summary>The closing of a certificate that WsFssV2Holder sends (method "lnResult"); the reference of its signature as wsu:Id.</summary>
    [Serializable]
    public class RowsetRowLnResult
    {
        [XmlAttribute("Id", Namespace = AKUZ.Entities.MEDICAL_CERTIFICATE_SIGNATURE.WSSecurityWSUNamespaceUrl)]
        public string Id;

        public string mseResult;

        public string nextLnCode;

        [XmlElement(DataType = "date")]
        public DateTime otherStateDt;

        /// <summary>
        /// Kept out of the XML; while it is false, XmlSerializer leaves out the otherStateDt
        /// element.
        /// </summary>
        [XmlIgnore]
        public bool otherStateDtSpecified;

        [XmlElement(DataType = "date")]
        public DateTime returnDateLpu;

        /// <summary>
        /// Presence flag for returnDateLpu, used the same way as otherStateDtSpecified.
        /// </summary>
        [XmlIgnore]
        public bool returnDateLpuSpecified;

        /// <summary>The body of the closing.</summary>
        public static RowsetRowLnResult Create(MedCertCloseInfo info)
        {
            var result = new RowsetRowLnResult { Id = info.RefUri, mseResult = info.MseResult, nextLnCode = info.NextLnCode };
            // A null OtherDate leaves the flag false, so no otherStateDt element is sent instead
            // of a 0001-01-01 date.
            if (info.OtherDate.HasValue)
            {
                result.otherStateDt = info.OtherDate.Value;
                result.otherStateDtSpecified = true;
            }
            // The same rule applies to ReturnDate, checked separately from OtherDate.
            if (info.ReturnDate.HasValue)
            {
                result.returnDateLpu = info.ReturnDate.Value;
                result.returnDateLpuSpecified = true;
            }
            return result;
        }
    }
}
