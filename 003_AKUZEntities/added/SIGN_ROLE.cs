/*
 * Maps a signing role record onto typed properties: a sign type choice, integer Min and Max
 * values, a child list of PostSignRoles, a form file, and references to an EMDR document type and
 * two EHR entities. Value fields come back as field objects whose Value callers read or set, while
 * references are read and written through Value. The GetInstance overloads create or load roles
 * globally or in an Apartment.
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
	public class SIGN_ROLE : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// Storage names. The c prefix marks the one child list, and each constant keys Fields[...]
		/// and seeds a StepString.
		/// </summary>
		public const string aSignRoleID = "SignRoleID";
		public const string cPostSignRoles = "PostSignRoles";
		public const string chSignType = "SignType";
		public const string aMax = "Max";
		public const string aMin = "Min";
		public const string pEhrRus = "EhrRus";
		public const string pEmdrDocType = "EmdrDocType";
		public const string pSignForm = "SignForm";
		#endregion

		#region Object description
		public const string ObjectDescription = "SIGN_ROLE";
		public const string _Entity = "AKUZ.SIGN_ROLE";
		#endregion

		#region Constructors
		public SIGN_ROLE() : base(_Entity)
		{
		}

		protected SIGN_ROLE(string DataName) : base(DataName)
		{
		}

		protected SIGN_ROLE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected SIGN_ROLE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Overridden so that objects built through this hook are SIGN_ROLE, which the casts in
		/// GetInstance expect.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new SIGN_ROLE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new SIGN_ROLE(DataName);
		}
		#endregion

		#region Fields
		public GuidField SignRoleID
		{
			get { return (GuidField)Fields[aSignRoleID]; }
		}

		/// <summary>
		/// Returned as the ChildList field itself, so entries are added or removed through it; the
		/// property has no setter to replace the list.
		/// </summary>
		public ChildList PostSignRoles
		{
			get { return (ChildList)Fields[cPostSignRoles]; }
		}

		/// <summary>
		/// Max and Min are plain IntFields. This class sets no defaults for them and does not
		/// compare them.
		/// </summary>
		public IntField Max
		{
			get { return (IntField)Fields[aMax]; }
		}

		public IntField Min
		{
			get { return (IntField)Fields[aMin]; }
		}

		public ChoiceField SignType
		{
			get { return (ChoiceField)Fields[chSignType]; }
		}

		/// <summary>
		/// Reference to an EHR entity from another namespace, held alongside EhrRus2ernph8tq8
		/// below. The two are separate fields, and setting one leaves the other unchanged.
		/// </summary>
		public EHR.Entities.EHR_RUS_RL682 EhrRus
		{
			get { return (EHR.Entities.EHR_RUS_RL682)Fields[pEhrRus].Value; }
			set { Fields[pEhrRus].Value = value; }
		}

		public EMDR_DOC_TYPE EmdrDocType
		{
			get { return (EMDR_DOC_TYPE)Fields[pEmdrDocType].Value; }
			set { Fields[pEmdrDocType].Value = value; }
		}

		/// <summary>
		/// The form is a VCLib FILE record. Assigning replaces the reference; it does not touch the
		/// file's contents.
		/// </summary>
		public VCLib.Entities.FILE SignForm
		{
			get { return (VCLib.Entities.FILE)Fields[pSignForm].Value; }
			set { Fields[pSignForm].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static SIGN_ROLE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (SIGN_ROLE)BaseObject.GetInstance(_Entity, isNew) : (SIGN_ROLE)apartment.GetInstance(_Entity, isNew);
		}

		public static SIGN_ROLE GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (SIGN_ROLE)BaseObject.GetInstance(_Entity, primaryKey) : (SIGN_ROLE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaSignRoleID = new StepString(aSignRoleID);
		public static readonly StepString sicPostSignRoles = new StepString(cPostSignRoles);
		public static readonly StepString sichSignType = new StepString(chSignType);
		public static readonly StepString siaMax = new StepString(aMax);
		public static readonly StepString siaMin = new StepString(aMin);
		public static readonly StepString sipEhrRus = new StepString(pEhrRus);
		public static readonly StepString sipEmdrDocType = new StepString(pEmdrDocType);
		public static readonly StepString sipSignForm = new StepString(pSignForm);
		#endregion

		#region Attributes the client forms use (2)
		/// <summary>
		/// Added with the client-form fields and qualified with global:: so that same-named local
		/// types cannot clash. The stored name is used exactly as written.
		/// </summary>
		public const string pEhrRus2ernph8tq8 = "EhrRus2ernph8tq8";
		public global::EHR.Entities.EHR_RUS_2ERNPH8TQ8 EhrRus2ernph8tq8
		{
			get { return (global::EHR.Entities.EHR_RUS_2ERNPH8TQ8)Fields[pEhrRus2ernph8tq8].Value; }
			set { Fields[pEhrRus2ernph8tq8].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipEhrRus2ernph8tq8 = new global::PriteTra.Expression.StepString(pEhrRus2ernph8tq8);
		#endregion
	}
}
