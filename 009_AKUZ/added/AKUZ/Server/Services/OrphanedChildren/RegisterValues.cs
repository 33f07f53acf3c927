// Added: the values of the entities as the register's messages (written from OrphanedChildrenHolder's callers) carry
// them: text, invariant numbers, dates yyyy-MM-dd; an empty field is left out (null).
using System.Globalization;
using PriteTra.Common.Fields;

namespace AKUZ.Server.Services.OrphanedChildren
{
    internal static class RegisterValues
    {
        public static string Text(Field field)
        {
            if (field == null || field.IsNull)
                return null;
            return System.Convert.ToString(field.Value, CultureInfo.InvariantCulture);
        }

        public static string Date(DateTimeField field)
        {
            if (field == null || field.IsNull)
                return null;
            return field.Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The OID of the medical organization of the examination (EHR book MDR308), which every request names.
        /// </summary>
        public static string Organization(AKUZ.Entities.UNDERAGE_EXAMINATION ue)
        {
            return ue.OrganizationPmspName == null ? null : Text(ue.OrganizationPmspName.oid);
        }
    }
}
