/*
 * Describes a post held by a worker, as a RESOURCE subtype. It holds a link to the WORKER, text
 * codes, speciality and profile links, child lists of rooms, sign roles, users and accessed
 * directions, and further text, decimal and bool attributes. Name constants, typed properties and
 * StepStrings follow the same pattern as the other entities. ObjectDescription, _Entity and
 * GetInstance are marked new, so code naming POST gets POST's versions. DisplayName prefers the
 * worker's FIO, and GetPcForSemd lists the paths a signed document takes, that FIO among them.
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
	/// <summary>
	/// Static members hidden with new are bound at compile time, so code typed as RESOURCE still
	/// reaches RESOURCE's constants and GetInstance, not POST's.
	/// </summary>
	[Serializable]
	public class POST : RESOURCE
	{
		#region Attributes names
		/// <summary>
		/// The EhrRus-named constants key links to classes in EHR.Entities. Each property casts to
		/// the class named alike, except EhrRusIq1cpdehrk, which casts to EHR_RUS_7PJSAM6GJM.
		/// </summary>
		public const string pV004Speciality = "V004Speciality";
		public const string pEhrRusCncm76clke = "EhrRusCncm76clke";
		public const string pWorker = "Worker";
		public const string pEhrRus7pjsam6gjm = "EhrRus7pjsam6gjm";
		public const string aMedicalWorkerCode = "MedicalWorkerCode";
		public const string aCode = "Code";
		public const string pEhrRusIq1cpdehrk = "EhrRusIq1cpdehrk";
		public const string pResponsiblePerson = "ResponsiblePerson";
		public const string pEhrRusLS9R0Q4VR4 = "EhrRusLS9R0Q4VR4";
		public const string cDloAccessedPostsDirections = "DloAccessedPostsDirections";
		public const string cPostRooms = "PostRooms";
		public const string cPostSignRoles = "PostSignRoles";
		public const string cUsers = "Users";
		public const string chProfileSP = "ProfileSP";
		public const string pEhrRusBo2nf8pt7n = "EhrRusBo2nf8pt7n";
		public const string pEhrRusFmqd3f8d1m = "EhrRusFmqd3f8d1m";
		public const string pEhrRusUk23amlfl7 = "EhrRusUk23amlfl7";
		public const string pMedicalSpeciality = "MedicalSpeciality";
		public const string pV002Profile = "V002Profile";
		public const string pV015Speciality = "V015Speciality";
		public const string pV021Speciality = "V021Speciality";
		#endregion

		#region Object description
		/// <summary>
		/// new marks these as hiding any same-named members inherited from RESOURCE; POST._Entity
		/// is what the constructor and GetInstance pass.
		/// </summary>
		public new const string ObjectDescription = "Должность";
		public new const string _Entity = "AKUZ.POST";
		#endregion

		#region Constructors
		public POST() : base(_Entity)
		{
		}

		protected POST(string DataName) : base(DataName)
		{
		}

		protected POST(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected POST(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// The factory returns a POST, so the casts in GetInstance and DisplayName's override apply
		/// to objects the framework loads.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new POST(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new POST(DataName);
		}
		#endregion

		#region Fields
		public V004_SPECIALITY V004Speciality
		{
			get { return (V004_SPECIALITY)Fields[pV004Speciality].Value; }
			set { Fields[pV004Speciality].Value = value; }
		}
		public EHR.Entities.EHR_RUS_CNCM76CLKE EhrRusCncm76clke
		{
			get { return (EHR.Entities.EHR_RUS_CNCM76CLKE)Fields[pEhrRusCncm76clke].Value; }
			set { Fields[pEhrRusCncm76clke].Value = value; }
		}

		/// <summary>
		/// DisplayName reads this link's FIO; a null Worker is handled there.
		/// </summary>
		public WORKER Worker
		{
			get { return (WORKER)Fields[pWorker].Value; }
			set { Fields[pWorker].Value = value; }
		}

		public EHR.Entities.EHR_RUS_7PJSAM6GJM EhrRus7pjsam6gjm
		{
			get { return (EHR.Entities.EHR_RUS_7PJSAM6GJM)Fields[pEhrRus7pjsam6gjm].Value; }
			set { Fields[pEhrRus7pjsam6gjm].Value = value; }
		}

		public StringField MedicalWorkerCode
		{
			get { return (StringField)Fields[aMedicalWorkerCode]; }
		}

		public StringField Code
		{
			get { return (StringField)Fields[aCode]; }
		}

		/// <summary>
		/// This link shares its class with EhrRus7pjsam6gjm, so both properties hold objects of
		/// EHR_RUS_7PJSAM6GJM.
		/// </summary>
		public EHR.Entities.EHR_RUS_7PJSAM6GJM EhrRusIq1cpdehrk
		{
			get { return (EHR.Entities.EHR_RUS_7PJSAM6GJM)Fields[pEhrRusIq1cpdehrk].Value; }
			set { Fields[pEhrRusIq1cpdehrk].Value = value; }
		}

		/// <summary>
		/// The type is written in full as STOR.Entities.POST because a bare POST here would mean
		/// this class.
		/// </summary>
		public STOR.Entities.POST ResponsiblePerson
		{
			get { return (STOR.Entities.POST)Fields[pResponsiblePerson].Value; }
			set { Fields[pResponsiblePerson].Value = value; }
		}

		public EHR.Entities.EHR_RUS_LS9R0Q4VR4 EhrRusLS9R0Q4VR4
		{
			get { return (EHR.Entities.EHR_RUS_LS9R0Q4VR4)Fields[pEhrRusLS9R0Q4VR4].Value; }
			set { Fields[pEhrRusLS9R0Q4VR4].Value = value; }
		}

		/// <summary>
		/// The four ChildList accessors return the list fields by casting, and GetPcForSemd
		/// requests none of them.
		/// </summary>
		public ChildList DloAccessedPostsDirections
		{
			get { return (ChildList)Fields[cDloAccessedPostsDirections]; }
		}

		public ChildList PostRooms
		{
			get { return (ChildList)Fields[cPostRooms]; }
		}

		public ChildList PostSignRoles
		{
			get { return (ChildList)Fields[cPostSignRoles]; }
		}

		public ChildList Users
		{
			get { return (ChildList)Fields[cUsers]; }
		}

		/// <summary>
		/// ProfileSP is returned as a ChoiceField; no codes for it are named in this class.
		/// </summary>
		public ChoiceField ProfileSP
		{
			get { return (ChoiceField)Fields[chProfileSP]; }
		}

		public EHR.Entities.EHR_RUS_BO2NF8PT7N EhrRusBo2nf8pt7n
		{
			get { return (EHR.Entities.EHR_RUS_BO2NF8PT7N)Fields[pEhrRusBo2nf8pt7n].Value; }
			set { Fields[pEhrRusBo2nf8pt7n].Value = value; }
		}

		public EHR.Entities.EHR_RUS_FMQD3F8D1M EhrRusFmqd3f8d1m
		{
			get { return (EHR.Entities.EHR_RUS_FMQD3F8D1M)Fields[pEhrRusFmqd3f8d1m].Value; }
			set { Fields[pEhrRusFmqd3f8d1m].Value = value; }
		}

		public EHR.Entities.EHR_RUS_UK23AMLFL7 EhrRusUk23amlfl7
		{
			get { return (EHR.Entities.EHR_RUS_UK23AMLFL7)Fields[pEhrRusUk23amlfl7].Value; }
			set { Fields[pEhrRusUk23amlfl7].Value = value; }
		}

		public MEDICAL_SPECIALITY MedicalSpeciality
		{
			get { return (MEDICAL_SPECIALITY)Fields[pMedicalSpeciality].Value; }
			set { Fields[pMedicalSpeciality].Value = value; }
		}

		public V002_PROFILE V002Profile
		{
			get { return (V002_PROFILE)Fields[pV002Profile].Value; }
			set { Fields[pV002Profile].Value = value; }
		}

		public V015_SPECIALITY V015Speciality
		{
			get { return (V015_SPECIALITY)Fields[pV015Speciality].Value; }
			set { Fields[pV015Speciality].Value = value; }
		}

		public V021_SPECIALITY V021Speciality
		{
			get { return (V021_SPECIALITY)Fields[pV021Speciality].Value; }
			set { Fields[pV021Speciality].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// new marks this as hiding RESOURCE's GetInstance, so POST.GetInstance returns POST. A
		/// null apartment selects the global lookup, otherwise the apartment's.
		/// </summary>
		public new static POST GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (POST)BaseObject.GetInstance(_Entity, isNew) : (POST)apartment.GetInstance(_Entity, isNew);
		}

		public new static POST GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (POST)BaseObject.GetInstance(_Entity, primaryKey) : (POST)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString sipEhrRusCncm76clke = new StepString(pEhrRusCncm76clke);
		public static readonly StepString sipWorker = new StepString(pWorker);
		public static readonly StepString sipEhrRus7pjsam6gjm = new StepString(pEhrRus7pjsam6gjm);
		public static readonly StepString siaMedicalWorkerCode = new StepString(aMedicalWorkerCode);
		public static readonly StepString siaCode = new StepString(aCode);
		public static readonly StepString sipEhrRusIq1cpdehrk = new StepString(pEhrRusIq1cpdehrk);
		public static readonly StepString sipResponsiblePerson = new StepString(pResponsiblePerson);
		public static readonly StepString sipEhrRusLS9R0Q4VR4 = new StepString(pEhrRusLS9R0Q4VR4);
		public static readonly StepString sicDloAccessedPostsDirections = new StepString(cDloAccessedPostsDirections);
		public static readonly StepString sicPostRooms = new StepString(cPostRooms);
		public static readonly StepString sicPostSignRoles = new StepString(cPostSignRoles);
		public static readonly StepString sicUsers = new StepString(cUsers);
		public static readonly StepString sichProfileSP = new StepString(chProfileSP);
		public static readonly StepString sipEhrRusBo2nf8pt7n = new StepString(pEhrRusBo2nf8pt7n);
		public static readonly StepString sipEhrRusFmqd3f8d1m = new StepString(pEhrRusFmqd3f8d1m);
		public static readonly StepString sipEhrRusUk23amlfl7 = new StepString(pEhrRusUk23amlfl7);
		public static readonly StepString sipMedicalSpeciality = new StepString(pMedicalSpeciality);
		public static readonly StepString sipV002Profile = new StepString(pV002Profile);
		public static readonly StepString sipV015Speciality = new StepString(pV015Speciality);
		public static readonly StepString sipV021Speciality = new StepString(pV021Speciality);
		/// <summary>
		/// sipV004Speciality is declared last; each step only wraps its name, so the order does not
		/// matter.
		/// </summary>
		public static readonly StepString sipV004Speciality = new StepString(pV004Speciality);
		#endregion

		/// <summary>
		/// A post is shown by its worker's name, as the shipped code names the doctor by it («Врач: » + the post's
		/// DisplayName, the lists' columns «Врач» and «Специалист», GetRegistryHandler's resource name Worker.FIO);
		/// a post without a worker's name as any other object.
		/// </summary>
		public override string DisplayName
		{
			get
			{
				// With no worker the name is null. Both null and empty FIO fall back, so a worker
				// with an empty name shows base.DisplayName, while one with FIO set shows exactly
				// that text.
				var fio = Worker == null ? null : Worker.FIO.Value;
				return string.IsNullOrEmpty(fio) ? base.DisplayName : fio;
			}
		}

		/// <summary>
		/// The attributes of a post that a medical document (SEMD) signed by it takes: the position and speciality
		/// codes and the worker's name and SNILS.
		/// </summary>
		public static PathsCollection GetPcForSemd()
		{
			PathsCollection pc = new PathsCollection();
			// SSDisplayName requests the display name, and the Worker FIO path below supplies the
			// name that DisplayName prefers.
			pc.Add(BaseObject.SSDisplayName);
			// Bare single-step Paths request the links themselves. V015Speciality is included, but
			// V002Profile, V004Speciality, V021Speciality and MedicalSpeciality are not.
			pc.Add(new Path(sipEhrRusLS9R0Q4VR4));
			pc.Add(new Path(sipEhrRusUk23amlfl7));
			pc.Add(new Path(sipEhrRus7pjsam6gjm));
			pc.Add(new Path(sipV015Speciality));
			// Both of these paths take two steps, through Worker to FIO and to Snils.
			pc.Add(new Path(sipWorker, WORKER.siaFIO));
			pc.Add(new Path(sipWorker, WORKER.siaSnils));
			return pc;
		}

		#region Attributes the client forms use
		/// <summary>
		/// This is one more EHR link, written with global:: qualified names; it is not among the
		/// GetPcForSemd paths.
		/// </summary>
		public const string pEhrRusD4NAIDHC4G = "EhrRusD4NAIDHC4G";
		public global::EHR.Entities.EHR_RUS_D4NAIDHC4G EhrRusD4NAIDHC4G
		{
			get { return (global::EHR.Entities.EHR_RUS_D4NAIDHC4G)Fields[pEhrRusD4NAIDHC4G].Value; }
			set { Fields[pEhrRusD4NAIDHC4G].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipEhrRusD4NAIDHC4G = new global::PriteTra.Expression.StepString(pEhrRusD4NAIDHC4G);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// MchdFssID is a text attribute read by its name, with its own StepString.
		/// </summary>
		public const string aMchdFssID = "MchdFssID";
		public global::PriteTra.Common.Fields.StringField MchdFssID
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aMchdFssID]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaMchdFssID = new global::PriteTra.Expression.StepString(aMchdFssID);
		#endregion

		#region Attributes the server's imports use (the post's staff rate, e.g. 1 or 0.5)
		/// <summary>
		/// Rate is a DecimalField, so fractional rates such as 0.5 keep their exact value.
		/// </summary>
		public const string aRate = "Rate";
		public global::PriteTra.Common.Fields.DecimalField Rate
		{
			get { return (global::PriteTra.Common.Fields.DecimalField)Fields[aRate]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaRate = new global::PriteTra.Expression.StepString(aRate);

		/// <summary>Whether the post works in the OMS (compulsory insurance) programme.</summary>
		public const string aInOms = "InOms";
		public global::PriteTra.Common.Fields.BoolField InOms
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aInOms]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaInOms = new global::PriteTra.Expression.StepString(aInOms);
		#endregion

		#region Attributes the client forms use (2)
		/// <summary>
		/// VCOneSyncID, Ksg and MOHelpType are text attributes read by name like the rest, each
		/// with its own StepString for paths.
		/// </summary>
		public const string aVCOneSyncID = "VCOneSyncID";
		public global::PriteTra.Common.Fields.StringField VCOneSyncID
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aVCOneSyncID]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaVCOneSyncID = new global::PriteTra.Expression.StepString(aVCOneSyncID);

		public const string aKsg = "Ksg";
		public global::PriteTra.Common.Fields.StringField Ksg
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aKsg]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaKsg = new global::PriteTra.Expression.StepString(aKsg);

		public const string aMOHelpType = "MOHelpType";
		public global::PriteTra.Common.Fields.StringField MOHelpType
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aMOHelpType]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaMOHelpType = new global::PriteTra.Expression.StepString(aMOHelpType);
		#endregion
	}
}
