using System;
using AKUZ.Entities;
using EHR.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Данные осмотра профиля неврология
	/// </summary>
	[Serializable]
	public class CDA_EXAMINFO_DOCVISIT_NEUROLOGY : AKUZDataObject
	{
		#region Table Column definitions

		/// <summary> 	{CdaExaminfoDocvisitNeurologyID} Идентификатор данных сведений об осмотре по профилю  </summary>
		public static readonly StepString siaCdaExaminfoDocvisitNeurologyID = new StepString("CdaExaminfoDocvisitNeurologyID");

		/// <summary>
		/// The sia and a members name the same column: the StepString form goes into query
		/// criteria, and the const string is the key into Fields. Both must equal the column name.
		/// Changing only one breaks either queries or field lookup.
		/// </summary>
		public const string aCdaExaminfoDocvisitNeurologyID = "CdaExaminfoDocvisitNeurologyID";
		/// <summary> 	{CerebralSymptoms} Мозговая симптоматика </summary>
		public static readonly StepString siaCerebralSymptoms = new StepString("CerebralSymptoms");

		public const string aCerebralSymptoms = "CerebralSymptoms";
		/// <summary> 	{HigherCorticalActivity} Высшие корковые функции </summary>
		public static readonly StepString siaHigherCorticalActivity = new StepString("HigherCorticalActivity");

		public const string aHigherCorticalActivity = "HigherCorticalActivity";
		/// <summary> 	{MeningealSyndrome} Менингеальный синдром </summary>
		public static readonly StepString siaMeningealSyndrome = new StepString("MeningealSyndrome");

		public const string aMeningealSyndrome = "MeningealSyndrome";
		/// <summary> 	{Speech} Состояние речи </summary>
		public static readonly StepString siaSpeech = new StepString("Speech");

		public const string aSpeech = "Speech";
		/// <summary> 	{CranialNerves} Состояние черепно-мозговой нервной системы </summary>
		public static readonly StepString siaCranialNerves = new StepString("CranialNerves");

		public const string aCranialNerves = "CranialNerves";
		/// <summary> 	{Sensitivity} Состояние чувствительности </summary>
		public static readonly StepString siaSensitivity = new StepString("Sensitivity");

		public const string aSensitivity = "Sensitivity";
		/// <summary> 	{SpinalLesion} Очаговая патология спинного мозга и спинальных корешков </summary>
		public static readonly StepString siaSpinalLesion = new StepString("SpinalLesion");

		public const string aSpinalLesion = "SpinalLesion";
		/// <summary> 	{PolyneuriticLesion} Атрофии периферических мышц и синдромы полиневритического типа  </summary>
		public static readonly StepString siaPolyneuriticLesion = new StepString("PolyneuriticLesion");

		public const string aPolyneuriticLesion = "PolyneuriticLesion";
		/// <summary> 	{PropulsionSystem} Функции пропульсивной системы </summary>
		public static readonly StepString siaPropulsionSystem = new StepString("PropulsionSystem");

		public const string aPropulsionSystem = "PropulsionSystem";
		/// <summary> 	{CoordinationSystem} Функции координаторной системы </summary>
		public static readonly StepString siaCoordinationSystem = new StepString("CoordinationSystem");

		public const string aCoordinationSystem = "CoordinationSystem";
		/// <summary> 	{ExtrapyramidalSystem} Функции экстрапирамидной системы </summary>
		public static readonly StepString siaExtrapyramidalSystem = new StepString("ExtrapyramidalSystem");

		public const string aExtrapyramidalSystem = "ExtrapyramidalSystem";
		/// <summary> 	{AutonomicNervousSystem} Функции вегетативной системы </summary>
		public static readonly StepString siaAutonomicNervousSystem = new StepString("AutonomicNervousSystem");

		public const string aAutonomicNervousSystem = "AutonomicNervousSystem";
		/// <summary> 	{PelvicFunctions} Тазовые функции </summary>
		public static readonly StepString siaPelvicFunctions = new StepString("PelvicFunctions");

		public const string aPelvicFunctions = "PelvicFunctions";
		/// <summary> 	{VertebralSyndrome} Вертеброгенный синдром </summary>
		public static readonly StepString siaVertebralSyndrome = new StepString("VertebralSyndrome");

		public const string aVertebralSyndrome = "VertebralSyndrome";
		/// <summary> 	{CdaSectionExaminfoDocvisit} Данные об осмотре </summary>
		public static readonly StepString sipCdaSectionExaminfoDocvisit = new StepString("CdaSectionExaminfoDocvisit");

		/// <summary>
		/// The p prefix marks a reference to another record. Its field's Value holds the linked
		/// object itself, and this one ties the findings to their examination section.
		/// </summary>
		public const string pCdaSectionExaminfoDocvisit = "CdaSectionExaminfoDocvisit";
		/// <summary> 	{EhrRusBo2nf8pt7nNeurology} Неврологические отклонения (от нормы) </summary>
		public static readonly StepString sipEhrRusBo2nf8pt7nNeurology = new StepString("EhrRusBo2nf8pt7nNeurology");

		public const string pEhrRusBo2nf8pt7nNeurology = "EhrRusBo2nf8pt7nNeurology";
		/// <summary> 	{EhrRusRhgir2k661} Состояние сознания </summary>
		public static readonly StepString sipEhrRusRhgir2k661 = new StepString("EhrRusRhgir2k661");

		public const string pEhrRusRhgir2k661 = "EhrRusRhgir2k661";
		/// <summary> 	{EhrRusTaho571het} Симптом Орбели - Иванова </summary>
		public static readonly StepString sipEhrRusTaho571het = new StepString("EhrRusTaho571het");

		public const string pEhrRusTaho571het = "EhrRusTaho571het";
		public const string ObjectDescription = "Данные осмотра по профилю неврология";
		/// <summary>
		/// The entity name that the public constructor and both GetInstance overloads use to
		/// resolve this type. It must stay in step with the registered description.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_EXAMINFO_DOCVISIT_NEUROLOGY";
		#endregion

		#region Constructors
		/// <summary>
		/// Binds to _Entity. The protected DataName constructor lets a subtype bind to an entity
		/// name of its own instead.
		/// </summary>
		public CDA_EXAMINFO_DOCVISIT_NEUROLOGY() : base(_Entity) { }

		protected CDA_EXAMINFO_DOCVISIT_NEUROLOGY(string DataName)	: base(DataName){ }

		protected CDA_EXAMINFO_DOCVISIT_NEUROLOGY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		/// <summary>
		/// Needed by [Serializable] so the base can restore state from SerializationInfo.
		/// </summary>
		protected CDA_EXAMINFO_DOCVISIT_NEUROLOGY(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
		#endregion

		#region Object Instance
		/// <summary>
		/// Lets the base create objects of this concrete type rather than the base type. The
		/// parameterless hook passes the current DataName, so a created object keeps the same
		/// entity name as this one.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new CDA_EXAMINFO_DOCVISIT_NEUROLOGY(od, apartment, pkValue); }

		protected override BaseObject KernelGetObject() { return new CDA_EXAMINFO_DOCVISIT_NEUROLOGY(DataName); }
		#endregion

		#region Properties

		/// <summary> 	{CdaExaminfoDocvisitNeurologyID} Идентификатор данных сведений об осмотре по профилю  </summary>
		public GuidField CdaExaminfoDocvisitNeurologyID
		{
			// Returns the field object, not its value; read and write through its Value.
			get { return (GuidField) Fields[aCdaExaminfoDocvisitNeurologyID]; }
		}

		/// <summary> 	{CerebralSymptoms} Мозговая симптоматика </summary>
		public StringField CerebralSymptoms
		{
			get { return (StringField) Fields[aCerebralSymptoms]; }
		}

		/// <summary> 	{HigherCorticalActivity} Высшие корковые функции </summary>
		public StringField HigherCorticalActivity
		{
			get { return (StringField) Fields[aHigherCorticalActivity]; }
		}

		/// <summary> 	{MeningealSyndrome} Менингеальный синдром </summary>
		public StringField MeningealSyndrome
		{
			get { return (StringField) Fields[aMeningealSyndrome]; }
		}

		/// <summary> 	{Speech} Состояние речи </summary>
		public StringField Speech
		{
			get { return (StringField) Fields[aSpeech]; }
		}

		/// <summary> 	{CranialNerves} Состояние черепно-мозговой нервной системы </summary>
		public StringField CranialNerves
		{
			get { return (StringField) Fields[aCranialNerves]; }
		}

		/// <summary> 	{Sensitivity} Состояние чувствительности </summary>
		public StringField Sensitivity
		{
			get { return (StringField) Fields[aSensitivity]; }
		}

		/// <summary> 	{SpinalLesion} Очаговая патология спинного мозга и спинальных корешков </summary>
		public StringField SpinalLesion
		{
			get { return (StringField) Fields[aSpinalLesion]; }
		}

		/// <summary> 	{PolyneuriticLesion} Атрофии периферических мышц и синдромы полиневритического типа  </summary>
		public StringField PolyneuriticLesion
		{
			get { return (StringField) Fields[aPolyneuriticLesion]; }
		}

		/// <summary> 	{PropulsionSystem} Функции пропульсивной системы </summary>
		public StringField PropulsionSystem
		{
			get { return (StringField) Fields[aPropulsionSystem]; }
		}

		/// <summary> 	{CoordinationSystem} Функции координаторной системы </summary>
		public StringField CoordinationSystem
		{
			get { return (StringField) Fields[aCoordinationSystem]; }
		}

		/// <summary> 	{ExtrapyramidalSystem} Функции экстрапирамидной системы </summary>
		public StringField ExtrapyramidalSystem
		{
			get { return (StringField) Fields[aExtrapyramidalSystem]; }
		}

		/// <summary> 	{AutonomicNervousSystem} Функции вегетативной системы </summary>
		public StringField AutonomicNervousSystem
		{
			get { return (StringField) Fields[aAutonomicNervousSystem]; }
		}

		/// <summary> 	{PelvicFunctions} Тазовые функции </summary>
		public StringField PelvicFunctions
		{
			get { return (StringField) Fields[aPelvicFunctions]; }
		}

		/// <summary> 	{VertebralSyndrome} Вертеброгенный синдром </summary>
		public StringField VertebralSyndrome
		{
			get { return (StringField) Fields[aVertebralSyndrome]; }
		}

		/// <summary> 	{CdaSectionExaminfoDocvisit} Данные об осмотре </summary>
		public CDA_SECTION_EXAMINFO_DOCVISIT CdaSectionExaminfoDocvisit
		{
			// Casts the stored value. It is null when no section is linked, and throws
			// InvalidCastException if an object of another type was stored.
			get { return (CDA_SECTION_EXAMINFO_DOCVISIT) Fields[pCdaSectionExaminfoDocvisit].Value; }
			set { Fields[pCdaSectionExaminfoDocvisit].Value = value; }
		}

		/// <summary> 	{EhrRusBo2nf8pt7nNeurology} Неврологические отклонения (от нормы) </summary>
		public EHR_RUS_BO2NF8PT7N EhrRusBo2nf8pt7nNeurology
		{
			get { return (EHR_RUS_BO2NF8PT7N) Fields[pEhrRusBo2nf8pt7nNeurology].Value; }
			set { Fields[pEhrRusBo2nf8pt7nNeurology].Value = value; }
		}

		/// <summary> 	{EhrRusRhgir2k661} Состояние сознания </summary>
		public EHR_RUS_RHGIR2K661 EhrRusRhgir2k661
		{
			get { return (EHR_RUS_RHGIR2K661) Fields[pEhrRusRhgir2k661].Value; }
			set { Fields[pEhrRusRhgir2k661].Value = value; }
		}

		/// <summary> 	{EhrRusTaho571het} Симптом Орбели - Иванова </summary>
		public EHR_RUS_TAHO571HET EhrRusTaho571het
		{
			get { return (EHR_RUS_TAHO571HET) Fields[pEhrRusTaho571het].Value; }
			set { Fields[pEhrRusTaho571het].Value = value; }
		}
		#endregion
		#region Instance

		/// <summary>
		/// With no apartment the static BaseObject factory is used, otherwise the apartment's own.
		/// A bool argument or no argument selects this overload, with isNew true by default.
		/// Anything else, including a bool typed as object, goes to the primary-key overload.
		/// </summary>
		public static CDA_EXAMINFO_DOCVISIT_NEUROLOGY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_EXAMINFO_DOCVISIT_NEUROLOGY) BaseObject.GetInstance(_Entity, isNew);
			return (CDA_EXAMINFO_DOCVISIT_NEUROLOGY) apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_EXAMINFO_DOCVISIT_NEUROLOGY GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_EXAMINFO_DOCVISIT_NEUROLOGY) BaseObject.GetInstance(_Entity, primaryKey);
			return (CDA_EXAMINFO_DOCVISIT_NEUROLOGY) apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		/// <summary>
		/// Base initialization runs first, so the assignment below overrides whatever the base sets
		/// for this link.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			// Runs one catalogue query with IdEHR equal to 18 each time Initialize runs. Only the
			// first row is used. With no rows, or a first row of another type, the link stays as
			// the base left it and nothing is thrown.
			var iteratorEhrRusBo2nf8pt7n = new Query("EHR.EHR_RUS_BO2NF8PT7N") { Condition = new Criterion(EHR_RUS_BO2NF8PT7N.siaIdEHR, new ConstOperand(18)) }.Run();
			if (iteratorEhrRusBo2nf8pt7n.Count > 0)
			{
				var ehrRusBo2nf8pt7nObject = iteratorEhrRusBo2nf8pt7n[0] as EHR_RUS_BO2NF8PT7N;
				if (ehrRusBo2nf8pt7nObject != null)
				{
					EhrRusBo2nf8pt7nNeurology = ehrRusBo2nf8pt7nObject;
				}
			}
		}
	}
}
