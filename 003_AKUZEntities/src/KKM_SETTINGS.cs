/*
 * Defines cash register settings. They extend the base settings with a branch link and a child
 * list of cashier-to-register links, both read through the inherited Fields collection by the
 * constant keys. Instances come from the static GetInstance overloads, routed through an apartment
 * when one is given. GetCurrentWorkerInn runs a one-row query on the worker entity to fetch the
 * Inn of the worker on the current post from LocalConfiguration.
 */
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

using VCLib.Entities;

namespace AKUZ.Entities
{        
    [System.Serializable]	
	public class KKM_SETTINGS : VCLib.Entities.BASE_KKM_SETTINGS
	{
        #region Поля
         /// <summary>		
        /// Филиал	
        /// </summary>
		public const string pBranch = "Branch";
        /// <summary>		
        /// Привязки кассиров к кассовым аппаратам	
        /// </summary>
		public const string cKkmWorkerLinks = "KkmWorkerLinks";
        #endregion Поля

        /// <summary>
		/// Описание сущности
		/// </summary>
		public const string ObjectDescription = "Настройки ккм";
        /// <summary>
		/// Имя сущности
		/// </summary>
		public const string _Entity = "AKUZ.KKM_SETTINGS";

		#region Конструкторы
        public KKM_SETTINGS() : base(_Entity)
		{   
		}
        
        protected KKM_SETTINGS(string DataName) : base(DataName)
        {
        }
        
        protected KKM_SETTINGS(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue)
        {
        }
        
        protected KKM_SETTINGS(SerializationInfo info, StreamingContext context) : base (info, context)
        {
        }
        #endregion Конструкторы		

		#region Поля
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Overridden so that creation through the base type yields KKM_SETTINGS instead of
            // BASE_KKM_SETTINGS.
            return new KKM_SETTINGS(od, apartment, pkValue);
        }
        
        protected override BaseObject KernelGetObject()
        {
            return new KKM_SETTINGS(this.DataName);
        }
        
        
		
		/// <summary>
		/// Филиал
		/// </summary>
		public AKUZ.Entities.BRANCH Branch
		{
			get 
			{
				// Throws on the cast if the setter was given an object that is not a BRANCH, since
				// the setter assigns without a check.
				return (Entities.BRANCH)this.Fields[pBranch].Value; 
			}
			set 
			{
				this.Fields[pBranch].Value = value;
			}
		}
		/// <summary>
		/// Привязки кассиров к кассовым аппаратам
		/// </summary>
		public ChildList KkmWorkerLinks
		{
			get
			{
				return (ChildList)this.Fields[cKkmWorkerLinks];
			}
		}
        #endregion Поля
        #region Фабрика объектов
        /// <summary>
        /// Uses the apartment when given, otherwise BaseObject; the result is requested by _Entity
        /// and cast to KKM_SETTINGS.
        /// </summary>
        public static KKM_SETTINGS GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if(apartment == null)
                return (KKM_SETTINGS)BaseObject.GetInstance(_Entity, isNew);
            return (KKM_SETTINGS)apartment.GetInstance(_Entity, isNew);
        }
        
        public static KKM_SETTINGS GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (KKM_SETTINGS)BaseObject.GetInstance(_Entity, primaryKey);
            return (KKM_SETTINGS)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion Фабрика объектов


        #region Выражения
        /// <summary>		
		/// Филиал
		/// </summary>
		public static readonly StepString sipBranch = new StepString(KKM_SETTINGS.pBranch);
        /// <summary>		
		/// Привязки кассиров к кассовым аппаратам
		/// </summary>
		public static readonly StepString sicKkmWorkerLinks = new StepString(KKM_SETTINGS.cKkmWorkerLinks);
		#endregion Выражения

        /// <summary>
        /// The result depends only on the worker of the current post, not on any field of this
        /// settings object.
        /// </summary>
        public string GetCurrentWorkerInn()
        {
            // Selects the Inn column of AKUZ.WORKER for the row whose WorkerID equals the current
            // post's worker ID, limited to one row.
            var qv = new QueryValue()
            {
                EntityName = "AKUZ.WORKER",
                Value = WORKER.siaInn,
                Top = 1,
                Condition =
                    new Criterion(WORKER.siaWorkerID,
                        new ConstOperand(LocalConfiguration.CurrentPost.Worker.WorkerID.Value))
            };

            var inns = qv.Run();

            // No matching worker gives an empty string, which callers can tell apart from the null
            // returned below.
            if (inns.Count == 0)
                return string.Empty;

            // A worker row whose Inn cell is null yields null; otherwise the first cell is turned
            // into a string with ToString.
            return inns[0, 0] != null ? inns[0, 0].ToString() : null;
        }
    }
}
