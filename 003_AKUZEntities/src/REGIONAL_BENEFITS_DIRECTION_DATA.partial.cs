/*
 * Extends the benefit direction data entity with two extra fields, a free-text Dop string and a
 * DivisionManager post reference, under its own entity name. Everything else is inherited from
 * PATIENT_BENEFITS_DIRECTION_DATA, including default values in Initialize, validation, required
 * attributes, command filtering and the static criteria builders.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using VCLib.Entities;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class REGIONAL_BENEFITS_DIRECTION_DATA : PATIENT_BENEFITS_DIRECTION_DATA
	{
		#region Имена полей объекта
		
		/// <summary>
		/// Доп. инфо
		/// </summary>
		public static readonly StepString siaDop = new StepString(aDop);
		/// <summary>
		/// Заведующий отделением
		/// </summary>
		public static readonly StepString sipDivisionManager = new StepString(pDivisionManager);
		#endregion//Имена полей объекта
		#region Имена полей
		public const string aDop = "Dop";
		public const string pDivisionManager = "DivisionManager";
		public const string ObjectDescription = "Данные о льготах направления в Региональный Регистр";
		/// <summary>
		/// This value is also a case label in the base class's Initialize, where a matching
		/// description name sets BenefitViews to _BenefitViews._1, so changing it changes that
		/// default. It and ObjectDescription hide the base constants of the same name, so the class
		/// qualifier decides which value is read.
		/// </summary>
		public const string _Entity = "AKUZ.REGIONAL_BENEFITS_DIRECTION_DATA";
		#endregion//Имена полей
		
		#region Конструкторы
		/// <summary>
		/// Passes this entity's name to the base's protected string constructor, replacing the
		/// base's own entity name.
		/// </summary>
		public REGIONAL_BENEFITS_DIRECTION_DATA() : base("AKUZ.REGIONAL_BENEFITS_DIRECTION_DATA") { }
		protected REGIONAL_BENEFITS_DIRECTION_DATA(string DataName) : base(DataName) { }
		protected REGIONAL_BENEFITS_DIRECTION_DATA(IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue) { }
		protected REGIONAL_BENEFITS_DIRECTION_DATA(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
		#endregion //Конструкторы
		/// <summary>
		/// Without these overrides, the inherited versions would build
		/// PATIENT_BENEFITS_DIRECTION_DATA objects, which lack the Dop and DivisionManager
		/// properties.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
		{
			return new REGIONAL_BENEFITS_DIRECTION_DATA(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new REGIONAL_BENEFITS_DIRECTION_DATA(this.DataName);
		}
		#region Поля объекта
			
		/// <summary>
		/// Поле: Доп. инфо
		/// </summary>
		public StringField Dop { 
			get {return (StringField)this.Fields[aDop];} 
		}
		/// <summary>
		/// Поле: Заведующий отделением
		/// </summary>
		public POST DivisionManager {
			// Reads the referenced post from the field's Value. The inherited Initialize fills
			// Doctor from the current post but does not set this field.
			get {return (POST)this.Fields[pDivisionManager].Value; }
			set {this.Fields[pDivisionManager].Value = value;}
		}
		#endregion //Поля объекта
		#region GetInstance

		/// <summary>
		/// Uses this class's _Entity rather than the base's, so callers get regional records
		/// through the same null-apartment routing.
		/// </summary>
		public static new REGIONAL_BENEFITS_DIRECTION_DATA GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (REGIONAL_BENEFITS_DIRECTION_DATA)BaseObject.GetInstance(_Entity, isNew);
			else
				return (REGIONAL_BENEFITS_DIRECTION_DATA)apartment.GetInstance(_Entity, isNew);
		}
		
		public static new REGIONAL_BENEFITS_DIRECTION_DATA GetInstance(Object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (REGIONAL_BENEFITS_DIRECTION_DATA)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (REGIONAL_BENEFITS_DIRECTION_DATA)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion GetInstance

	}//class REGIONAL_BENEFITS_DIRECTION_DATA

}
