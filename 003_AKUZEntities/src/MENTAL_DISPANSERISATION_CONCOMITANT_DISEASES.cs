/*
 * Defines five persistent entity classes for psychiatric and narcology follow-up: concomitant
 * diseases, removal from follow-up, follow-up movement, visit control, and narcology follow-up.
 * Each class keeps its columns and references in the base object's Fields collection. Properties
 * look values up there by string constants. Each class follows the same pattern: constants naming
 * its fields, StepString wrappers of those names, constructors chained to the base,
 * KernelGetObject overrides so the base can create the concrete type, and two static GetInstance
 * helpers keyed by the _Entity name. Extra logic lives only in RnbStatusEnd, which turns an enum
 * reference into a numeric code, and in Initialize of the movement record, which fills in
 * defaults.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using ICSharpCode.SharpZipLib;
using VCLib.Entities;
using VCLib.Common;
using VCLib.SDProcessing;
using PriteTra.Common.Collections;

namespace AKUZ.Entities
{
	/// <summary>
	/// Сопутствующие заболевания при наблюдении:<br></br>
	/// 
	/// </summary>
  [Serializable]
	public class MENTAL_DISPANSERISATION_CONCOMITANT_DISEASES : 
		AKUZDataObject
	{
		#region Declarations

		#region ObjectFields

		/// <summary>
		/// These strings are the keys the property getters pass to Fields. A constant and the
		/// getter that uses it must change together, or the getter looks up a different key.
		/// </summary>
		public const string aMentalDispanserisationConcomitantDiseasesID = "MentalDispanserisationConcomitantDiseasesID";
		public const string aMkb = "Mkb";
		public const string aDiagnosis = "Diagnosis";

		#endregion
		#region ObjectParents

		/// <summary>
		/// Parent reference key: the property reads and writes the Value of this Fields entry
		/// rather than returning the field object itself.
		/// </summary>
		public const string pMentalDispanserisationInit = "MentalDispanserisationInit";

		#endregion

		#region StepObjects

		/// <summary>
		/// Each StepString is built once, when the type loads, from the constant of the same
		/// suffix, so both always carry the same text.
		/// </summary>
		public static readonly StepString siaMentalDispanserisationConcomitantDiseasesID = new StepString(aMentalDispanserisationConcomitantDiseasesID);
		public static readonly StepString siaMkb = new StepString(aMkb);
		public static readonly StepString siaDiagnosis = new StepString(aDiagnosis);

		public static readonly StepString sipMentalDispanserisationInit = new StepString(pMentalDispanserisationInit);


		#endregion
		#region Objects

		/// <summary>
		/// Human-readable title of the entity, duplicated from the Russian summary above the class.
		/// </summary>
		public const string ObjectDescription = "Сопутствующие заболевания при наблюдении";
		/// <summary>
		/// The parameterless constructor passes this name to the base, and every GetInstance
		/// overload looks the entity up by it, so both ways of creating an object use the same
		/// identifier.
		/// </summary>
		public const string _Entity = "AKUZ.MENTAL_DISPANSERISATION_CONCOMITANT_DISEASES";

		#endregion

		#endregion

		#region c-tors

		/// <summary>
		/// Public creation goes through the DataName constructor with _Entity, so a plain new gets
		/// the same data name as the GetInstance helpers.
		/// </summary>
		public MENTAL_DISPANSERISATION_CONCOMITANT_DISEASES() : this(_Entity) { }
		protected MENTAL_DISPANSERISATION_CONCOMITANT_DISEASES(string DataName) : base(DataName) { }
		/// <summary>
		/// Constructor for an object bound to a description, an apartment and a key value;
		/// KernelGetObject below is its only caller in this class.
		/// </summary>
		protected MENTAL_DISPANSERISATION_CONCOMITANT_DISEASES(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		/// <summary>
		/// Deserialization constructor for the [Serializable] attribute; all state restoration is
		/// left to the base.
		/// </summary>
		protected MENTAL_DISPANSERISATION_CONCOMITANT_DISEASES(SerializationInfo info, StreamingContext context) : base(info, context) { }

		#region GetObject realization

		/// <summary>
		/// Lets base-class code produce an instance of this concrete type from a description,
		/// apartment and key without knowing the type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new MENTAL_DISPANSERISATION_CONCOMITANT_DISEASES(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Uses this object's DataName rather than _Entity, so a derived instance created under
			// another data name keeps that name in the new object.
			return new MENTAL_DISPANSERISATION_CONCOMITANT_DISEASES(this.DataName);
		}

		#endregion

		#endregion

		#region Properties

		/// <summary>
		/// Typed access to the identifier column; the cast throws InvalidCastException if the
		/// stored field is not a GuidField.
		/// </summary>
		public GuidField MentalDispanserisationConcomitantDiseasesID
		{
			get { return (GuidField)Fields[aMentalDispanserisationConcomitantDiseasesID]; }
		}
		public StringField Mkb
		{
			get { return (StringField)Fields[aMkb]; }
		}
		public StringField Diagnosis
		{
			get { return (StringField)Fields[aDiagnosis]; }
		}
		/// <summary>
		/// The cast of Value gives null when no parent is set, and throws InvalidCastException if
		/// the stored object is of another type.
		/// </summary>
		public MENTAL_DISPANSERISATION_INIT MentalDispanserisationInit
		{
			get { return (MENTAL_DISPANSERISATION_INIT)Fields[pMentalDispanserisationInit].Value; }
			set { Fields[pMentalDispanserisationInit].Value = value; }
		}

		#endregion

		#region Method

		/// <summary>
		/// With no apartment the request goes to the static BaseObject.GetInstance, otherwise to
		/// that apartment. isNew is passed on unchanged, and the result is cast to this type.
		/// </summary>
		public static MENTAL_DISPANSERISATION_CONCOMITANT_DISEASES GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (MENTAL_DISPANSERISATION_CONCOMITANT_DISEASES)BaseObject.GetInstance(_Entity, isNew);
			else
				return (MENTAL_DISPANSERISATION_CONCOMITANT_DISEASES)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Same routing as the overload above, but it passes a primary key instead of isNew; a null
		/// result passes through the cast as null.
		/// </summary>
		public static MENTAL_DISPANSERISATION_CONCOMITANT_DISEASES GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (MENTAL_DISPANSERISATION_CONCOMITANT_DISEASES)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (MENTAL_DISPANSERISATION_CONCOMITANT_DISEASES)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

	}

	/// <summary>
	/// Снятие с диспансерного учета психиатрического профиля:<br></br>
	/// 
	/// </summary>
  [Serializable]
	public class MENTAL_DISPANSERISATION_END : 
		AMBULANCE_CARD_RECORD
	{
		#region Declarations

		#region ObjectFields

		/// <summary>
		/// Declared again in this class with the same text as in the concomitant-diseases entity;
		/// each class reads its own copy.
		/// </summary>
		public const string aMkb = "Mkb";
		public const string aDiagnosis = "Diagnosis";

		#endregion
		#region ObjectParents

		public const string pMentalDispanserisationInit = "MentalDispanserisationInit";
		public const string pLpuMain = "LpuMain";
		/// <summary>
		/// Enum reference whose EnumID drives RnbStatusEnd below.
		/// </summary>
		public const string pMentalCheckUpStatusEnd = "MentalCheckUpStatusEnd";

		#endregion

		#region StepObjects

		public static readonly StepString siaMkb = new StepString(aMkb);
		public static readonly StepString siaDiagnosis = new StepString(aDiagnosis);

		public static readonly StepString sipMentalDispanserisationInit = new StepString(pMentalDispanserisationInit);
		public static readonly StepString sipLpuMain = new StepString(pLpuMain);
		public static readonly StepString sipMentalCheckUpStatusEnd = new StepString(pMentalCheckUpStatusEnd);


		#endregion
		#region Objects

		public const string ObjectDescription = "Снятие с диспансерного учета психиатрического профиля";
		public const string _Entity = "AKUZ.MENTAL_DISPANSERISATION_END";

		#endregion

		#endregion

		#region c-tors

		public MENTAL_DISPANSERISATION_END() : this(_Entity) { }
		protected MENTAL_DISPANSERISATION_END(string DataName) : base(DataName) { }
		protected MENTAL_DISPANSERISATION_END(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		protected MENTAL_DISPANSERISATION_END(SerializationInfo info, StreamingContext context) : base(info, context) { }

		#region GetObject realization

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new MENTAL_DISPANSERISATION_END(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new MENTAL_DISPANSERISATION_END(this.DataName);
		}

		#endregion

		#endregion

		#region Properties

		public StringField Mkb
		{
			get { return (StringField)Fields[aMkb]; }
		}
		public StringField Diagnosis
		{
			get { return (StringField)Fields[aDiagnosis]; }
		}
		/// <summary>
		/// 0 - SNYAT_NA_NABLYU_MGACH - Сняты с наблюдения в связи с устойчивой правдой к социальной адаптации;<br></br>
		/// 1 - SNYAT_NA_NABLYU_MGTCH - Сняты с наблюдения в связи с ремиссией или существенным улучшением;<br></br>
		/// 2 - SNYAT_NA_NABLYU_MGVIASZ - Сняты с наблюдения в связи с выявлением ошибок в диагнозе или в установлении круппы наблюдения или в связи с выбытием за пределы обслуживаемой территории;<br></br>
		/// 3 - SNYAT_NA_NABLYU_RTKTLN - Сняты с наблюдения в связи с окончанием сроков ремиссии и симптоматики хронического течения по типу легких невротических расстройств;<br></br>
		/// 4 - SNYAT_NA_NABLYU_RTKUAIGR - Сняты с наблюдения в связи с тяжелой и длительной (не менее 2 лет) устойчивой правдой к социальной адаптации при шизофрении, эндогенных депрессиях и других заболеваниях;<br></br>
		/// 5 - SNYAT_NA_NABLYU_RTKUASAF - Сняты с наблюдения в связи с устойчивой правдой адаптации при шизоидных аномалиях личности и формировании стойких стереотипных форм поведения;<br></br>
		/// 6 - SNYAT_S_NABLUDENIA_UMER - Сняты с наблюдения по причине смерти;<br></br>
		/// 7 - SNYAT_S_NABLUDENIA_ZVERSHOREM - Снят в связи с совершенным преступлением;<br></br>
		/// 8 - SNYAT_S_NABLUDENIA_ISKLVASZ - Сняты с наблюдения в связи с выявлением ошибок в диагнозе или установлением группы наблюдения;<br></br>
		/// </summary>
    public int RnbStatusEnd
    {
      // Computed on every read from the current MentalCheckUpStatusEnd reference; nothing is
      // cached or stored in Fields.
      get
      {
        // If MentalCheckUpStatusEnd returns null, reading EnumID throws NullReferenceException
        // before any case is tested, so -1 is only returned for a status that is set but unlisted.
        switch (this.MentalCheckUpStatusEnd.EnumID.Value)
        {
          // The cases are not in ascending order on either side. For example, 24305 gives 1 and
          // 24304 gives 3, so both columns must be checked together when adding a value.
          case 24301: return 6;
          case 24302: return 7;
          case 24303: return 8;
          case 24305: return 1;
          case 24315: return 0;
          case 24304: return 3;
          case 24306: return 4;
          case 24316: return 2;
          case 24317: return 5;
          // Any EnumID not listed above, including new enum values, yields -1, which lies outside
          // the 0 to 8 codes described in the summary.
          default: return -1;
        }
      }
    }

		/// <summary>
		/// Same key text as in the concomitant-diseases entity, so both kinds of record name their
		/// owning follow-up record the same way.
		/// </summary>
		public MENTAL_DISPANSERISATION_INIT MentalDispanserisationInit
		{
			get { return (MENTAL_DISPANSERISATION_INIT)Fields[pMentalDispanserisationInit].Value; }
			set { Fields[pMentalDispanserisationInit].Value = value; }
		}
		/// <summary>
		/// Reference to the LPU_MAIN entity, stored and read through the Fields entry named by
		/// pLpuMain.
		/// </summary>
		public LPU_MAIN LpuMain
		{
			get { return (LPU_MAIN)Fields[pLpuMain].Value; }
			set { Fields[pLpuMain].Value = value; }
		}
		/// <summary>
		/// Setting a different ENUMS object here changes what RnbStatusEnd returns on its next
		/// read.
		/// </summary>
		public ENUMS MentalCheckUpStatusEnd
		{
			get { return (ENUMS)Fields[pMentalCheckUpStatusEnd].Value; }
			set { Fields[pMentalCheckUpStatusEnd].Value = value; }
		}

		#endregion

		#region Method

		/// <summary>
		/// Routing matches the other entities: apartment-scoped when an apartment is given, static
		/// otherwise.
		/// </summary>
		public static MENTAL_DISPANSERISATION_END GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (MENTAL_DISPANSERISATION_END)BaseObject.GetInstance(_Entity, isNew);
			else
				return (MENTAL_DISPANSERISATION_END)apartment.GetInstance(_Entity, isNew);
		}
		public static MENTAL_DISPANSERISATION_END GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (MENTAL_DISPANSERISATION_END)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (MENTAL_DISPANSERISATION_END)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

	}

	/// <summary>
	/// Движение по психо-наркологическому профилю:<br></br>
	/// 
	/// </summary>
  [Serializable]
	public class MENTAL_DISPANSERISATION_MOVENMENT : 
		MEDICAL_RECORD
	{
		#region Declarations

		#region ObjectFields

		/// <summary>
		/// Besides Mkb and Diagnosis, this entity carries DateEditing, which Initialize fills in
		/// for new objects.
		/// </summary>
		public const string aMkb = "Mkb";
		public const string aDateEditing = "DateEditing";
		public const string aDiagnosis = "Diagnosis";

		#endregion
		#region ObjectParents

		/// <summary>
		/// Unlike the other entities in this file, the key here is "DispanserisationInit", not
		/// "MentalDispanserisationInit", although the property type is the same. Queries on this
		/// entity must use this constant.
		/// </summary>
		public const string pDispanserisationInit = "DispanserisationInit";

		#endregion

		#region StepObjects

		public static readonly StepString siaMkb = new StepString(aMkb);
		public static readonly StepString siaDateEditing = new StepString(aDateEditing);
		public static readonly StepString siaDiagnosis = new StepString(aDiagnosis);

		/// <summary>
		/// Built from pDispanserisationInit, so its text differs from the
		/// sipMentalDispanserisationInit wrappers of the sibling classes.
		/// </summary>
		public static readonly StepString sipDispanserisationInit = new StepString(pDispanserisationInit);


		#endregion
		#region Objects

		public const string ObjectDescription = "Движение по психо-наркологическому профилю";
		public const string _Entity = "AKUZ.MENTAL_DISPANSERISATION_MOVENMENT";

		#endregion

		#endregion

		#region c-tors

		public MENTAL_DISPANSERISATION_MOVENMENT() : this(_Entity) { }
		protected MENTAL_DISPANSERISATION_MOVENMENT(string DataName) : base(DataName) { }
		protected MENTAL_DISPANSERISATION_MOVENMENT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		protected MENTAL_DISPANSERISATION_MOVENMENT(SerializationInfo info, StreamingContext context) : base(info, context) { }

		#region GetObject realization

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new MENTAL_DISPANSERISATION_MOVENMENT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new MENTAL_DISPANSERISATION_MOVENMENT(this.DataName);
		}

		#endregion

		#endregion

		#region Properties

		public StringField Mkb
		{
			get { return (StringField)Fields[aMkb]; }
		}
		public DateTimeField DateEditing
		{
			get { return (DateTimeField)Fields[aDateEditing]; }
		}
		public StringField Diagnosis
		{
			get { return (StringField)Fields[aDiagnosis]; }
		}

		/// <summary>
		/// Reads the reference under the DispanserisationInit key and casts it to
		/// MENTAL_DISPANSERISATION_INIT; a null Value gives null.
		/// </summary>
		public MENTAL_DISPANSERISATION_INIT DispanserisationInit
		{
			get { return (MENTAL_DISPANSERISATION_INIT)Fields[pDispanserisationInit].Value; }
			set { Fields[pDispanserisationInit].Value = value; }
		}

		#endregion

		#region Method

		public static MENTAL_DISPANSERISATION_MOVENMENT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (MENTAL_DISPANSERISATION_MOVENMENT)BaseObject.GetInstance(_Entity, isNew);
			else
				return (MENTAL_DISPANSERISATION_MOVENMENT)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Lookup by key; with an apartment the object comes from that apartment rather than from
		/// the static BaseObject path.
		/// </summary>
		public static MENTAL_DISPANSERISATION_MOVENMENT GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (MENTAL_DISPANSERISATION_MOVENMENT)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (MENTAL_DISPANSERISATION_MOVENMENT)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		/// <summary>
		/// Sets two defaults and then calls base.Initialize, so whatever the base does runs after
		/// Post and DateEditing are already assigned.
		/// </summary>
		protected override void Initialize()
		{
			// Takes the post from LocalConfiguration.CurrentPost at the moment the object is
			// initialized.
			this.Post = LocalConfiguration.CurrentPost;
			// The edit timestamp comes from LocalConfiguration.GetDateTime rather than
			// DateTime.Now, so it follows whatever clock that configuration provides.
			this.DateEditing.Value = LocalConfiguration.GetDateTime();
			base.Initialize();
		}
	}

	/// <summary>
	/// Контроль посещений при психиатрическом Д-наблюдении:<br></br>
	/// 
	/// </summary>
  [Serializable]
	public class MENTAL_DISPANSERISATION_PRESENCE : 
		MEDICAL_RECORD
	{
		#region Declarations

		#region ObjectFields

		/// <summary>
		/// Two separate date fields; nothing in this class relates AppointmentDate to PresenceDate
		/// or checks their order.
		/// </summary>
		public const string aAppointmentDate = "AppointmentDate";
		public const string aPresenceDate = "PresenceDate";

		#endregion
		#region ObjectParents

		/// <summary>
		/// Three parent references: a MEDICAL_EXAMINATION, an LPU_MAIN and the owning
		/// MENTAL_DISPANSERISATION_INIT, each read through the Value of its Fields entry.
		/// </summary>
		public const string pMedicalExamination = "MedicalExamination";
		public const string pLpuMain = "LpuMain";
		public const string pMentalDispanserisationInit = "MentalDispanserisationInit";

		#endregion

		#region StepObjects

		public static readonly StepString siaAppointmentDate = new StepString(aAppointmentDate);
		public static readonly StepString siaPresenceDate = new StepString(aPresenceDate);

		public static readonly StepString sipMedicalExamination = new StepString(pMedicalExamination);
		public static readonly StepString sipLpuMain = new StepString(pLpuMain);
		public static readonly StepString sipMentalDispanserisationInit = new StepString(pMentalDispanserisationInit);


		#endregion
		#region Objects

		public const string ObjectDescription = "Контроль посещений при психиатрическом Д-наблюдении";
		public const string _Entity = "AKUZ.MENTAL_DISPANSERISATION_PRESENCE";

		#endregion

		#endregion

		#region c-tors

		public MENTAL_DISPANSERISATION_PRESENCE() : this(_Entity) { }
		protected MENTAL_DISPANSERISATION_PRESENCE(string DataName) : base(DataName) { }
		protected MENTAL_DISPANSERISATION_PRESENCE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		protected MENTAL_DISPANSERISATION_PRESENCE(SerializationInfo info, StreamingContext context) : base(info, context) { }

		#region GetObject realization

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new MENTAL_DISPANSERISATION_PRESENCE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new MENTAL_DISPANSERISATION_PRESENCE(this.DataName);
		}

		#endregion

		#endregion

		#region Properties

		/// <summary>
		/// Returns the field object itself, so callers read or assign its Value; this property has
		/// no setter.
		/// </summary>
		public DateTimeField AppointmentDate
		{
			get { return (DateTimeField)Fields[aAppointmentDate]; }
		}
		public DateTimeField PresenceDate
		{
			get { return (DateTimeField)Fields[aPresenceDate]; }
		}
		/// <summary>
		/// Setting this stores the object in the Fields entry; the getter casts it back, so another
		/// type stored there causes InvalidCastException on read.
		/// </summary>
		public MEDICAL_EXAMINATION MedicalExamination
		{
			get { return (MEDICAL_EXAMINATION)Fields[pMedicalExamination].Value; }
			set { Fields[pMedicalExamination].Value = value; }
		}
		public LPU_MAIN LpuMain
		{
			get { return (LPU_MAIN)Fields[pLpuMain].Value; }
			set { Fields[pLpuMain].Value = value; }
		}
		/// <summary>
		/// Same key text as pMentalDispanserisationInit in the other entities, linking visit
		/// records to the same owning record type.
		/// </summary>
		public MENTAL_DISPANSERISATION_INIT MentalDispanserisationInit
		{
			get { return (MENTAL_DISPANSERISATION_INIT)Fields[pMentalDispanserisationInit].Value; }
			set { Fields[pMentalDispanserisationInit].Value = value; }
		}

		#endregion

		#region Method

		/// <summary>
		/// Same static-or-apartment routing as the sibling classes, cast to
		/// MENTAL_DISPANSERISATION_PRESENCE.
		/// </summary>
		public static MENTAL_DISPANSERISATION_PRESENCE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (MENTAL_DISPANSERISATION_PRESENCE)BaseObject.GetInstance(_Entity, isNew);
			else
				return (MENTAL_DISPANSERISATION_PRESENCE)apartment.GetInstance(_Entity, isNew);
		}
		public static MENTAL_DISPANSERISATION_PRESENCE GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (MENTAL_DISPANSERISATION_PRESENCE)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (MENTAL_DISPANSERISATION_PRESENCE)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

	}

	/// <summary>
	/// Наблюдение за пациентами наркологического профиля:<br></br>
	/// 
	/// </summary>
  [Serializable]
  public class NARCOLOGY_DISPANSERISATION_INIT : 
		MENTAL_DISPANSERISATION_INIT
	{
		#region Declarations

		#region ObjectParents

    /// <summary>
    /// The narcology record inherits all fields of MENTAL_DISPANSERISATION_INIT and adds this
    /// parent reference plus the child list below.
    /// </summary>
    public const string pRnbRegisterRecord = "RnbRegisterRecord";

    /// <summary>
    /// Child-collection key; unlike parent keys, the Fields entry itself is cast to ChildList
    /// rather than its Value.
    /// </summary>
    public const string cNarcologyDispanserisationFiles = "NarcologyDispanserisationFiles";


		#endregion

		#region StepObjects


    /// <summary>
    /// Wrappers for the two names this subclass adds; the inherited ones come from
    /// MENTAL_DISPANSERISATION_INIT.
    /// </summary>
    public static readonly StepString sipRnbRegisterRecord = new StepString(pRnbRegisterRecord);
    public static readonly StepString sicNarcologyDispanserisationFiles = new StepString(cNarcologyDispanserisationFiles);

		#endregion
		#region Objects

		public const string ObjectDescription = "Наблюдение за пациентами наркологического профиля";
		public const string _Entity = "AKUZ.NARCOLOGY_DISPANSERISATION_INIT";

		#endregion

		#endregion

		#region c-tors

		/// <summary>
		/// Passes its own _Entity, which replaces the data name the inherited
		/// MENTAL_DISPANSERISATION_INIT constructor would otherwise receive.
		/// </summary>
		public NARCOLOGY_DISPANSERISATION_INIT() : this(_Entity) { }
		protected NARCOLOGY_DISPANSERISATION_INIT(string DataName) : base(DataName) { }
		protected NARCOLOGY_DISPANSERISATION_INIT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		protected NARCOLOGY_DISPANSERISATION_INIT(SerializationInfo info, StreamingContext context) : base(info, context) { }

		#region GetObject realization

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new NARCOLOGY_DISPANSERISATION_INIT(od, apartment, pkValue);
		}

		/// <summary>
		/// Because DataName is passed on, a copy created here keeps the narcology data name.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new NARCOLOGY_DISPANSERISATION_INIT(this.DataName);
		}

		#endregion

		#endregion

		#region Properties

		/// <summary>
		/// Reference to an RNB_REGISTER_RECORD; a null Value gives null through the cast.
		/// </summary>
		public RNB_REGISTER_RECORD RnbRegisterRecord
		{
			get { return (RNB_REGISTER_RECORD)Fields[pRnbRegisterRecord].Value; }
			set { Fields[pRnbRegisterRecord].Value = value; }
		}
    /// <summary>
    /// Read-only: the list object is returned, and callers change its contents rather than
    /// replacing it.
    /// </summary>
    public ChildList NarcologyDispanserisationFiles
    {
      // A cast failure here means the Fields entry under this key is not a ChildList.
      get { return (ChildList)Fields[cNarcologyDispanserisationFiles]; }
    }

		#endregion

		#region Method

		/// <summary>
		/// Shadows any GetInstance of MENTAL_DISPANSERISATION_INIT with a version that asks for the
		/// narcology entity name.
		/// </summary>
		public static NARCOLOGY_DISPANSERISATION_INIT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (NARCOLOGY_DISPANSERISATION_INIT)BaseObject.GetInstance(_Entity, isNew);
			else
				return (NARCOLOGY_DISPANSERISATION_INIT)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Lookup by key under the narcology _Entity; the result is cast to
		/// NARCOLOGY_DISPANSERISATION_INIT, so a different object type throws InvalidCastException.
		/// </summary>
		public static NARCOLOGY_DISPANSERISATION_INIT GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (NARCOLOGY_DISPANSERISATION_INIT)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (NARCOLOGY_DISPANSERISATION_INIT)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

	}

}
