using System.Collections.Generic;
using PriteTra.Common;

namespace AKUZ.Server
{
    /// <summary>
    /// Обработчик сообщений типа Delete
    /// </summary>
    partial class DeleteNotifyHandler: BaseHandler
    {
        /// <summary>
        /// Разделы, из которых при получении notify могут быть удалены данные
        /// </summary>
        public static HashSet<string> SectionsForDetele
        {
            // Setter only: the section set is static, so assigning it replaces the set shared by
            // every handler instance, and no getter exposes it here.
            set { _sectionsForDetele = value; }
        }

        public override List<ProcessKey> GetNotifyKeys()
        {
            // Keys from BaseHandler are kept and these two are appended to them.
            var notifyKeys = base.GetNotifyKeys();
            // A null second key means this "Delete" entry is not narrowed to any one section.
            notifyKeys.Add(new ProcessKey("Delete", null));
            notifyKeys.Add(new ProcessKey("KERNEL_DELETE", "AKUZ.OUTCOME_OF_INSPECTION"));
            return notifyKeys;
        }
    }
}
