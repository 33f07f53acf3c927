/*
 * Represents a link between a branch and an entry of a vaccine dictionary, with begin and end
 * dates. Scalar attributes are read by name from the inherited Fields collection, and the two
 * references are read and written through their fields' Value. Callers get instances from the
 * static GetInstance overloads. These go through an Apartment when one is given and otherwise
 * through the base-class lookup by the _Entity name. The framework creates further instances
 * through the KernelGetObject overrides.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Common.Collections;

namespace AKUZ.Entities
{
	#region class BRANCH_VACCINE_DICT_LINK

	[Serializable]
	public class BRANCH_VACCINE_DICT_LINK : AKUZDataObject
	{
		#region Constructors

		/// <summary>
		/// The public constructor always binds the object to the _Entity name. The protected one
		/// below lets a caller pass another data name.
		/// </summary>
		public BRANCH_VACCINE_DICT_LINK()
			: base(_Entity)
		{
		}

		protected BRANCH_VACCINE_DICT_LINK(string DataName)
			: base(DataName)
		{
		}

		protected BRANCH_VACCINE_DICT_LINK(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Called during deserialization; it hands all state to the base class.
		/// </summary>
		protected BRANCH_VACCINE_DICT_LINK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}
		#endregion

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new BRANCH_VACCINE_DICT_LINK(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Unlike the public constructor, this keeps a non-default data name instead of falling
			// back to _Entity.
			return new BRANCH_VACCINE_DICT_LINK(DataName); //Использовать DataName текушего объекта
		}

		/// <summary>
		/// Each constant is the key used in Fields. The getter casts whatever that key holds, so a
		/// field of another type makes the cast throw InvalidCastException.
		/// </summary>
		public const string aBranchVaccineDictLinkID = "BranchVaccineDictLinkID";
		public  GuidField BranchVaccineDictLinkID
		{
			get { return (GuidField) Fields[aBranchVaccineDictLinkID]; }
		}
		public const string aDateBegin = "DateBegin";
		public  DateTimeField DateBegin
		{
			get { return (DateTimeField) Fields[aDateBegin]; }
		}
		public const string aDateEnd = "DateEnd";
		public  DateTimeField DateEnd
		{
			get { return (DateTimeField) Fields[aDateEnd]; }
		}
		/// <summary>
		/// Справочник вакцин (ОКЛ)
		/// </summary>
		public const string pEhrRusCkno0utg63 = "EhrRusCkno0utg63";
		/// <summary>
		/// Справочник вакцин (ОКЛ)
		/// </summary>
		public  EHR.Entities.EHR_RUS_CKNO0UTG63  EhrRusCkno0utg63 
		{ 
			// A null Value yields null here rather than an exception, because casting null to a
			// class type succeeds.
			get { return (EHR.Entities.EHR_RUS_CKNO0UTG63) Fields[pEhrRusCkno0utg63].Value; }
			set { Fields[pEhrRusCkno0utg63].Value = value; }
		}

		/// <summary>
		/// Филиал
		/// </summary>
		public const string pBranch = "Branch";
		/// <summary>
		/// Филиал
		/// </summary>
		public  BRANCH  Branch 
		{ 
			get { return (BRANCH) Fields[pBranch].Value; }
			set { Fields[pBranch].Value = value; }
		}

		/// <summary>
		/// Связка филиала и справочника вакцин
		/// </summary>
		public const string _Entity = "AKUZ"+".BRANCH_VACCINE_DICT_LINK";
		/// <summary>
		/// With no arguments this overload is chosen, so GetInstance() requests a new object with
		/// isNew = true. A bool argument also binds here, not to the primary-key overload.
		/// </summary>
		public static BRANCH_VACCINE_DICT_LINK GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (BRANCH_VACCINE_DICT_LINK)GetInstance(_Entity, isNew);
			else
				return (BRANCH_VACCINE_DICT_LINK)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Fetches an existing link by primary key, through the given apartment when one is passed.
		/// </summary>
		public static BRANCH_VACCINE_DICT_LINK GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (BRANCH_VACCINE_DICT_LINK)GetInstance(_Entity, primaryKey);
			else
				return (BRANCH_VACCINE_DICT_LINK)apartment.GetInstance(_Entity, primaryKey);
		}
		public const string ObjectDescription = "Связка филиала и справочника вакцин";

//#insert
			public static readonly PriteTra.Expression.StepString siaBranchVaccineDictLinkID = new PriteTra.Expression.StepString("BranchVaccineDictLinkID");
			/// <summary>
			/// Static step names matching the attribute and reference constants above; each string
			/// equals its constant and must change with it.
			/// </summary>
			public static readonly PriteTra.Expression.StepString siaDateBegin = new PriteTra.Expression.StepString("DateBegin");
			public static readonly PriteTra.Expression.StepString siaDateEnd = new PriteTra.Expression.StepString("DateEnd");
			public static readonly PriteTra.Expression.StepString sipEhrRusCkno0utg63 = new PriteTra.Expression.StepString("EhrRusCkno0utg63");
			public static readonly PriteTra.Expression.StepString sipBranch = new PriteTra.Expression.StepString("Branch");
//#end-insert
	}
	#endregion
}
