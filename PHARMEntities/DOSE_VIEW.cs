/*
 * Stores a dose record with an integer Code, Name and FullName strings, FedCode and RegCode
 * strings, a ViewType choice, an OtherID, and references to two EHR entities. Plain attributes
 * return their typed field object from Fields. The two EHR references get or set the referenced
 * object through the field's Value, with a cast. GetInstance fetches or creates instances under
 * PHARM.DOSE_VIEW. GROUPED_BILL_OF_GOODS keeps its own DoseView as text rather than as a reference
 * to this type.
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

namespace PHARM.Entities
{
	[Serializable]
	public class DOSE_VIEW : VCLibDataObject
	{
		#region Attributes names
		public const string aDoseViewID = "DoseViewID";
		/// <summary>
		/// Code here maps to an IntField, while COUNTRY maps the same attribute string to a
		/// StringField. The type comes from each class's cast, not from the string.
		/// </summary>
		public const string aCode = "Code";
		public const string aName = "Name";
		/// <summary>
		/// A constant with this prefix names a ChoiceField. ViewType is returned as the field, and
		/// its value is read from it.
		/// </summary>
		public const string chViewType = "ViewType";
		public const string aOtherID = "OtherID";
		public const string aFullName = "FullName";
		/// <summary>
		/// FedCode and RegCode are StringFields even though Code is an IntField, so they are stored
		/// and compared as text.
		/// </summary>
		public const string aFedCode = "FedCode";
		public const string aRegCode = "RegCode";
		/// <summary>
		/// These two attribute strings match the EHR entity type names they hold, and each is used
		/// for both reading and writing its reference.
		/// </summary>
		public const string pEhrRusS0JLHGTLBJ = "EhrRusS0JLHGTLBJ";
		public const string pEhrRusC20006 = "EhrRusC20006";
		#endregion

		#region Object description
		public const string ObjectDescription = "Получить или установить родительский объект";
		public const string _Entity = "PHARM.DOSE_VIEW";
		public const string sClassName = _Entity;
		#endregion

		#region Constructors
		public DOSE_VIEW() : base(_Entity)
		{
		}

		protected DOSE_VIEW(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// The base reaches this constructor only through KernelGetObject with a description,
		/// apartment and key.
		/// </summary>
		protected DOSE_VIEW(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected DOSE_VIEW(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new DOSE_VIEW(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Uses this object's DataName, so an object built through this hook carries the same
			// data name instead of _Entity.
			return new DOSE_VIEW(DataName);
		}
		#endregion

		#region Fields
		public GuidField DoseViewID
		{
			get { return (GuidField)Fields[aDoseViewID]; }
		}

		/// <summary>
		/// The getter casts to IntField. If the field under this name is of another kind, the cast
		/// throws InvalidCastException.
		/// </summary>
		public IntField Code
		{
			get { return (IntField)Fields[aCode]; }
		}

		public StringField Name
		{
			get { return (StringField)Fields[aName]; }
		}

		public ChoiceField ViewType
		{
			get { return (ChoiceField)Fields[chViewType]; }
		}

		public IntField OtherID
		{
			get { return (IntField)Fields[aOtherID]; }
		}

		public StringField FullName
		{
			get { return (StringField)Fields[aFullName]; }
		}

		public StringField FedCode
		{
			get { return (StringField)Fields[aFedCode]; }
		}

		public StringField RegCode
		{
			get { return (StringField)Fields[aRegCode]; }
		}

		/// <summary>
		/// This reference goes through the field's Value. Reading casts to EHR_RUS_S0JLHGTLBJ, and
		/// writing stores the given object, null included.
		/// </summary>
		public EHR.Entities.EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJ
		{
			get { return (EHR.Entities.EHR_RUS_S0JLHGTLBJ)Fields[pEhrRusS0JLHGTLBJ].Value; }
			set { Fields[pEhrRusS0JLHGTLBJ].Value = value; }
		}

		/// <summary>
		/// Cast to EHR_RUS_C20006 in the same way as the property above, under a separate attribute
		/// string, so the two references never share a value.
		/// </summary>
		public EHR.Entities.EHR_RUS_C20006 EhrRusC20006
		{
			get { return (EHR.Entities.EHR_RUS_C20006)Fields[pEhrRusC20006].Value; }
			set { Fields[pEhrRusC20006].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// A null apartment goes through BaseObject.GetInstance; otherwise the apartment handles
		/// the call. GetInstance() with no arguments binds here with isNew true.
		/// </summary>
		public static DOSE_VIEW GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (DOSE_VIEW)BaseObject.GetInstance(_Entity, isNew) : (DOSE_VIEW)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// The primary key is passed through as object. A bool cast to object also binds here and
		/// is used as a key.
		/// </summary>
		public static DOSE_VIEW GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (DOSE_VIEW)BaseObject.GetInstance(_Entity, primaryKey) : (DOSE_VIEW)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// There is one step per attribute, each wrapping its constant, so steps and properties
		/// name the same fields.
		/// </summary>
		public static readonly StepString siaDoseViewID = new StepString(aDoseViewID);
		public static readonly StepString siaCode = new StepString(aCode);
		public static readonly StepString siaName = new StepString(aName);
		public static readonly StepString sichViewType = new StepString(chViewType);
		public static readonly StepString siaOtherID = new StepString(aOtherID);
		public static readonly StepString siaFullName = new StepString(aFullName);
		public static readonly StepString siaFedCode = new StepString(aFedCode);
		public static readonly StepString siaRegCode = new StepString(aRegCode);
		public static readonly StepString sipEhrRusS0JLHGTLBJ = new StepString(pEhrRusS0JLHGTLBJ);
		public static readonly StepString sipEhrRusC20006 = new StepString(pEhrRusC20006);
		#endregion
	}
}
