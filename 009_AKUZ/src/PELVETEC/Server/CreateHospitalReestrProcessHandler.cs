/*
 * Fills registry rows for high-tech care (VMP), days in reanimation and extra services from their
 * source records, copying dates and codes and linking each row back to its source through
 * GetTheSame on the row's Apartment. When a department code is not an integer or a required value
 * is null, the method does not throw. Instead it appends a quoted, semicolon-separated line to the
 * shared ErrBuilder, leaves that field unassigned and still fills the rest. ErrBuilder collects
 * lines across every call, so one pass can report all bad records.
 */
using System.Linq;
using VCLib.Entities;
using VCLib.Entities.Indexes;
using VCLib.Expressions;
using VCLib.Server;
using VCLib.Common;
using System;
using AKUZ.Entities;
using PELVETEC.Common;
using PriteTra.Common;
using PriteTra.Common.Fields;

namespace AKUZ.Server
{
    using PriteTra.Common;
    using VCLib.Extensions.SqlReader;
    using VCLib.Extensions.BaseObject;

    partial class CreateHospitalReestrProcessHandler : BaseHandler
    {
        private partial class HospitalReestrBuilder
        {
            void FillHospitalRVmp(HOSPITAL_REESTR_R_VMP rVmp, MOVEMENT_RESULT_VMP_SERVICE_LINK vsl)
            {
                rVmp.DATVMP.Value = vsl.DateVmp.Value;
                // The service code gets a trailing dot, so code "12" is stored as "12.".
                rVmp.VMP.Value = vsl.VmpService.Code.Value + ".";
                rVmp.MovementResultVmpServiceLink = vsl.GetTheSame(rVmp.Apartment);
            }

            void FillHospitalReanim(HOSPITAL_REESTR_REANIM reanim, DAY_IN_REANIMATION rec)
            {
                // CodeMz is held as a string. A value that does not parse, such as "7a", is logged
                // with its description and raw text, and NOMOTD_R stays unset.
                if (Int32.TryParse(rec.Division.CodeMz.Value, out int code))
                {
                    reanim.NOMOTD_R.Value = code;
                }
                else
                {
                    AppendErrString(rec.MovementResult.MedicalcardRegistration.MedCardNumber.Value.ToString(), rec.MovementResult.DatIn.Value, rec.Division.CodeMz.Description.Description, rec.Division.CodeMz.Value, ErrsEnum.INCORRECT_FORMAT);
                }

                // A missing bed structure is logged with the literal "NULL" as its value, and
                // PROFK stays unset.
                if (rec.StructureBed != null)
                {
                    reanim.PROFK.Value = rec.StructureBed.Code.Value.ToString();
                }
                else
                {
                    AppendErrString(rec.MovementResult.MedicalcardRegistration.MedCardNumber.Value.ToString(), rec.MovementResult.DatIn.Value, "Профили коек реанимации", "NULL", ErrsEnum.NULL_FIELD_VALUE);
                }
                reanim.DATIN.Value = rec.DatIn.Value;
                reanim.DATOUT.Value = rec.DatOut.Value;
            }

            /// <summary>
            /// MedCard is passed in by the caller because error lines need the card number and this
            /// record is not reached through a movement result here.
            /// </summary>
            void FillHospitalDopusl(HOSPITAL_REESTR_DOPUSL dop, DIAGNOSTICS_RESULTS dres, string MedCard)
            {
                if (Int32.TryParse(dres.Division.CodeMz.Value, out int code))
                {
                    dop.OTDUSL.Value = code;
                }
                else
                {
                    AppendErrString(MedCard, dres.PostingDate.Value, dres.Division.CodeMz.Description.Description, dres.Division.CodeMz.Value, ErrsEnum.INCORRECT_FORMAT);
                }

                if (!dres.Research.EconomicCode.IsNull)
                {
                    dop.NOMUSL.Value = dres.Research.EconomicCode.Value;
                    // For contract types 6 and 7, Replace swaps every "1U" in the code, so "A1U05"
                    // becomes "A2U05". Other contract types keep the code as it is.
                    if (dop.NOMUSL.Value.Contains("1U") && (Main.Contract.ContractType.Value == 6 || Main.Contract.ContractType.Value == 7))
                    {
                        dop.NOMUSL.Value = dop.NOMUSL.Value.Replace("1U", "2U");
                    }
                }
                else
                {
                    AppendErrString(MedCard, dres.PostingDate.Value, "EconomicCode", "NULL", ErrsEnum.NULL_FIELD_VALUE);
                }

                dop.DATUSL.Value = dres.PostingDate.Value;
                dop.ResearchRecord = dres.GetTheSame(dop.Apartment);
            }

            /// <summary>
            /// Each error line has five quoted fields: card number, date, field name, value and
            /// message. The date is formatted by string.Format with the current culture.
            /// </summary>
            static internal string ErrsStrFormat = "\"{0}\";\"{1}\";\"{2}\";\"{3}\";\"{4}\"";
            string AppendErrString(string cardNum, DateTime hospDate, string field, string val, string errText)
            {
                // The return value is the whole accumulated error text, not just the new line. The
                // callers shown here ignore it.
                return ErrBuilder.AppendLine(string.Format(ErrsStrFormat, cardNum, hospDate, field, val, errText)).ToString();
            }
        }
    }
}
