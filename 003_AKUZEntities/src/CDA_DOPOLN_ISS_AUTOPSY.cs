using System;

using PriteTra;
using PriteTra.Attributes;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;

namespace AKUZ.Entities
{
	/// <summary>
	/// Дополнительные исследования (при патолого-анатомическом вскрытии)
	/// </summary>
	[Serializable]
	public class CDA_DOPOLN_ISS_AUTOPSY : AKUZDataObject
	{
		#region Description

		public const string ObjectDescription = "Дополнительные исследования (при патолого-анатомическом вскрытии)";
		/// <summary>
		/// Key passed to the factory calls in GetInstance; the returned object must be this class
		/// or a subclass, or their casts throw InvalidCastException.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_DOPOLN_ISS_AUTOPSY";

		#endregion
		#region Constructors

		/// <summary>
		/// Создание экземпляра класса "Дополнительные исследования (при патолого-анатомическом вскрытии)".
		/// </summary>
		public CDA_DOPOLN_ISS_AUTOPSY()
			: base(_Entity)
		{
		}

		/// <summary>
		///	Конструктор для наследников классов.
		/// </summary>
		/// <param name="DataName">Имя типа Entity.</param>
		protected CDA_DOPOLN_ISS_AUTOPSY(string DataName)
			: base(DataName)
		{
		}
		/// <summary>
		/// Builds the instance for an object already identified by pkValue within the given
		/// apartment; KernelGetObject calls it.
		/// </summary>
		protected CDA_DOPOLN_ISS_AUTOPSY(IObjectDescription od, Apartment apartment, Object pkValue)
			: base(od, apartment, pkValue)
		{
		}
		/// <summary>
		/// Serialization constructor; the stored state goes to the base so a serialized instance
		/// comes back as this type.
		/// </summary>
		protected CDA_DOPOLN_ISS_AUTOPSY(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		#endregion		
		#region Overrides

		/// <summary>
		/// Returns this concrete type so objects made through the base pass the casts in
		/// GetInstance.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
		{ 
			return new CDA_DOPOLN_ISS_AUTOPSY(od, apartment, pkValue); 
		}

		/// <summary>
		/// Passes this.DataName on, so a subclass built under its own entity name keeps it.
		/// </summary>
		protected override BaseObject KernelGetObject() { return new CDA_DOPOLN_ISS_AUTOPSY(this.DataName); }

		#endregion
		#region Primary Attribute

		/// <summary>
		/// These getters return the field objects, not their values; DataIssled is read and written
		/// through its DateTimeField.
		/// </summary>
		public const string aCdaDopolnIssAutopsyID = "CdaDopolnIssAutopsyID"; 
		public const string aDataIssled = "DataIssled"; 
		/// <summary>
		/// Идентификатор объекта
		/// </summary>
		public GuidField CdaDopolnIssAutopsyID { get { return (GuidField)Fields[aCdaDopolnIssAutopsyID]; }}
		public static readonly StepString siaCdaDopolnIssAutopsyID = new StepString(aCdaDopolnIssAutopsyID);

		/// <summary>
		/// Дата выполнения исследования 
		/// </summary>
		public DateTimeField DataIssled { get { return (DateTimeField)Fields[aDataIssled]; }}
		public static readonly StepString siaDataIssled = new StepString(aDataIssled);

		#endregion
		#region Primary Property

		#endregion
		#region Property

		/// <summary>
		/// The four properties hold referenced objects, and each getter casts the stored value:
		/// null when unset, InvalidCastException when it is of another type.
		/// </summary>
		public const string pDivision = "Division";
		public const string pVzyatiMaterDlyaDopolnIssled = "VzyatiMaterDlyaDopolnIssled";
		public const string pNaznachDopolnIssled = "NaznachDopolnIssled";
		public const string pCdaSectionAutopsyAutopsy = "CdaSectionAutopsyAutopsy";

		/// <summary>
		/// Подразделение 	 
		/// </summary>
        public DIVISION Division 
		{ 
			get { return (DIVISION)Fields[pDivision].Value; }
			set { Fields[pDivision].Value = value; }
		}
		public static readonly StepString sipDivision = new StepString(pDivision);

		/// <summary>
		/// Взяты материалы для дополнительных исследований 	 
		/// </summary>
        public EHR.Entities.EHR_RUS_72QGP117QF VzyatiMaterDlyaDopolnIssled 
		{ 
			get { return (EHR.Entities.EHR_RUS_72QGP117QF)Fields[pVzyatiMaterDlyaDopolnIssled].Value; }
			set { Fields[pVzyatiMaterDlyaDopolnIssled].Value = value; }
		}
		public static readonly StepString sipVzyatiMaterDlyaDopolnIssled = new StepString(pVzyatiMaterDlyaDopolnIssled);

		/// <summary>
		/// Назначены дополнительные исследования 	 
		/// </summary>
        public EHR.Entities.EHR_RUS_EUTUB4I4HG NaznachDopolnIssled 
		{ 
			get { return (EHR.Entities.EHR_RUS_EUTUB4I4HG)Fields[pNaznachDopolnIssled].Value; }
			set { Fields[pNaznachDopolnIssled].Value = value; }
		}
		public static readonly StepString sipNaznachDopolnIssled = new StepString(pNaznachDopolnIssled);

		/// <summary>
		/// Секция "дополнительные исследования" 	 
		/// </summary>
        public CDA_SECTION_AUTOPSY_AUTOPSY CdaSectionAutopsyAutopsy 
		{ 
			get { return (CDA_SECTION_AUTOPSY_AUTOPSY)Fields[pCdaSectionAutopsyAutopsy].Value; }
			set { Fields[pCdaSectionAutopsyAutopsy].Value = value; }
		}
		public static readonly StepString sipCdaSectionAutopsyAutopsy = new StepString(pCdaSectionAutopsyAutopsy);

		#endregion

		#region Get instance

		/// <summary>
		/// Получить экземпляр класса "Дополнительные исследования (при патолого-анатомическом вскрытии)"
		/// </summary>
		/// <param name="isNew">Этот объект еще не создан на сервере.</param>
		/// <param name="apartment">The object container.</param>
		/// <returns>Экземпляр класса</returns>
		static public CDA_DOPOLN_ISS_AUTOPSY GetInstance(Boolean isNew = true, Apartment apartment = null)
		{
			// A call with no arguments binds to this overload (isNew true). A null apartment means
			// the global factory is used instead of a container.
			if (apartment == null) return (CDA_DOPOLN_ISS_AUTOPSY)BaseObject.GetInstance(_Entity, isNew);
			else return (CDA_DOPOLN_ISS_AUTOPSY)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		///	Получить экземпляр класса "Дополнительные исследования (при патолого-анатомическом вскрытии)".
		/// </summary>
		/// <param name="primaryKey">The primary key.</param>
		/// <param name="apartment">The object container.</param>
		/// <returns>Экземпляр класса</returns>
		static public CDA_DOPOLN_ISS_AUTOPSY GetInstance(Object primaryKey, Apartment apartment = null)
		{
			// A boxed bool passed as object binds here and is used as a primary key, not as isNew.
			if (apartment == null) return (CDA_DOPOLN_ISS_AUTOPSY)BaseObject.GetInstance(_Entity, primaryKey);
			else return (CDA_DOPOLN_ISS_AUTOPSY)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

	}
}
