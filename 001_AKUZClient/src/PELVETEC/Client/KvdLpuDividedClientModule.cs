/*
 * Holds a module key with a load check and a filter on notifications whose observed record's
 * institution LPU is the locally configured main LPU. Its initialisation adds no commands.
 */
namespace AKUZ.Client
{
    using VCLib.Client;
    using PriteTra.Common;
    using AKUZ.Entities;
    using System.Collections;
    using PriteTra.Common.UI;
    using PriteTra.UI.Common;
    using PriteTra.Processes.UI;
    using EHR.Entities;
    using VCLib.Common;
    using PriteTra.UI;
    using PriteTra.Expression;
    using LocalConfiguration = AKUZ.Entities.LocalConfiguration;

    internal class KvdLpuDividedClientModule : ClientModuleBase
    {
        public static ComponentKey Key = new ComponentKey("PELVETEC", "KvdLpuDividedClientModule");

        /// <summary>
        /// Built on first read once LocalConfiguration.LpuMain is set, then reused; until then the
        /// getter returns null and tries again on the next read.
        /// </summary>
        private static PriteTra.Expression.Lexem notifyLpuConstraint;
        public static Lexem NotifyLpuConstraint
        {
            get
            {
                if (notifyLpuConstraint == null && LocalConfiguration.LpuMain != null)
                {
                    notifyLpuConstraint = new Criterion(
                        new Path(
                            KVD_NOTIFICATION.sipObserved,
                            KVD_LPU.sipLpu),
                        new BaseObjectOperand(LocalConfiguration.LpuMain));
                }

                return notifyLpuConstraint;
            }
        }

        public static bool IsLoaded
        {
            get
            {
                return PriteTra.Client.ClientModules.ClientModulesProcessor.IsModuleLoaded(Key);
            }
        }

        public override void InitializeModule(CommandCollection commands, Hashtable features)
        {
        }
   }
}
