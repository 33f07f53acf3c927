using System;
using PriteTra.Common.Fields;
using VCLib.Common;
using www.fss.ru.integration.types;

namespace AKUZ.Server.Holders
{
    /// <summary>
    /// Writes the certificate of a getLNData answer (FSS sick-leave service) onto the local certificate
    /// (WsFssV2Holder, send type 3). A value the answer leaves empty keeps the local value.
    /// </summary>
    public static class LNDataOutToCertificate
    {
        /// <summary>
        /// Copies the patient, the number, the clinic, the diagnosis, the hospital stay and the voucher of the answer's
        /// row onto the certificate; true when a field changed. The enum holder is not needed for these fields.
        /// </summary>
        public static bool WriteData(getLNDataResponse response, AKUZ.Entities.MEDICAL_CERTIFICATE certificate, ComponentInfo enumHolder)
        {
            var row = response?.getLNDataResponse1?.data?.outRowset?.responseRow;
            if (row == null)
                return false;

            bool changed = false;
            changed |= set(certificate.SentSNILS, row.snils);
            changed |= set(certificate.LastName, row.surname);
            changed |= set(certificate.FirstName, row.name);
            changed |= set(certificate.FatherName, row.patronymic);
            if (row.birthdaySpecified)
                changed |= set(certificate.Birthday, row.birthday);
            changed |= set(certificate.CertificateNumber, row.lnCode);
            changed |= set(certificate.PreviousMedcertNumber, row.prevLnCode);
            if (row.lnDateSpecified)
                changed |= set(certificate.MedcertOutDate, row.lnDate);
            changed |= set(certificate.OGRNCode, row.lpuOgrn);
            changed |= set(certificate.FssHash, row.lnHash);
            changed |= set(certificate.FssMkbCode, row.diagnos);
            if (row.hospitalDt1Specified)
                changed |= set(certificate.HospDateBegin, row.hospitalDt1);
            if (row.hospitalDt2Specified)
                changed |= set(certificate.HospDateEnd, row.hospitalDt2);
            changed |= set(certificate.VoucherNo, row.voucherNo);
            changed |= set(certificate.VoucherOgrn, row.voucherOgrn);
            return changed;
        }

        private static bool set(StringField field, string value)
        {
            if (string.IsNullOrEmpty(value) || (!field.IsNull && field.Value == value))
                return false;
            field.Value = value;
            return true;
        }

        private static bool set(DateTimeField field, DateTime value)
        {
            if (!field.IsNull && field.Value == value)
                return false;
            field.Value = value;
            return true;
        }
    }
}
