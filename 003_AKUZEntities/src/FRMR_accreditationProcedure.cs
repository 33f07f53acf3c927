/*
 * Maps one accreditation procedure record onto the PriteTra data-object base. String constants
 * name each stored slot, and every typed property looks up its slot by that name in the inherited
 * Fields collection, then casts it to a fixed field class. Scalar properties hand back the field
 * object itself, the two reference properties get and set the slot's Value, and FrmrSecretariess
 * exposes a child list. Callers get instances from the static GetInstance overloads, which go
 * through a given Apartment or, when none is given, through BaseObject. The KernelGetObject
 * overrides return fresh objects of this concrete type.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.DataAccess;
using PriteTra.Description;
using PriteTra.Expression;
using System.Runtime.Serialization;
namespace AKUZ.Entities{
	/// <summary>
	/// Serializable together with the protected SerializationInfo constructor below, which passes
	/// the serialized state straight to the base.
	/// </summary>
	[Serializable()]
	public class FRMR_accreditationProcedure : AKUZDataObject
	{
		/// <summary>
		/// Each constant is the key of one slot in Fields. The property reading it casts to a fixed
		/// field class, so if the slot's type changes, that cast fails at run time with
		/// InvalidCastException.
		/// </summary>
		public const string aFrmrAccreditationProcedureID = "FrmrAccreditationProcedureID";
		public const string aaccreditationKindId = "accreditationKindId";
		public const string aspecId = "specId";
		public const string aprofStandardId = "profStandardId";
		public const string ainstitutionId = "institutionId";
		public const string apassDate = "passDate";
		public const string ampSpecId = "mpSpecId";
		public const string aregistryNumber = "registryNumber";
		public const string aapplicationId = "applicationId";
		public const string afirstName = "firstName";
		public const string apatronymic = "patronymic";
		public const string alastName = "lastName";
		public const string apassed = "passed";
		public const string aexcluded = "excluded";
		public const string aendDate = "endDate";
		public const string aprotocolDate = "protocolDate";
		public const string aprotocolNumber = "protocolNumber";
		public const string aeducationLevel = "educationLevel";
		public const string apostId = "postId";
		/// <summary>
		/// Key of the choice slot; its numeric options are named in the _accreditationActivityKind
		/// class further down.
		/// </summary>
		public const string chaccreditationActivityKind = "accreditationActivityKind";
		/// <summary>
		/// Keys of slots holding related objects. Only FrmrPersonEducationAccreditation has a typed
		/// property in this class; the other names here are declared as constants only.
		/// </summary>
		public const string pFrmrPersonEducationAccreditation = "FrmrPersonEducationAccreditation";
		public const string paccreditationKind = "accreditationKind";
		public const string pspec = "spec";
		public const string pprofStandard = "profStandard";
		public const string pinstitution = "institution";
		public const string pmpSpec = "mpSpec";
		public const string pEhrRus3ngt4ij7v9 = "EhrRus3ngt4ij7v9";
		public const string ppost = "post";
		/// <summary>
		/// The link slot and the child-list slot below are also read by typed properties: the first
		/// through its Value, the second as the list field itself.
		/// </summary>
		public const string lFrmrAccreditationKey = "FrmrAccreditationKey";
		public const string cFrmrSecretariess = "FrmrSecretariess";
		/// <summary>
		/// The literal passed here matches _Entity; if one is changed, the other must change with
		/// it.
		/// </summary>
		public FRMR_accreditationProcedure() : base("AKUZ.FRMR_accreditationProcedure")
		{
		}
		/// <summary>
		/// Lets a new instance carry a chosen data name, which the parameterless KernelGetObject
		/// uses to copy the current object's DataName.
		/// </summary>
		protected FRMR_accreditationProcedure(string DataName) : base(DataName)
		{
		}
		/// <summary>
		/// Builds an object bound to a description, an apartment and a primary-key value; the
		/// three-argument KernelGetObject goes through this constructor.
		/// </summary>
		protected FRMR_accreditationProcedure(IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue)
		{
		}
		protected FRMR_accreditationProcedure(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		/// <summary>
		/// Factory override that returns this concrete type rather than a plain BaseObject, so
		/// later casts to FRMR_accreditationProcedure succeed.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
		{
			return new FRMR_accreditationProcedure(od, apartment, pkValue);
		}
		/// <summary>
		/// Creates an empty instance under the same DataName as the current object rather than the
		/// fixed entity name.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new FRMR_accreditationProcedure(DataName);
		}
		/// <summary>
		/// Returns the field object, not its value. Nothing is cached, so each call repeats the
		/// name lookup in Fields.
		/// </summary>
		public GuidField FrmrAccreditationProcedureID
		{
			get
			{
				return (GuidField)Fields[aFrmrAccreditationProcedureID];
			}
		}
		public IntField accreditationKindId
		{
			get
			{
				return (IntField)Fields[aaccreditationKindId];
			}
		}
		public IntField specId
		{
			get
			{
				return (IntField)Fields[aspecId];
			}
		}
		public IntField profStandardId
		{
			get
			{
				return (IntField)Fields[aprofStandardId];
			}
		}
		public IntField institutionId
		{
			get
			{
				return (IntField)Fields[ainstitutionId];
			}
		}
		public DateTimeField passDate
		{
			get
			{
				return (DateTimeField)Fields[apassDate];
			}
		}
		public IntField mpSpecId
		{
			get
			{
				return (IntField)Fields[ampSpecId];
			}
		}
		public StringField registryNumber
		{
			get
			{
				return (StringField)Fields[aregistryNumber];
			}
		}
		public StringField applicationId
		{
			get
			{
				return (StringField)Fields[aapplicationId];
			}
		}
		public StringField firstName
		{
			get
			{
				return (StringField)Fields[afirstName];
			}
		}
		public StringField patronymic
		{
			get
			{
				return (StringField)Fields[apatronymic];
			}
		}
		public StringField lastName
		{
			get
			{
				return (StringField)Fields[alastName];
			}
		}
		public BoolField passed
		{
			get
			{
				return (BoolField)Fields[apassed];
			}
		}
		public BoolField excluded
		{
			get
			{
				return (BoolField)Fields[aexcluded];
			}
		}
		public DateTimeField endDate
		{
			get
			{
				return (DateTimeField)Fields[aendDate];
			}
		}
		public DateTimeField protocolDate
		{
			get
			{
				return (DateTimeField)Fields[aprotocolDate];
			}
		}
		public StringField protocolNumber
		{
			get
			{
				return (StringField)Fields[aprotocolNumber];
			}
		}
		public IntField educationLevel
		{
			get
			{
				return (IntField)Fields[aeducationLevel];
			}
		}
		public IntField postId
		{
			get
			{
				return (IntField)Fields[apostId];
			}
		}
		/// <summary>
		/// Values held here compare against _accreditationActivityKind._0 and _1.
		/// </summary>
		public ChoiceField accreditationActivityKind
		{
			get
			{
				return (ChoiceField)Fields[chaccreditationActivityKind];
			}
		}
		/// <summary>
		/// Works on the slot's Value rather than the slot. A null Value comes back as null through
		/// the cast, while an object of another type throws InvalidCastException.
		/// </summary>
		public FRMR_person_education_accreditation FrmrPersonEducationAccreditation
		{
			get
			{
				return (FRMR_person_education_accreditation)Fields[pFrmrPersonEducationAccreditation].Value;
			}
			set
			{
				Fields[pFrmrPersonEducationAccreditation].Value = value;
			}
		}
		/// <summary>
		/// Same Value-based pattern as above, for the link slot named by lFrmrAccreditationKey.
		/// </summary>
		public FRMR_accreditationKey FrmrAccreditationKey
		{
			get
			{
				return (FRMR_accreditationKey)Fields[lFrmrAccreditationKey].Value;
			}
			set
			{
				Fields[lFrmrAccreditationKey].Value = value;
			}
		}
		/// <summary>
		/// Has no setter. Callers change the returned list in place rather than replacing it.
		/// </summary>
		public ChildList FrmrSecretariess
		{
			get
			{
				return (ChildList)Fields[cFrmrSecretariess];
			}
		}
		/// <summary>
		/// Resolves through the given apartment, otherwise through BaseObject, both keyed by
		/// _Entity. GetInstance() or GetInstance(true) picks this overload, because Boolean is an
		/// identity match, while passing a Guid picks the primary-key overload.
		/// </summary>
		public static FRMR_accreditationProcedure GetInstance(Boolean isNew = true, Apartment apartment = null)
		{
			if(apartment == null)
				return (FRMR_accreditationProcedure)BaseObject.GetInstance(_Entity, isNew);
			return (FRMR_accreditationProcedure)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Loads by key rather than creating. A key typed as bool never reaches this overload,
		/// because the Boolean one is a better match.
		/// </summary>
		public static FRMR_accreditationProcedure GetInstance(Object primaryKey, Apartment apartment = null)
		{
			if(apartment == null)
				return (FRMR_accreditationProcedure)BaseObject.GetInstance(_Entity, primaryKey);
			return (FRMR_accreditationProcedure)apartment.GetInstance(_Entity, primaryKey);
		}
		/// <summary>
		/// Russian display label for the entity.
		/// </summary>
		public const string ObjectDescription = "Процедура аккредитации";
		/// <summary>
		/// Named integer values 0 and 1 for the accreditationActivityKind choice.
		/// </summary>
		public static class _accreditationActivityKind
		{
			public const Int32 _0 = 0;
			public const Int32 _1 = 1;
		}
		/// <summary>
		/// The entity name that both GetInstance overloads pass to the factory.
		/// </summary>
		public const string _Entity = "AKUZ.FRMR_accreditationProcedure";
		/// <summary>
		/// Each StepString wraps the same text as the matching string constant above. If a slot
		/// name changes, the constant and its StepString must both follow.
		/// </summary>
		public static readonly StepString siaFrmrAccreditationProcedureID = new StepString("FrmrAccreditationProcedureID");
		public static readonly StepString siaaccreditationKindId = new StepString("accreditationKindId");
		public static readonly StepString siaspecId = new StepString("specId");
		public static readonly StepString siaprofStandardId = new StepString("profStandardId");
		public static readonly StepString siainstitutionId = new StepString("institutionId");
		public static readonly StepString siapassDate = new StepString("passDate");
		public static readonly StepString siampSpecId = new StepString("mpSpecId");
		public static readonly StepString siaregistryNumber = new StepString("registryNumber");
		public static readonly StepString siaapplicationId = new StepString("applicationId");
		public static readonly StepString siafirstName = new StepString("firstName");
		public static readonly StepString siapatronymic = new StepString("patronymic");
		public static readonly StepString sialastName = new StepString("lastName");
		public static readonly StepString siapassed = new StepString("passed");
		public static readonly StepString siaexcluded = new StepString("excluded");
		public static readonly StepString siaendDate = new StepString("endDate");
		public static readonly StepString siaprotocolDate = new StepString("protocolDate");
		public static readonly StepString siaprotocolNumber = new StepString("protocolNumber");
		public static readonly StepString siaeducationLevel = new StepString("educationLevel");
		public static readonly StepString siapostId = new StepString("postId");
		public static readonly StepString sichaccreditationActivityKind = new StepString("accreditationActivityKind");
		public static readonly StepString sipFrmrPersonEducationAccreditation = new StepString("FrmrPersonEducationAccreditation");
		public static readonly StepString sipaccreditationKind = new StepString("accreditationKind");
		public static readonly StepString sipspec = new StepString("spec");
		public static readonly StepString sipprofStandard = new StepString("profStandard");
		public static readonly StepString sipinstitution = new StepString("institution");
		public static readonly StepString sipmpSpec = new StepString("mpSpec");
		public static readonly StepString sipEhrRus3ngt4ij7v9 = new StepString("EhrRus3ngt4ij7v9");
		public static readonly StepString sippost = new StepString("post");
		public static readonly StepString silFrmrAccreditationKey = new StepString("FrmrAccreditationKey");
		public static readonly StepString sicFrmrSecretariess = new StepString("FrmrSecretariess");
	}
}
