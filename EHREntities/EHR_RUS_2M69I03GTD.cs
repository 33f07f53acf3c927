/*
 * Declares the entity EHR.EHR_RUS_2M69I03GTD, whose Russian description is a referral for a
 * laboratory, instrumental or other examination. It has a Guid identifier and two string
 * attributes, NameEHR and NAME_UNIT. Typed properties fetch these from the inherited Fields
 * collection by the name constants, and static GetInstance overloads return instances by entity
 * name, through an Apartment when one is given.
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
	public class EHR_RUS_2M69I03GTD : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus2m69i03gtdID = "EhrRus2m69i03gtdID";
		public const string aNameEHR = "NameEHR";
		/// <summary>
		/// Spelled in capitals with an underscore, unlike the other names. Both the NAME_UNIT
		/// property and its step string take it from this constant.
		/// </summary>
		public const string aNAME_UNIT = "NAME_UNIT";
		#endregion

		#region Object description
		public const string ObjectDescription = "Направление на лабораторное, инструментальное или иное исследование";
		public const string _Entity = "EHR.EHR_RUS_2M69I03GTD";
		#endregion

		#region Constructors
		public EHR_RUS_2M69I03GTD() : base(_Entity)
		{
		}

		protected EHR_RUS_2M69I03GTD(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_2M69I03GTD(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_2M69I03GTD(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_2M69I03GTD(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_2M69I03GTD(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus2m69i03gtdID
		{
			get { return (GuidField)Fields[aEhrRus2m69i03gtdID]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}

		/// <summary>
		/// The name of the unit (as NameEHR of the units book).
		/// </summary>
		public StringField NAME_UNIT
		{
			get { return (StringField)Fields[aNAME_UNIT]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_2M69I03GTD GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment, the default, sends the call to the static BaseObject.GetInstance;
			// any other apartment answers it itself. isNew defaults to true.
			return apartment == null ? (EHR_RUS_2M69I03GTD)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_2M69I03GTD)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_2M69I03GTD GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_2M69I03GTD)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_2M69I03GTD)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRus2m69i03gtdID = new StepString(aEhrRus2m69i03gtdID);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		/// <summary>
		/// The step strings are built in declaration order from compile-time constants, so none
		/// depends on another's initialization.
		/// </summary>
		public static readonly StepString siaNAME_UNIT = new StepString(aNAME_UNIT);
		#endregion
	}
}
