/*
 * Defines a serializable entity that links a FRMO_mo_depart to an EHR.Entities.EHR_RUS_PRK470
 * object. Both links are stored as Values in the inherited Fields collection, alongside one Guid
 * field. Its layout follows FRMO_healthCareConditions, with the same "FrmoMoDepart" key and a
 * different EHR reference type. GetInstance creates or fetches instances under _Entity, either
 * globally through BaseObject or inside a given Apartment. The KernelGetObject overrides return
 * objects of this class.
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
	public class FRMO_healthCareForm : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// The property getters use these keys verbatim, so a key and its property must change
		/// together.
		/// </summary>
		public const string aFrmoHealthCareFormID = "FrmoHealthCareFormID";
		public const string pFrmoMoDepart = "FrmoMoDepart";
		public const string pEhrRusPrk470 = "EhrRusPrk470";
		#endregion

		#region Object description
		public const string ObjectDescription = "Форма оказания медицинской помощи";
		public const string _Entity = "AKUZ.FRMO_healthCareForm";
		#endregion

		#region Constructors
		public FRMO_healthCareForm() : base(_Entity)
		{
		}

		protected FRMO_healthCareForm(string DataName) : base(DataName)
		{
		}

		protected FRMO_healthCareForm(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected FRMO_healthCareForm(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Returns a FRMO_healthCareForm built from the arguments it receives, so the object keeps
		/// this concrete type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new FRMO_healthCareForm(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new FRMO_healthCareForm(DataName);
		}
		#endregion

		#region Fields
		public GuidField FrmoHealthCareFormID
		{
			get { return (GuidField)Fields[aFrmoHealthCareFormID]; }
		}

		/// <summary>
		/// The setter writes straight to the field's Value. The getter casts it back, yielding null
		/// when unset and throwing if another type was stored.
		/// </summary>
		public FRMO_mo_depart FrmoMoDepart
		{
			get { return (FRMO_mo_depart)Fields[pFrmoMoDepart].Value; }
			set { Fields[pFrmoMoDepart].Value = value; }
		}

		/// <summary>
		/// Fully qualified because EHR.Entities is not imported. The object is kept as the field's
		/// Value like the other reference.
		/// </summary>
		public EHR.Entities.EHR_RUS_PRK470 EhrRusPrk470
		{
			get { return (EHR.Entities.EHR_RUS_PRK470)Fields[pEhrRusPrk470].Value; }
			set { Fields[pEhrRusPrk470].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// The request goes to BaseObject when no apartment is given, otherwise to that apartment;
		/// the cast assumes _Entity yields this class.
		/// </summary>
		public static FRMO_healthCareForm GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (FRMO_healthCareForm)BaseObject.GetInstance(_Entity, isNew) : (FRMO_healthCareForm)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Same routing by primary key.
		/// </summary>
		public static FRMO_healthCareForm GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (FRMO_healthCareForm)BaseObject.GetInstance(_Entity, primaryKey) : (FRMO_healthCareForm)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Each StepString wraps the key constant of the same suffix.
		/// </summary>
		public static readonly StepString siaFrmoHealthCareFormID = new StepString(aFrmoHealthCareFormID);
		public static readonly StepString sipFrmoMoDepart = new StepString(pFrmoMoDepart);
		public static readonly StepString sipEhrRusPrk470 = new StepString(pEhrRusPrk470);
		#endregion
	}
}
