/*
 * Extends the doctor-visit benefits section with two more object references, and inherits the
 * child list, visit link, required paths and validation. The inherited InternalValidate skips the
 * missing-link error for this type, so such a section may exist without a visit document. The
 * entries-required rule still fires only when a visit is linked. New constants hide the base ones,
 * so _Entity here names this entity for the constructor and both GetInstance lookups.
 */
using System;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class CDA_SECTION_BENEFITS_DSIPANDPMO : CDA_SECTION_BENEFITS_DOCVISIT
	{
		/// <summary>
		/// Hides the base constant only when accessed through this type; code that reads _Entity
		/// through CDA_SECTION_BENEFITS_DOCVISIT still gets the base entity name.
		/// </summary>
		public new const string ObjectDescription = "Льготы";
		public new const string _Entity = "AKUZ.CDA_SECTION_BENEFITS_DSIPANDPMO";

		#region Общие объектные и свойственные только данному генератору типы и методы
		#region Общие объектные методы

		#region Конструкторы
		/// <summary>
		/// Passes this class's _Entity up through the base DataName constructor, not the base
		/// class's name.
		/// </summary>
		public CDA_SECTION_BENEFITS_DSIPANDPMO() : base(_Entity)
		{
		}

		protected CDA_SECTION_BENEFITS_DSIPANDPMO(string DataName) : base(DataName)
		{
		}

		protected CDA_SECTION_BENEFITS_DSIPANDPMO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_SECTION_BENEFITS_DSIPANDPMO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
		#endregion

		#region Методы для создания типизированных объектов при выполнении метода Clone
		/// <summary>
		/// Overrides the base override again; without it, copies of this entity would be built as
		/// CDA_SECTION_BENEFITS_DOCVISIT and lose the two extra references' typed access.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_BENEFITS_DSIPANDPMO(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_SECTION_BENEFITS_DSIPANDPMO(this.DataName);
		}
		#endregion
		#endregion

		#endregion

		#region Типизированное объявление полей и независимых коллекций, определенных для сущности
		public const string pEhrRus9lu14qlcdf = @"EhrRus9lu14qlcdf";
		public static readonly StepString sipEhrRus9lu14qlcdf = new StepString(pEhrRus9lu14qlcdf);
		/// <summary>
		/// A null Value casts to null; setting stores the given object in the field.
		/// </summary>
		public EHR.Entities.EHR_RUS_9LU14QLCDF EhrRus9lu14qlcdf
		{
			get
			{
				return (EHR.Entities.EHR_RUS_9LU14QLCDF)this.Fields[pEhrRus9lu14qlcdf].Value;
			}
			set
			{
				this.Fields[pEhrRus9lu14qlcdf].Value = value;
			}
		}
		public const string pCdaDsipandpmoEpicris = @"CdaDsipandpmoEpicris";
		public static readonly StepString sipCdaDsipandpmoEpicris = new StepString(pCdaDsipandpmoEpicris);
		public CDA_DSIPANDPMO_EPICRIS CdaDsipandpmoEpicris
		{
			get
			{
				return (CDA_DSIPANDPMO_EPICRIS)this.Fields[pCdaDsipandpmoEpicris].Value;
			}
			set
			{
				this.Fields[pCdaDsipandpmoEpicris].Value = value;
			}
		}
		#endregion


		#region Переопределенная статическая часть и свойственные только данному генератору методы
		#region Переопределенные статические части базовых методов
		/// <summary>
		/// Because these are hidden with new rather than overridden, a call made as
		/// CDA_SECTION_BENEFITS_DOCVISIT.GetInstance resolves to the base version and the base
		/// entity name.
		/// </summary>
		public static new CDA_SECTION_BENEFITS_DSIPANDPMO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_BENEFITS_DSIPANDPMO)GetInstance(_Entity, isNew);
			else
				return (CDA_SECTION_BENEFITS_DSIPANDPMO)apartment.GetInstance(_Entity, isNew);
		}
		public static new CDA_SECTION_BENEFITS_DSIPANDPMO GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_BENEFITS_DSIPANDPMO)GetInstance(_Entity, primaryKey);
			else
				return (CDA_SECTION_BENEFITS_DSIPANDPMO)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
		#endregion
	}
}
