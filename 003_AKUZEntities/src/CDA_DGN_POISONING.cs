/*
 * Typed entity wrapper for AKUZ.CDA_DGN_POISONING. It carries a GUID ID, a description (DgnDesc),
 * a date (DgnSetDate), MkbCode, MkbDesc, a flag (DgnLabConfirmed) and one reference,
 * CdaSectionDgnPoisoning. Every field property returns the typed field object found in Fields
 * under its name constant. The reference property reads and writes that field's Value. GetInstance
 * creates or loads an instance by entity name through BaseObject or a given Apartment.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;
using VCLib.Expressions;
using VCLib.Entities;
using PriteTra;
using STOR.Entities;
using EHR.Entities;
using SELSARIA.Entities;
using OBSC.Entities;
using VMP.Entities;
using FIAS.Entities;
using PHARM.Entities;

namespace AKUZ.Entities
{ 
	[Serializable]
	public class CDA_DGN_POISONING : AKUZ.Entities.AKUZDataObject
	{
		#region Имена атрибутов
		/// <summary>
		/// These six names are the Fields keys. The literals in the sia steps at the end must stay
		/// equal to them.
		/// </summary>
		public const string aCdaDgnPoisoningID = "CdaDgnPoisoningID";
		public const string aDgnDesc = "DgnDesc";
		public const string aDgnSetDate = "DgnSetDate";
		public const string aMkbCode = "MkbCode";
		public const string aMkbDesc = "MkbDesc";
		public const string aDgnLabConfirmed = "DgnLabConfirmed";
		#endregion
		#region Имена ссылок
		public const string pCdaSectionDgnPoisoning = "CdaSectionDgnPoisoning";
		#endregion
		
		public const string ObjectDescription = "Диагноз";
		/// <summary>
		/// Entity name passed to the base constructor and to GetInstance.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_DGN_POISONING";
		
		public CDA_DGN_POISONING() : 
				base(_Entity)
		{
		}
		
		protected CDA_DGN_POISONING(string DataName) : 
				base(DataName)
		{
		}
		
		protected CDA_DGN_POISONING(IObjectDescription od, Apartment apartment, object pkValue) : 
				base(od, apartment, pkValue)
		{
		}
		
		protected CDA_DGN_POISONING(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) :
				base(info, context)
		{
		}


		/// <summary>
		/// Returns a new CDA_DGN_POISONING from the same description, apartment and key, so callers
		/// of the override get this concrete type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_DGN_POISONING(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Only DataName is passed to the new object by this method.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_DGN_POISONING(this.DataName);
		}

		#region Поля
		public GuidField CdaDgnPoisoningID
		{
			get { return (GuidField)Fields[aCdaDgnPoisoningID]; }
		}
		
		public StringField DgnDesc
		{
			get { return (StringField)Fields[aDgnDesc]; }
		}
		
		public DateTimeField DgnSetDate
		{
			// Returns the DateTimeField; the date itself is read or set through that field.
			get { return (DateTimeField)Fields[aDgnSetDate]; }
		}
		
		public StringField MkbCode
		{
			get { return (StringField)Fields[aMkbCode]; }
		}
		
		public StringField MkbDesc
		{
			get { return (StringField)Fields[aMkbDesc]; }
		}
		
		public BoolField DgnLabConfirmed
		{
			// The explicit cast throws InvalidCastException if the field stored under
			// DgnLabConfirmed is not a BoolField.
			get { return (BoolField)Fields[aDgnLabConfirmed]; }
		}
		#endregion
		
		#region Ссылки
		public static readonly StepString sipCdaSectionDgnPoisoning = new StepString(pCdaSectionDgnPoisoning);
		/// <summary>
		/// <para>Диагноз->CDA_SECTION_DGN_POISONING</para>
		/// <para>CDA_SECTION_DGN_POISONING<-AKUZ.CDA_DGN_POISONING.CDA_DGN_POISONING</para>
		/// </summary>
		public CDA_SECTION_DGN_POISONING CdaSectionDgnPoisoning
		{
			// The getter casts the Value, with null passing through. The setter writes Value
			// without any check in this class.
			get { return (CDA_SECTION_DGN_POISONING)Fields[pCdaSectionDgnPoisoning].Value; }
			set { Fields[pCdaSectionDgnPoisoning].Value = value; }
		}
		#endregion
		
		#region static Methods
        /// <summary>
        /// A null apartment routes to BaseObject.GetInstance; otherwise the apartment's GetInstance
        /// is used. isNew defaults to true.
        /// </summary>
        static public CDA_DGN_POISONING GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (CDA_DGN_POISONING)(BaseObject.GetInstance(_Entity, isNew));
            }
            else
            {
                return (CDA_DGN_POISONING)(apartment.GetInstance(_Entity, isNew));
            }
        }
		
        /// <summary>
        /// Load by key. A bool key must be passed typed as object, or it binds to the isNew
        /// overload.
        /// </summary>
        static public CDA_DGN_POISONING GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (CDA_DGN_POISONING)(BaseObject.GetInstance(_Entity, primaryKey));
            }
            else
            {
                return (CDA_DGN_POISONING)(apartment.GetInstance(_Entity, primaryKey));
            }
        }

		#endregion
		
		#region Аттрибуты
		/// <summary>
		/// Static steps built from literals matching the six attribute constants.
		/// </summary>
		public static readonly StepString siaCdaDgnPoisoningID = 
				new StepString("CdaDgnPoisoningID");

		public static readonly StepString siaDgnDesc = 
				new StepString("DgnDesc");

		public static readonly StepString siaDgnSetDate = 
				new StepString("DgnSetDate");

		public static readonly StepString siaMkbCode = 
				new StepString("MkbCode");

		public static readonly StepString siaMkbDesc = 
				new StepString("MkbDesc");

		public static readonly StepString siaDgnLabConfirmed = 
				new StepString("DgnLabConfirmed");

		#endregion
		
		#region Коллекции
		#endregion
	} /// <summary>
		/// <para>AKUZ.CDA_DGN_POISONING</para>
		/// <para>Диагноз</para>
		/// </summary>
}
