/*
 * Defines an entity type for a planned operation, with an identifier and a posting date. It links
 * to a MOVEMENT, a MEDICAL_SERVICE and a POST. Values live in the inherited Fields collection
 * under the keys declared below. Initialize fills Post from LocalConfiguration.CurrentPost, and
 * the GetInstance overloads create or look up instances with or without an Apartment.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class OPERATIONS_PLAN : AKUZDataObject
	{
		#region Поля сущности
		/// <summary>
		/// Keys into Fields: a for typed value fields and p for entity links. Each key must match
		/// its StepString twin.
		/// </summary>
		public const string aOperationsPlanID = "OperationsPlanID";
		public const string aPostingDate = "PostingDate";

		public const string pMovement = "Movement";
		public const string pMedicalService = "MedicalService";
		public const string pPost = "Post";
		#endregion

		public const string ObjectDescription = "Запланированные операции";
		/// <summary>
		/// Equal to the literal in the public constructor. GetInstance uses this constant, so the
		/// two must not differ.
		/// </summary>
		public const string _Entity = "AKUZ.OPERATIONS_PLAN";

		public static readonly StepString siaOperationsPlanID = new StepString("OperationsPlanID");
		public static readonly StepString siaPostingDate = new StepString("PostingDate");

		public static readonly StepString sipMovement = new StepString("Movement");
		public static readonly StepString sipMedicalService = new StepString("MedicalService");
		public static readonly StepString sipPost = new StepString("Post");

        #region Конструкторы

        /// <summary>
        /// Passes the full entity name as the data name.
        /// </summary>
        public OPERATIONS_PLAN() : base("AKUZ.OPERATIONS_PLAN")
		{
		}

		protected OPERATIONS_PLAN(string DataName) : base(DataName)
		{
		}
		protected OPERATIONS_PLAN(IObjectDescription od, Apartment apartment, Object pkValue):base(od,apartment,pkValue)
		{
		}

        protected OPERATIONS_PLAN(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
        #endregion

        #region Методы

        /// <summary>
        /// Both return a new object of this class. The parameterless one carries this.DataName
        /// across.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
		{
			return new OPERATIONS_PLAN(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new OPERATIONS_PLAN(this.DataName);
		}
        #endregion

        #region Свойства

        public GuidField OperationsPlanID
		{
			get { return (GuidField)this.Fields[aOperationsPlanID]; }
		}
		public DateTimeField PostingDate
		{
			get { return (DateTimeField)this.Fields[aPostingDate]; }
		}
		/// <summary>
		/// Each link getter casts Fields[key].Value, so null stays null and a wrong type throws
		/// InvalidCastException. The setters store the value unchecked.
		/// </summary>
		public MOVEMENT Movement
		{
			get {return (MOVEMENT)this.Fields[pMovement].Value;}
			set {this.Fields[pMovement].Value = value;}
		}
		public MEDICAL_SERVICE MedicalService
		{
			get {return (MEDICAL_SERVICE)this.Fields[pMedicalService].Value;}
			set {this.Fields[pMedicalService].Value = value;}
		}
		public POST Post
		{
			get {return (POST)this.Fields[pPost].Value;}
			set {this.Fields[pPost].Value = value;}
		}
		#endregion

        #region Статические конструкторы
        /// <summary>
        /// Возвращает новый, либо существующий объект из кеша
        /// </summary>
        /// <param name="isNew">Признак создания нового объекта, false - из кеша</param>
        /// <param name="apartment">Доп. контекст</param>
        /// <returns>OPERATIONS_PLAN</returns>
        public static OPERATIONS_PLAN GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment routes to BaseObject, and any other apartment serves the call. A
			// bool argument always binds here as isNew.
			if (apartment == null)
				return (OPERATIONS_PLAN)BaseObject.GetInstance(_Entity, isNew); 
			else
				return (OPERATIONS_PLAN)apartment.GetInstance(_Entity, isNew); 
		}
		/// <summary>
		/// Возвращает сущность из кеша 
		/// </summary>
		/// <param name="primaryKey">ПК</param>
		/// <returns>OPERATIONS_PLAN</returns>
        /// <param name="apartment">Дополнительнительный апартамент</param>
		public static OPERATIONS_PLAN GetInstance(Object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (OPERATIONS_PLAN)BaseObject.GetInstance(_Entity, primaryKey); 
			else
				return (OPERATIONS_PLAN)apartment.GetInstance(_Entity, primaryKey); 
		}
        #endregion
        #region Кнтакты
		/// <summary>
		/// Post is set after base.Initialize, so whatever LocalConfiguration.CurrentPost returns at
		/// that moment, null included, replaces any base default. Callers can reassign it later
		/// through the setter.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			Post = LocalConfiguration.CurrentPost;
		}
		#endregion
	}

}
