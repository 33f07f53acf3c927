/*
 * Defines the patient-complaints entity as a typed wrapper over the AKUZDataObject field store.
 * Each property looks up its field in Fields by the string constant declared just above it, so a
 * constant and its stored attribute name must match. Instances come from the static GetInstance
 * overloads, which use the given Apartment when one is passed and the default lookup otherwise.
 * The KernelGetObject overrides make objects built by the base factory come back as this class.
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
	public class CDA_SECTION_COMPLNTS : AKUZDataObject
	{
		public const string ObjectDescription = "Жалобы пациента";
		/// <summary>
		/// Entity name passed to the base constructor and to both GetInstance lookups. The casts in
		/// those lookups throw InvalidCastException unless the name resolves to this class.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_COMPLNTS";

		#region Общие объектные и свойственные только данному генератору типы и методы
		#region Общие объектные методы

		#region Конструкторы
		public CDA_SECTION_COMPLNTS() : base(_Entity)
		{
		}

		/// <summary>
		/// Lets a derived entity, or the parameterless KernelGetObject, pass its own data name
		/// through instead of _Entity.
		/// </summary>
		protected CDA_SECTION_COMPLNTS(string DataName) : base(DataName)
		{
		}

		protected CDA_SECTION_COMPLNTS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_SECTION_COMPLNTS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
		#endregion

		#region Методы для создания типизированных объектов при выполнении метода Clone
		/// <summary>
		/// Returns a new instance of this concrete class rather than the base type, so objects the
		/// base creates through this hook keep their derived type.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_COMPLNTS(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_SECTION_COMPLNTS(this.DataName);
		}
		#endregion
		#endregion

		#endregion

		#region Типизированное объявление полей и независимых коллекций, определенных для сущности
		public const string aComplaints = @"Complaints";
		public static readonly StepString siaComplaints = new StepString(aComplaints);
		/// <summary>
		/// Returns the field object itself, not its value, so callers read and write through
		/// StringField; the cast throws InvalidCastException if the stored field has another type.
		/// </summary>
		public StringField Complaints
		{
			get
			{
				return (StringField)this.Fields[aComplaints];
			}
		}
		public const string aCdaSectionComplntsID = @"CdaSectionComplntsID";
		public static readonly StepString siaCdaSectionComplntsID = new StepString(aCdaSectionComplntsID);
		public GuidField CdaSectionComplntsID
		{
			get
			{
				return (GuidField)this.Fields[aCdaSectionComplntsID];
			}
		}
		public const string pVimisCdaConsultationProtocol = @"VimisCdaConsultationProtocol";
		public static readonly StepString sipVimisCdaConsultationProtocol = new StepString(pVimisCdaConsultationProtocol);
		/// <summary>
		/// Unlike the field-typed properties, this unwraps Value and casts it: a null Value casts
		/// to null without error, and assigning null stores null in the field.
		/// </summary>
		public VIMIS_CDA_CONSULTATION_PROTOCOL VimisCdaConsultationProtocol
		{
			get
			{
				return (VIMIS_CDA_CONSULTATION_PROTOCOL)this.Fields[pVimisCdaConsultationProtocol].Value;
			}
			set
			{
				this.Fields[pVimisCdaConsultationProtocol].Value = value;
			}
		}
		#endregion


		#region Переопределенная статическая часть и свойственные только данному генератору методы
		#region Переопределенные статические части базовых методов
		/// <summary>
		/// With no Apartment the base static lookup is used, otherwise the apartment's own; isNew
		/// is forwarded unchanged to whichever one is chosen.
		/// </summary>
		public static new CDA_SECTION_COMPLNTS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_COMPLNTS)GetInstance(_Entity, isNew);
			else
				return (CDA_SECTION_COMPLNTS)apartment.GetInstance(_Entity, isNew);
		}
		public static new CDA_SECTION_COMPLNTS GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_COMPLNTS)GetInstance(_Entity, primaryKey);
			else
				return (CDA_SECTION_COMPLNTS)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
		#endregion
	}
}
