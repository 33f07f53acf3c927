/*
 * Maps entity type EHR.EHR_RUS_OO4KHHDI90 onto eight typed field getters: a Guid key, a code
 * string, a name string, a second Guid EhrRusID, an integer IdEHR, an ICD_10 string, a start date
 * and a group number. Each getter casts the entry that the inherited Fields collection holds under
 * its constant name. Instances come from the GetInstance overloads, which ask an Apartment when
 * one is given and BaseObject otherwise. The KernelGetObject overrides let the base class create
 * this subtype.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

namespace EHR.Entities
{
	[Serializable]
	public class EHR_RUS_OO4KHHDI90 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusOo4khhdi90ID = "EhrRusOo4khhdi90ID";
		public const string aCodeEHR = "CodeEHR";
		/// <summary>
		/// EhrRusID is a separate Guid attribute from EhrRusOo4khhdi90ID, so the key and this value
		/// are read through different field objects.
		/// </summary>
		public const string aEhrRusID = "EhrRusID";
		public const string aIdEHR = "IdEHR";
		public const string aNameEHR = "NameEHR";
		public const string aICD_10 = "ICD_10";
		public const string aDATE_BEGIN = "DATE_BEGIN";
		/// <summary>
		/// Every constant here feeds both a getter and a StepString below, so adding an attribute
		/// takes a constant, a property and a StepString.
		/// </summary>
		public const string aGROUP = "GROUP";
		#endregion

		#region Object description
		public const string ObjectDescription = "ВМП: Профиль ВМП";
		public const string _Entity = "EHR.EHR_RUS_OO4KHHDI90";
		#endregion

		#region Constructors
		public EHR_RUS_OO4KHHDI90() : base(_Entity)
		{
		}

		protected EHR_RUS_OO4KHHDI90(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_OO4KHHDI90(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_OO4KHHDI90(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_OO4KHHDI90(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_OO4KHHDI90(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusOo4khhdi90ID
		{
			get { return (GuidField)Fields[aEhrRusOo4khhdi90ID]; }
		}

		public StringField CodeEHR
		{
			get { return (StringField)Fields[aCodeEHR]; }
		}

		public GuidField EhrRusID
		{
			get { return (GuidField)Fields[aEhrRusID]; }
		}

		public IntField IdEHR
		{
			get { return (IntField)Fields[aIdEHR]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}
		/// <summary>
		/// Код МКБ-10 вида ВМП
		/// </summary>
		public StringField ICD_10
		{
			get { return (StringField)Fields[aICD_10]; }
		}

		/// <summary>
		/// Дата начала действия
		/// </summary>
		public DateTimeField DATE_BEGIN
		{
			// Cast to DateTimeField; the getter throws InvalidCastException if the attribute is
			// stored as another field type.
			get { return (DateTimeField)Fields[aDATE_BEGIN]; }
		}

		/// <summary>
		/// Номер группы ВМП
		/// </summary>
		public IntField GROUP
		{
			// The same cast rule applies here: the field held under GROUP must be an IntField.
			get { return (IntField)Fields[aGROUP]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_OO4KHHDI90 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A call with no arguments gives isNew true and no apartment, so it goes through
			// BaseObject.GetInstance.
			return apartment == null ? (EHR_RUS_OO4KHHDI90)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_OO4KHHDI90)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_OO4KHHDI90 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_OO4KHHDI90)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_OO4KHHDI90)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusOo4khhdi90ID = new StepString(aEhrRusOo4khhdi90ID);
		public static readonly StepString siaCodeEHR = new StepString(aCodeEHR);
		public static readonly StepString siaEhrRusID = new StepString(aEhrRusID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		public static readonly StepString siaICD_10 = new StepString(aICD_10);
		public static readonly StepString siaDATE_BEGIN = new StepString(aDATE_BEGIN);
		public static readonly StepString siaGROUP = new StepString(aGROUP);
		#endregion
	}
}
