/*
 * Supplies the "current user's post" condition for the КВД notification list, and allows loading
 * only when the current user has a post. CanLoad gates loading and IsLoaded reports it.
 * KvdNotifyModule adds NotifyPostConstraint to the notification list's hidden filter when this
 * module is loaded.
 */
using System.Collections;
using System.Windows.Forms;
using VCLib.Client;
using VCLib.Client.UserInterface;
using PriteTra;
using PriteTra.UI.Common;
using PriteTra.Common;
using VCLib.Common;
using AKUZ.Entities;
using AKUZ.UserArm;
using PriteTra.Expression;
using PriteTra.Client.ClientModules;
using PriteTra.Client.UserInterface;
using PriteTra.UI;

namespace AKUZ.Client
{
    internal class KvdPostDividedClientModule : ClientModuleBase, ILoadableClientModule
    {
        public static ComponentKey Key = new ComponentKey("AKUZ", "KvdPostDividedClientModule");

        /// <summary>
        /// Условие извещения "Пост текущего пользователя"
        /// </summary>
        private static Lexem notifyPostConstraint = null;
        /// <summary>
        /// Built once and cached in the static field. While LocalConfiguration.LpuMain is null it
        /// returns null and retries on the next access, although the criterion itself compares
        /// sipPost with CurrentPost.
        /// </summary>
        public static Lexem NotifyPostConstraint
        {
            get
            {
                if (notifyPostConstraint == null && LocalConfiguration.LpuMain != null)
                {
                    notifyPostConstraint = new Criterion(
                        new Path(KVD_NOTIFICATION.sipPost),
                        new BaseObjectOperand(LocalConfiguration.CurrentPost, null));
                }
                return notifyPostConstraint;
            }
        }

        public static bool IsLoaded { get { return ClientModulesProcessor.IsModuleLoaded(Key); } }

        /// <summary>
        /// Инициализация модуля.
        /// </summary>
        /// <param name="commands">Коллекция команд.</param>
        /// <param name="features">Доп. параметры с сервера.</param>
        public override void InitializeModule(CommandCollection commands, Hashtable features)
        {
        }


        public bool CanLoad()
        {
            return LocalConfiguration.CurrentPost != null;
        }
    }
}
