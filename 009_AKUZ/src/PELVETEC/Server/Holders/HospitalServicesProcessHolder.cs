/*
 * Adds a background destination-update thread and seven process keys to the base holder. The
 * constructor creates the thread bound to this holder, GetThreads lists it alongside the base
 * threads, and OnAfterStart starts it once the base start logic has run. Initialize caches the
 * enum holder's component info from the provider for later use.
 */
using PriteTra.Common;
using PriteTra.Configuration;
using PriteTra.Containers;
using PriteTra.Entities;
using PriteTra.Threading;
using MongoDB.Bson;
using System.Collections.Generic;
using VCLib.Common;
using VCLib.Crypto.Providers;
using VCLib.Crypto.Providers.LocalCryptoProvider;
using VCLib.DataSource;

namespace AKUZ.Server.Holders
{
    internal partial class HospitalServicesProcessHolder : HolderBase
    {
        private readonly UpdateDestinationsThread DestinationThread;
        public HospitalServicesProcessHolder()
        {
            Description = "Холдер обработки процессов для стационара";
            DestinationThread = new UpdateDestinationsThread(this);
        }
        public override void Initialize(ComponentInfo info)
        {
            base.Initialize(info);
            _enumHolder = info.Provider.GetComponentInfo(PriteTra.Entities.BaseEnumHolder.Key);
        }

        /// <summary>
        /// Expression-bodied, so GetParameterValue is called again on each access instead of the
        /// value being kept in a field.
        /// </summary>
        private string untilCancelDestUpdateTime => GetParameterValue("UntilCancelDestUpdateTime");

        private ComponentInfo _enumHolder;

        public override Dictionary<string, SafeLoopThread> GetThreads()
        {
            var result = base.GetThreads();
            // Dictionary.Add throws if the base threads already use this name, so the thread name
            // must differ from every base thread name.
            result.Add(DestinationThread.ThreadName, DestinationThread);
            return result;
        }

        public override List<ProcessKey> GetProcessKeys()
        {
            // The new keys are appended after the base keys, so the base processes stay registered
            // alongside them.
            var result = base.GetProcessKeys();
            result.Add(new ProcessKey("GetMovementsLpu"));
            result.Add(new ProcessKey(nameof(SevenFormControl)));
            result.Add(new ProcessKey("ClearMovenmentsLpuSteps")); //Удаление отработанных шагов пользователя
            result.Add(new ProcessKey("CalcAllMovementsLpu"));
            result.Add(new ProcessKey("MCfromDivision", "AKUZ.MOVEMENTS_LPU")); //переносит данные c подразделения медкарты, если она вообще есть
            result.Add(new ProcessKey("SaveEatTables")); //сохранение таблиц питания 
            result.Add(new ProcessKey("UpdateDestinationUntilCancellation")); //Обновляет исходы и походы в тчебование до отмены.

            return result;
        }

        protected override void OnAfterStart()
        {
            base.OnAfterStart();
            // Started only after base.OnAfterStart returns, so the base start work finishes before
            // this thread begins running.
            DestinationThread.Start();
        }
    }
}
