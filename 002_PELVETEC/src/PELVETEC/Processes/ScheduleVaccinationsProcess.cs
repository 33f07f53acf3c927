using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using System;
using System.Collections.Generic;
using VCLib.Common;

namespace PELVETEC.Processes
{
    /// <summary>
    /// Starts the planning or removal process asynchronously. processName selects the process, and
    /// the two constants name the ones defined here.
    /// </summary>
    public static class ScheduleVaccinationsProcess
    {
        /// <summary>
        /// Имя процесса планирования вакцинаций.
        /// </summary>
        public const string ScheduleVaccinations = "ScheduleVaccinations";
        
        /// <summary>
        /// Имя процесса удаления запланированных вакцинаций.
        /// </summary>
        public  const string RemoveScheduledVaccinations = "RemoveScheduledVaccinations";

        /// <summary>
        /// Запуск процесса в асинхронном режиме.
        /// </summary>
        /// <param name="processName">Инструкция процесса.</param>
        /// <param name="processState">Состояние процесса планирования.</param>
        /// <param name="filter">Фильтр.</param>
        /// <param name="hasCardInCurrenLpu">Признак создания карт.</param>
        /// <param name="vaccineTypes">Типы вакцин.</param>
        /// <param name="showPercent">Показывать процентное состояние.</param>
        /// <param name="poHandle">IHandleAsyncProcessOutput.</param>
        /// <param name="resFunc">ResultFunction.</param>
        /// <param name="exFunc">ExceptionFunction.</param>
        public static void RunAsync(
            string processName,
            VACCINATION_SCHEDULING_PROCESS_STATE processState,
            Lexem filter,
            bool hasCardInCurrenLpu,
            ICollection<VACCINE_TYPE> vaccineTypes,
            bool showPercent,
            IHandleAsyncProcessOutput poHandle,
            ResultFunction resFunc,
            ExceptionFunction exFunc)
        {
            // The filter is the process object; the other inputs go as named parameters.
            var p = new VCLib.Common.Process(processName, filter);

            p.SetParameterValue("vaccineTypes", vaccineTypes);
            p.SetParameterValue("processState", processState);
            p.SetParameterValue("hasCardInCurrentLpu", hasCardInCurrenLpu);

            // Indication mode is changed only when showPercent is true; otherwise the process
            // keeps its own setting.
            if (showPercent)
            {
                p.SetIndicationMode(true, false, false);
            }

            p.RunAsync(poHandle, resFunc, exFunc);
        }

        /// <summary>
        /// Запуск процесса в асинхронном режиме.
        /// </summary>
        /// <param name="processName">Инструкция процесса.</param>
        /// <param name="filter">Фильтр.</param>
        /// <param name="vaccineTypes">Типы вакцин.</param>
        /// <param name="showPercent">Показывать процентное состояние.</param>
        /// <param name="poHandle">IHandleAsyncProcessOutput.</param>
        /// <param name="resFunc">ResultFunction.</param>
        /// <param name="exFunc">ExceptionFunction.</param>
        public static void RunAsync(
           string processName,
           Lexem filter,
           ICollection<VACCINE_TYPE> vaccineTypes,
           bool showPercent,
           IHandleAsyncProcessOutput poHandle,
           ResultFunction resFunc,
           ExceptionFunction exFunc)
        {
            // Passes no planning state and sets hasCardInCurrentLpu to true.
            RunAsync(processName, null, filter, true, vaccineTypes, showPercent, poHandle, resFunc, exFunc);
        }

        /// <summary>
        /// Запуск процесса в асинхронном режиме.
        /// </summary>
        /// <param name="processName">Инструкция процесса.</param>
        /// <param name="ambulanceCardID">Амбулаторная карта.</param>
        /// <param name="vaccineTypes">Типы вакцин.</param>
        /// <param name="poHandle">IHandleAsyncProcessOutput.</param>
        /// <param name="resFunc">ResultFunction.</param>
        /// <param name="exFunc">ExceptionFunction.</param>
        public static void RunAsync(
            string processName,
            Guid ambulanceCardID,
            ICollection<VACCINE_TYPE> vaccineTypes,
            IHandleAsyncProcessOutput poHandle,
            ResultFunction resFunc,
            ExceptionFunction exFunc)
        {
            // A single card: the filter is built from its ID and percent display is off.
            RunAsync(processName, GetFilter(ambulanceCardID), vaccineTypes, false, poHandle, resFunc, exFunc);
        }

        /// <summary>
        /// Запуск процесса в асинхронном режиме.
        /// </summary>
        /// <param name="processName">Инструкция процесса.</param>
        /// <param name="ambulanceCardID">Амбулаторная карта.</param>
        /// <param name="vaccineTypes">Типы вакцин.</param>
        public static void RunAsync(string processName, Guid ambulanceCardID, ICollection<VACCINE_TYPE> vaccineTypes)
        {
            // Passes null for the output handler and both callbacks.
            RunAsync(processName, ambulanceCardID, vaccineTypes, null, null, null);
        }

        /// <summary>
        /// Получить фильтр.
        /// </summary>
        /// <param name="ambulanceCardID">Амбулаторная карта.</param>
        private static Lexem GetFilter(Guid ambulanceCardID)
        {
            // Filters on the patient's AMBULANCE_CARD children, with the condition that the card
            // ID equals ambulanceCardID.
            var ambCardFilter = new CriterionChildExists
            {
                Path = new Path(PATIENT.sicAmbulanceCards),
                EntityName = "AKUZ.AMBULANCE_CARD",
                Condition = new Criterion(AMBULANCE_CARD.siaAmbulanceCardID, new ConstOperand(ambulanceCardID))
            };

            return ambCardFilter;
        }
    }
}
