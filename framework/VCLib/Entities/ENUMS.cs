using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace VCLib.Entities
{
	/// <summary>
	/// Значение перечисления: one code of a list (ENUM_TYPES) with its names; stored in VCLib.T_ENUMS.
	/// </summary>
	[Serializable]
	public class ENUMS : VCLibDataObject
	{
		#region Constants

		public const string aEnumID = "EnumID";
		public const string pEnumTypeID = "EnumTypeID";
		public const string aCode = "Code";
		public const string aName = "Name";
		public const string aShortName = "ShortName";
		public const string aAlias = "Alias";
		public const string aActive = "Active";
		public const string ObjectDescription = "Перечисление";
		public const string _Entity = "VCLib.ENUMS";

		public static readonly StepString siaEnumID = new StepString(aEnumID);
		public static readonly StepString sipEnumTypeID = new StepString(pEnumTypeID);
		public static readonly StepString siaCode = new StepString(aCode);
		public static readonly StepString siaName = new StepString(aName);
		public static readonly StepString siaShortName = new StepString(aShortName);
		public static readonly StepString siaAlias = new StepString(aAlias);
		public static readonly StepString siaActive = new StepString(aActive);

		#endregion

		/// <summary>The codes of the blood group list (enum type "BloodGroup", holder["BloodGroup", code]).</summary>
		public enum BloodGroup
		{
			I = 1, // value ours: the tree gives none
			II = 2, // value ours: the tree gives none
			III = 3, // value ours: the tree gives none
			IV = 4 // value ours: the tree gives none
		}

		/// <summary>The codes of the Rh factor list (enum type "Rhesus_factor", holder["Rhesus_factor", code]).</summary>
		public enum Rhesus_factor
		{
			POSSITIVE = 1 // value ours: the tree gives none
		}

		/// <summary>
		/// The codes of the benefit kinds (enum type "BenefitViews", BENEFITS.BenefitViews) by which the DARS message
		/// picks the source of finance. Codes 1 to 6 are the kinds the imports and forms use (AKUZ.Server.BenefitViews).
		/// </summary>
		public enum BENEFIT_VIEWS
		{
			ФЗ44 = 7, // value ours: the tree gives none
			CITIZEN_OPTION1 = 8, // value ours: the tree gives none
			CITIZEN_OPTION2 = 9, // value ours: the tree gives none
			CITIZEN_OPTION3 = 10, // value ours: the tree gives none
			CITIZEN_OPTION4 = 11, // value ours: the tree gives none
			SPPZ_GARANT = 12, // value ours: the tree gives none
			PERSONS_WITH_DISABILITY = 13, // value ours: the tree gives none
			PAYED = 14, // value ours: the tree gives none
			DISABILITY = 15, // value ours: the tree gives none
			CHILD_OPTION7 = 16, // value ours: the tree gives none
			WOMEN_OPTION8 = 17 // value ours: the tree gives none
		}

		/// <summary>The enum type of the division kinds: its name, the first index of the holder (holder[Class, code]).</summary>
		public static class DivisionType
		{
			public const string Class = "DivisionType";
		}

		/// <summary>
		/// Values of the division kinds list by name (holder["DivisionType", code]), as filters on DIVISION.DivisionType
		/// compare them (MedicalcardRegistrationForm).
		/// </summary>
		public static class siaDivisionType
		{
			/// <summary>Круглосуточный стационар: code 2 (the register builders bill type 2 as round-the-clock care).</summary>
			public static ENUMS inpatientUnit
			{
				get { return CurrentHolder[DivisionType.Class, 2]; }
			}

			/// <summary>Реанимация: code 6 (the reanimation division type of the hospital forms).</summary>
			public static ENUMS reanimation
			{
				get { return CurrentHolder[DivisionType.Class, 6]; }
			}

			/// <summary>Приёмное отделение: code 7 (the admission ward the workspace takes from the post's division).</summary>
			public static ENUMS diagnosticAndAdmissionUnit
			{
				get { return CurrentHolder[DivisionType.Class, 7]; }
			}

			/// <summary>Отделение перевода: code 3. Value ours: the tree gives none.</summary>
			public static ENUMS departmentOfTransport
			{
				get { return CurrentHolder[DivisionType.Class, 3]; }
			}

			/// <summary>Прочее отделение: code 5. Value ours: the tree gives none.</summary>
			public static ENUMS otherDivision
			{
				get { return CurrentHolder[DivisionType.Class, 5]; }
			}
		}

		/// <summary>The enum type of the entry kinds (holder[Class, code]).</summary>
		public static class EntryType
		{
			public const string Class = "EntryType";
		}

		/// <summary>The enum type of the hospitalization kinds (holder[Class, code]).</summary>
		public static class HospitalizationType
		{
			public const string Class = "HospitalizationType";
		}

		/// <summary>The enum type of the purposes of a direction (holder[Class, code]).</summary>
		public static class DirectionPerpose
		{
			public const string Class = "DirectionPerpose";
		}

		/// <summary>The enum type of the identity document kinds (holder[Class, code]).</summary>
		public static class DocType
		{
			public const string Class = "DocType";

			/// <summary>"не указано": the kind written when the document is not known (ExaminationOrgForm, RegistrationApplicationForm).</summary>
			public const int Unknown = 99;
		}

		/// <summary>The enum type of the decisions of a mass screening (PRG_DIAGNOSTICS.PrgDecision; holder[Class, code]).</summary>
		public static class PrgDecision
		{
			public const string Class = "PrgDecision";
		}

		/// <summary>The sex list: the EnumID of its values (VCLib.ENUMS 10301 male, 10302 female, as WorkerForm and the
		/// handlers compare PATIENT.Sex.EnumID).</summary>
		public static class GU_SEX
		{
			public const int Male = 10301;
		}

		/// <summary>The source that wrote a service log row (ADAPTER_SERVICE_LOG.LogOwner).</summary>
		public enum AKUZ_LOG_OWNER
		{
			/// <summary>The portal (EGIS / OBMEREX) exchange of the server. Value ours: the tree gives none (the entity's
			/// list names 0 and 3 only).</summary>
			AkuzTerminalGateway = 1
		}

		/// <summary>
		/// The running enum holder (BaseEnumHolder.CurrentHolder), that gives the values by list and code.
		/// </summary>
		public static PriteTra.Entities.BaseEnumHolder CurrentHolder
		{
			get { return PriteTra.Entities.BaseEnumHolder.CurrentHolder; }
		}

		#region Constructors

		public ENUMS()
			: base(_Entity)
		{
		}

		protected ENUMS(string DataName)
			: base(DataName)
		{
		}

		protected ENUMS(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		protected ENUMS(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new ENUMS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new ENUMS(DataName);
		}

		#endregion

		#region Properties

		public IntField EnumID
		{
			get { return (IntField)Fields[aEnumID]; }
		}

		/// <summary>
		/// The list the value belongs to.
		/// </summary>
		public ENUM_TYPES EnumTypeID
		{
			get { return (ENUM_TYPES)Fields[pEnumTypeID].Value; }
			set { Fields[pEnumTypeID].Value = value; }
		}

		/// <summary>
		/// The code of the value in its list.
		/// </summary>
		public IntField Code
		{
			get { return (IntField)Fields[aCode]; }
		}

		public StringField Name
		{
			get { return (StringField)Fields[aName]; }
		}

		public StringField ShortName
		{
			get { return (StringField)Fields[aShortName]; }
		}

		/// <summary>
		/// The name by which code refers to the value.
		/// </summary>
		public StringField Alias
		{
			get { return (StringField)Fields[aAlias]; }
		}

		/// <summary>
		/// The value may be chosen.
		/// </summary>
		public BoolField Active
		{
			get { return (BoolField)Fields[aActive]; }
		}

		#endregion

		/// <summary>
		/// The same value of a list (Equals): a link's copy of a row and the holder's object of it, as the forms and
		/// handlers compare a value with holder[list, code, null].
		/// </summary>
		public static bool operator ==(ENUMS left, ENUMS right)
		{
			return Equals(left, right);
		}

		public static bool operator !=(ENUMS left, ENUMS right)
		{
			return !Equals(left, right);
		}

		#region Get instance

		public static ENUMS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (ENUMS)BaseObject.GetInstance(_Entity, isNew);
			else
				return (ENUMS)apartment.GetInstance(_Entity, isNew);
		}

		public static ENUMS GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (ENUMS)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (ENUMS)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion
	}
}
