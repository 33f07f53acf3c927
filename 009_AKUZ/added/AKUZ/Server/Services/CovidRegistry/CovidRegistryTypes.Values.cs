using System;
using System.Globalization;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.Fields;
using EHR.Entities;

namespace AKUZ.Server.Services.CovidRegistry
{
    internal static partial class CovidRegistryTypes
    {
        /// <summary>
        /// The registry code of a reference-book entry: the attribute that CovidRegistryHolder caches for its entity
        /// (ID_NUMBER, CODE_FNS, CodeEHR, oid, else IdEHR when the entity has one); null for no entry or no code.
        /// </summary>
        internal static string ToCode(BaseObject entry)
        {
            if (entry == null)
                return null;

            string attribute;
            if (entry.DataName == EHR_RUS_D7NUFL5QDB._Entity)
                attribute = EHR_RUS_D7NUFL5QDB.aID_NUMBER;
            else if (entry.DataName == EHR_RUS_J5PHS5F9RA._Entity)
                attribute = EHR_RUS_J5PHS5F9RA.aCODE_FNS;
            else if (entry.DataName == EHR_RUS_MDN366._Entity)
                attribute = EHR_RUS_MDN366.aCodeEHR;
            else if (entry.DataName == EHR_RUS_MDR308._Entity)
                attribute = EHR_RUS_MDR308.aoid;
            else if (BaseObject.GetObjectDescription(entry.DataName).Attributes.Contains("IdEHR"))
                attribute = "IdEHR";
            else
                return null;

            var value = entry.GetAttribute(attribute);
            return value == null ? null : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The registry code of a reference-book entry as a number (the books keyed by IdEHR); null for no entry or a code
        /// that is not a number.
        /// </summary>
        internal static int? ToIntCode(BaseObject entry)
        {
            int code;
            return int.TryParse(ToCode(entry), NumberStyles.Integer, CultureInfo.InvariantCulture, out code) ? code : (int?)null;
        }

        /// <summary>
        /// A date as the registry takes it, yyyy-MM-dd (ours: no file gives this registry's format; it is the one that
        /// CovidVaccinedRegistryHolder sends to the vaccination registry); null while the field is null.
        /// </summary>
        internal static string ToDate(DateTimeField field)
        {
            return field == null || field.IsNull ? null : field.Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A date and time as the registry takes it, yyyy-MM-ddTHH:mm:ss (ours, as ToDate); null while the field is null.
        /// </summary>
        internal static string ToDateTime(DateTimeField field)
        {
            return field == null || field.IsNull ? null : field.Value.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The value of an int or choice field; null while the field is null.
        /// </summary>
        internal static int? ToInt(ObjectField_<int> field)
        {
            return field == null || field.IsNull ? (int?)null : field.Value;
        }

        /// <summary>
        /// A yes/no choice (COVID_REGISTRY_ENUM.Boolean) as a flag; null while the field is null.
        /// </summary>
        internal static bool? ToYesNo(ChoiceField field)
        {
            return field == null || field.IsNull ? (bool?)null : field.Value == (int)COVID_REGISTRY_ENUM.Boolean.YES;
        }

        /// <summary>
        /// A guid as text; null while the field is null.
        /// </summary>
        internal static string ToGuid(GuidField field)
        {
            return field == null || field.IsNull ? null : field.Value.ToString();
        }
    }
}
