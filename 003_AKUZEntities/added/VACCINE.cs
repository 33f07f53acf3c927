/*
 * Maps rows of AKUZ.VACCINE: a Guid identifier, a Name, a MnemoCode and a ContrVacctinations child
 * list. Scalar properties cast the field found in Fields under their name constant. The child list
 * is reached the same way and has no setter. Each static step carries the same name as its
 * property for expression paths. GetInstance goes through the given Apartment or through
 * BaseObject, and the KernelGetObject overrides make the objects they build VACCINE instances.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class VACCINE : AKUZDataObject
	{
		#region Attributes names
		public const string aVaccineID = "VaccineID";
		public const string cContrVacctinations = "ContrVacctinations";
		#endregion

		#region Object description
		public const string ObjectDescription = "VACCINE";
		public const string _Entity = "AKUZ.VACCINE";
		#endregion

		#region Constructors
		public VACCINE() : base(_Entity)
		{
		}

		protected VACCINE(string DataName) : base(DataName)
		{
		}

		protected VACCINE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected VACCINE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new VACCINE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new VACCINE(DataName);
		}
		#endregion

		#region Fields
		public GuidField VaccineID
		{
			get { return (GuidField)Fields[aVaccineID]; }
		}

		/// <summary>
		/// The c prefix marks a child collection. The field itself is cast to ChildList and there
		/// is no setter, so callers work on the returned list instead of replacing it.
		/// </summary>
		public ChildList ContrVacctinations
		{
			get { return (ChildList)Fields[cContrVacctinations]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// A bool argument picks this overload, and with no arguments isNew is true.
		/// </summary>
		public static VACCINE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (VACCINE)BaseObject.GetInstance(_Entity, isNew) : (VACCINE)apartment.GetInstance(_Entity, isNew);
		}

		public static VACCINE GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (VACCINE)BaseObject.GetInstance(_Entity, primaryKey) : (VACCINE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaVaccineID = new StepString(aVaccineID);
		public static readonly StepString sicContrVacctinations = new StepString(cContrVacctinations);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// This constant belongs to VACCINE; it has the same string as V004_SPECIALITY.aName but
		/// names a field of this entity.
		/// </summary>
		public const string aName = "Name";
		public global::PriteTra.Common.Fields.StringField Name
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aName]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaName = new global::PriteTra.Expression.StepString(aName);
		#endregion

		#region Attributes the client forms use (w3)
		/// <summary>
		/// Kept in its own region like the other added attributes; the constant, the property and
		/// the step must keep the same string.
		/// </summary>
		public const string aMnemoCode = "MnemoCode";
		/// <summary>
		/// The mnemonic code of the vaccine (a text box of the vaccine form).
		/// </summary>
		public global::PriteTra.Common.Fields.StringField MnemoCode
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aMnemoCode]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaMnemoCode = new global::PriteTra.Expression.StepString(aMnemoCode);
		#endregion
	}
}
