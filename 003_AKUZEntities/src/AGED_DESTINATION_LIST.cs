/*
 * Defines a stored record made of a GUID identifier, 32 boolean flags and a link to an
 * AGED_QUESTIONNAIRE_RECORD. Each flag property looks up its field in the inherited Fields
 * collection by a string constant and casts the result to BoolField. The second partial part
 * builds one StepString per field from the same names. Callers get instances through the static
 * GetInstance overloads, which go either to a given Apartment or to BaseObject. The
 * KernelGetObject overrides create objects of this exact type. Initialize calls the base first and
 * then writes false into every flag.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;
using AKUZ.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Класс - сущность "Список назначений" (Возраст не помеха).
	/// </summary>
	[Serializable]
	public partial class AGED_DESTINATION_LIST : AKUZDataObject
	{
		/// <summary>
		/// The public constructor passes a literal equal to _Entity, so the entity name is spelled
		/// in two places and a rename must change both.
		/// </summary>
		public AGED_DESTINATION_LIST() : base("AKUZ.AGED_DESTINATION_LIST") { }
		/// <summary>
		/// KernelGetObject() uses this constructor to make a new object with the same DataName as
		/// the current one; a subclass can pass its own name through it.
		/// </summary>
		protected AGED_DESTINATION_LIST(string DataName) : base(DataName) { }
		/// <summary>
		/// KernelGetObject(od, apartment, pkValue) uses this constructor, passing the description,
		/// apartment and key unchanged to the base.
		/// </summary>
		protected AGED_DESTINATION_LIST(IObjectDescription od, Apartment apartment, object pkValue) 
			: base(od, apartment, pkValue) { }
		/// <summary>
		/// Passes deserialization data to the matching base constructor, so a serialized
		/// AGED_DESTINATION_LIST comes back as this type and not as the base type.
		/// </summary>
		protected AGED_DESTINATION_LIST(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info,context) { }
		/// <summary>
		/// Returns the concrete type, so an object made through this hook passes the
		/// (AGED_DESTINATION_LIST) casts in GetInstance; a base-typed object would make those casts
		/// throw InvalidCastException.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new AGED_DESTINATION_LIST(od, apartment, pkValue);
		}
		/// <summary>
		/// Copies only DataName into the new object; the description, apartment and key that the
		/// other overload takes are not carried over.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new AGED_DESTINATION_LIST(this.DataName);
		}
	#region Свойства, обеспечивающие доступ к реквизитам объекта
	#region Константы для обозначения имен реквизитов объекта

	/// <summary>
	/// Each constant is the key that the property of the same name without the leading "a" passes
	/// to the Fields indexer. The sia fields in the second partial part repeat these texts as
	/// separate literals and do not reference the constants. Renaming a field therefore means
	/// changing both places, or the property and its StepString will point at different names.
	/// </summary>
	public const string aAgedDestinationListID = "AgedDestinationListID";
	public const string aProfilaktika_prolezhnej = "Profilaktika_prolezhnej";
	public const string aProfilaktika_inkontinencii = "Profilaktika_inkontinencii";
	public const string aProfilaktika_aspiracii = "Profilaktika_aspiracii";
	public const string aProfilaktika_infekcii_mochevyvodyashchih_putej = "Profilaktika_infekcii_mochevyvodyashchih_putej";
	public const string aProfilaktika_kontraktur = "Profilaktika_kontraktur";
	public const string aProfilaktika_molochnicy = "Profilaktika_molochnicy";
	public const string aProfilaktika_obstipacii = "Profilaktika_obstipacii";
	public const string aProfilaktika_pnevmonii = "Profilaktika_pnevmonii";
	public const string aProfilaktika_tromboza = "Profilaktika_tromboza";
	public const string aProfilaktika_padenij = "Profilaktika_padenij";
	public const string aKontrol_perevyazok = "Kontrol_perevyazok";
	public const string aKontrol_priema_pishchi = "Kontrol_priema_pishchi";
	public const string aKontrol_pitevogo_rezhima = "Kontrol_pitevogo_rezhima";
	public const string aKontrol_urovnya_sahara = "Kontrol_urovnya_sahara";
	public const string aKontrol_priema_lek_preparatov = "Kontrol_priema_lek_preparatov";
	public const string aKontrol_phisiologicheskich_otpravlenij = "Kontrol_phisiologicheskich_otpravlenij";
	public const string aKontrol_kozhnych_pokrovov = "Kontrol_kozhnych_pokrovov";
	public const string aDvigatelnaya_aktivnost = "Dvigatelnaya_aktivnost";
	public const string aLFK = "LFK";
	public const string aEzhenedelnaya_uborka = "Ezhenedelnaya_uborka";
	public const string aKontrol_atrerialnogo_davleniya = "Kontrol_atrerialnogo_davleniya";
	public const string aKontrol_temperatury_tela = "Kontrol_temperatury_tela";
	public const string aKontrol_planovych_nablyudenij_v_dispanserach = "Kontrol_planovych_nablyudenij_v_dispanserach";
	public const string aKontrol_emocionalnogo_psichologicheskogo_sostojaniya = "Kontrol_emocionalnogo_psichologicheskogo_sostojaniya";
	public const string aOgranichenie_strizhki_nogtei = "Ogranichenie_strizhki_nogtei";
	public const string aOgranichenie_pri_myte = "Ogranichenie_pri_myte";
	public const string aOgranichenie_pri_umyvanii = "Ogranichenie_pri_umyvanii";
	public const string aOgranichenie_pri_pozicionirovanii = "Ogranichenie_pri_pozicionirovanii";
	public const string aOgranichenie_pri_odevanii_razdevanii = "Ogranichenie_pri_odevanii_razdevanii";
	public const string aOgranichenie_pri_peremeshchenii_po_domu = "Ogranichenie_pri_peremeshchenii_po_domu";
	public const string aOgranichenie_pri_peremeshchenii_vne_doma = "Ogranichenie_pri_peremeshchenii_vne_doma";
	public const string aOgranichenie_v_prieme_pishchi = "Ogranichenie_v_prieme_pishchi";
	

	#endregion

	/// <summary>
	/// Дескриптор реквизита "UID листа назначений"
	/// </summary>
	public GuidField AgedDestinationListID { get { return (GuidField)this.Fields[aAgedDestinationListID]; } }
	/// <summary>
	/// Дескриптор реквизита "Профилактика пролежней"
	/// </summary>
	public BoolField Profilaktika_prolezhnej { get { return (BoolField)this.Fields[aProfilaktika_prolezhnej]; } }
	/// <summary>
	/// Дескриптор реквизита "Профилактика недержания мочи"
	/// </summary>
	public BoolField Profilaktika_inkontinencii { get { return (BoolField)this.Fields[aProfilaktika_inkontinencii]; } }
	/// <summary>
	/// Дескриптор реквизита "Профилактика аспираций"
	/// </summary>
	public BoolField Profilaktika_aspiracii { get { return (BoolField)this.Fields[aProfilaktika_aspiracii]; } }
	/// <summary>
	/// Дескриптор реквизита "Профилактика инфекций мочевыводящих путей"
	/// </summary>
	public BoolField Profilaktika_infekcii_mochevyvodyashchih_putej { get { return (BoolField)this.Fields[aProfilaktika_infekcii_mochevyvodyashchih_putej]; } }
	/// <summary>
	/// Дескриптор реквизита "Профилактика контрактур"
	/// </summary>
	public BoolField Profilaktika_kontraktur { get { return (BoolField)this.Fields[aProfilaktika_kontraktur]; } }
	/// <summary>
	/// Дескриптор реквизита "Профилактика молочницы"
	/// </summary>
	public BoolField Profilaktika_molochnicy { get { return (BoolField)this.Fields[aProfilaktika_molochnicy]; } }
	/// <summary>
	/// Дескриптор реквизита "Профилактика обстипаций"
	/// </summary>
	public BoolField Profilaktika_obstipacii { get { return (BoolField)this.Fields[aProfilaktika_obstipacii]; } }
	/// <summary>
	/// Дескриптор реквизита "Профилактика пневмоний"
	/// </summary>
	public BoolField Profilaktika_pnevmonii { get { return (BoolField)this.Fields[aProfilaktika_pnevmonii]; } }
	/// <summary>
	/// Дескриптор реквизита "Профилактика тромбоза"
	/// </summary>
	public BoolField Profilaktika_tromboza { get { return (BoolField)this.Fields[aProfilaktika_tromboza]; } }
	/// <summary>
	/// Дескриптор реквизита "Профилактика падений"
	/// </summary>
	public BoolField Profilaktika_padenij { get { return (BoolField)this.Fields[aProfilaktika_padenij]; } }
	/// <summary>
	/// Дескриптор реквизита "Контроль перевязок"
	/// </summary>
	public BoolField Kontrol_perevyazok { get { return (BoolField)this.Fields[aKontrol_perevyazok]; } }
	/// <summary>
	/// Дескриптор реквизита "Контроль приема пищи"
	/// </summary>
	public BoolField Kontrol_priema_pishchi { get { return (BoolField)this.Fields[aKontrol_priema_pishchi]; } }
	/// <summary>
	/// Дескриптор реквизита "Контроль питьевого режима"
	/// </summary>
	public BoolField Kontrol_pitevogo_rezhima { get { return (BoolField)this.Fields[aKontrol_pitevogo_rezhima]; } }
	/// <summary>
	/// Дескриптор реквизита "Контроль уровня сахара в крови"
	/// </summary>
	public BoolField Kontrol_urovnya_sahara { get { return (BoolField)this.Fields[aKontrol_urovnya_sahara]; } }
	/// <summary>
	/// Дескриптор реквизита "контроль приема лекарственных препаратов"
	/// </summary>
	public BoolField Kontrol_priema_lek_preparatov { get { return (BoolField)this.Fields[aKontrol_priema_lek_preparatov]; } }
	/// <summary>
	/// Дескриптор реквизита "контроль физиологических отправлений"
	/// </summary>
	public BoolField Kontrol_phisiologicheskich_otpravlenij { get { return (BoolField)this.Fields[aKontrol_phisiologicheskich_otpravlenij]; } }
	/// <summary>
	/// Дескриптор реквизита "контроль состояния кожных покровов"
	/// </summary>
	public BoolField Kontrol_kozhnych_pokrovov { get { return (BoolField)this.Fields[aKontrol_kozhnych_pokrovov]; } }
	/// <summary>
	/// Дескриптор реквизита "Двигательная активность"
	/// </summary>
	public BoolField Dvigatelnaya_aktivnost { get { return (BoolField)this.Fields[aDvigatelnaya_aktivnost]; } }
	/// <summary>
	/// Дескриптор реквизита "ЛФК"
	/// </summary>
	public BoolField LFK { get { return (BoolField)this.Fields[aLFK]; } }
	/// <summary>
	/// Дескриптор реквизита "Еженедельная уборка"
	/// </summary>
	public BoolField Ezhenedelnaya_uborka { get { return (BoolField)this.Fields[aEzhenedelnaya_uborka]; } }
	/// <summary>
	/// Дескриптор реквизита "Контроль атрериального давления"
	/// </summary>
	public BoolField Kontrol_atrerialnogo_davleniya { get { return (BoolField)this.Fields[aKontrol_atrerialnogo_davleniya]; } }
	/// <summary>
	/// Дескриптор реквизита "Контроль температуры тела"
	/// </summary>
	public BoolField Kontrol_temperatury_tela { get { return (BoolField)this.Fields[aKontrol_temperatury_tela]; } }
	/// <summary>
	/// Дескриптор реквизита "Контроль планоых наблюдений в диспансерах"
	/// </summary>
	public BoolField Kontrol_planovych_nablyudenij_v_dispanserach { get { return (BoolField)this.Fields[aKontrol_planovych_nablyudenij_v_dispanserach]; } }
	/// <summary>
	/// Дескриптор реквизита "Контроль эмоционального и психологического состояния"
	/// </summary>
	public BoolField Kontrol_emocionalnogo_psichologicheskogo_sostojaniya { get { return (BoolField)this.Fields[aKontrol_emocionalnogo_psichologicheskogo_sostojaniya]; } }
	/// <summary>
	/// Дескриптор реквизита "Ограничения стрижки ногтей"
	/// </summary>
	public BoolField Ogranichenie_strizhki_nogtei { get { return (BoolField)this.Fields[aOgranichenie_strizhki_nogtei]; } }
	/// <summary>
	/// Дескриптор реквизита "Ограничения при мытье"
	/// </summary>
	public BoolField Ogranichenie_pri_myte { get { return (BoolField)this.Fields[aOgranichenie_pri_myte]; } }
	/// <summary>
	/// Дескриптор реквизита "Ограничения при умывании"
	/// </summary>
	public BoolField Ogranichenie_pri_umyvanii { get { return (BoolField)this.Fields[aOgranichenie_pri_umyvanii]; } }
	/// <summary>
	/// Дескриптор реквизита "Ограничения при позиционировании"
	/// </summary>
	public BoolField Ogranichenie_pri_pozicionirovanii { get { return (BoolField)this.Fields[aOgranichenie_pri_pozicionirovanii]; } }
	/// <summary>
	/// Дескриптор реквизита "Ограничения при одевании / раздевании"
	/// </summary>
	public BoolField Ogranichenie_pri_odevanii_razdevanii { get { return (BoolField)this.Fields[aOgranichenie_pri_odevanii_razdevanii]; } }
	/// <summary>
	/// Дескриптор реквизита "Ограничения при перемещении по дому"
	/// </summary>
	public BoolField Ogranichenie_pri_peremeshchenii_po_domu { get { return (BoolField)this.Fields[aOgranichenie_pri_peremeshchenii_po_domu]; } }
	/// <summary>
	/// Дескриптор реквизита "Ограничения при перемещении вне дома"
	/// </summary>
	public BoolField Ogranichenie_pri_peremeshchenii_vne_doma { get { return (BoolField)this.Fields[aOgranichenie_pri_peremeshchenii_vne_doma]; } }
	/// <summary>
	/// Дескриптор реквизита "Ограничения при приеме пищи"
	/// </summary>
	public BoolField Ogranichenie_v_prieme_pishchi { get { return (BoolField)this.Fields[aOgranichenie_v_prieme_pishchi]; } }
	#endregion

		#region Свойства, обеспечивающие доступ к свойствам объекта
	 		/// <summary>
		/// Результат заполнения анкеты на дом для пожилых
		/// </summary>
		public AGED_QUESTIONNAIRE_RECORD AgedQuestionnaireRecord 
		{ 
			// Reads the Value of the field keyed by pAgedQuestionnaireRecord and casts it. A null
			// Value comes back as null, and a value of any other type throws InvalidCastException.
			// pAgedQuestionnaireRecord is declared further down, which C# allows for constants.
			get { return (AGED_QUESTIONNAIRE_RECORD)Fields[pAgedQuestionnaireRecord].Value; } 
			// Stores the reference as given, including null, with no type or ownership check.
			// AGED_QUESTIONNAIRE_RECORD.AgedDestinationList is a separate field, and this setter
			// does not update it, so code that needs both directions linked must set both.
			set { Fields[pAgedQuestionnaireRecord].Value = value; }
		}
	 
		#endregion
		//---------------------------------------------

		/// <summary>
		/// Константы, обозначающие имена свойств объекта
		/// </summary>
		public const string pAgedQuestionnaireRecord = "AgedQuestionnaireRecord";
	#region Статические методы

		/// <summary>
		/// Получение экземпляра сущности
		/// </summary>
		/// <param name="isNew">Если true, то при отсутсвии требуемого в БД объекта, он создается.
		/// В противном случае экземпляр не создается и функция возвращает null</param>
		public static AGED_DESTINATION_LIST GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// With no apartment, the static BaseObject path is used, and the isNew flag is passed
			// through. For example, GetInstance() becomes
			// BaseObject.GetInstance("AKUZ.AGED_DESTINATION_LIST", true) cast to this type. A null
			// result stays null after the cast.
			if (apartment == null)
				return (AGED_DESTINATION_LIST)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			// With an apartment, the same entity name and flag go to that apartment instead of the
			// static path.
			return (AGED_DESTINATION_LIST)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Получение экземпляра сущности
		/// </summary>
		public static AGED_DESTINATION_LIST GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// Overload resolution decides which GetInstance runs. GetInstance(true) and
			// GetInstance() bind to the bool overload, because this one has no default for
			// primaryKey. GetInstance(someGuid) binds here with the key boxed as object, so a bool
			// can never be passed as a primary key through these methods.
			if (apartment == null)
				return (AGED_DESTINATION_LIST)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			// The key and entity name go to the given apartment; otherwise the lookup uses the
			// same routing as the isNew overload.
			return (AGED_DESTINATION_LIST)apartment.GetInstance(_Entity, primaryKey);
		}
	#endregion
		#region Свойства и методы из описания

		/// <summary>
		/// Имя сущности в описании
		/// </summary>
		public const string ObjectDescription = "Лист назначений для опроса Возраст не помеха";

		/// <summary>
		/// The entity name that both GetInstance overloads pass to BaseObject or Apartment. It must
		/// stay equal to the literal in the public constructor.
		/// </summary>
		public const string _Entity = "AKUZ.AGED_DESTINATION_LIST";
		#endregion

		/// <summary>
		/// Gives all 32 boolean flags a definite false value whenever the base calls this method.
		/// AgedDestinationListID and AgedQuestionnaireRecord are not touched here.
		/// </summary>
		protected override void Initialize()
		{
			// The base runs first, so whatever it sets up or assigns is done before the flags are
			// written, and the false values below are the last ones written.
			base.Initialize();
			// C# assignment groups from the right. Ogranichenie_v_prieme_pishchi.Value gets false
			// first, and the value of each assignment expression is that same false, which is
			// passed to the next setter on the left without reading any getter back. The chain
			// lists every one of the 32 BoolField properties, so a flag added later must also be
			// added here or it will not be cleared.
			Profilaktika_aspiracii.Value = Profilaktika_infekcii_mochevyvodyashchih_putej.Value
			                              = Profilaktika_inkontinencii.Value
			                              = Profilaktika_kontraktur.Value
			                              = Profilaktika_molochnicy.Value
			                              = Profilaktika_obstipacii.Value
			                              = Profilaktika_padenij.Value
			                              = Profilaktika_pnevmonii.Value
			                              = Profilaktika_prolezhnej.Value
			                              = Profilaktika_tromboza.Value
			                              = Kontrol_atrerialnogo_davleniya.Value
			                              = Kontrol_emocionalnogo_psichologicheskogo_sostojaniya.Value
			                              = Kontrol_kozhnych_pokrovov.Value
			                              = Kontrol_perevyazok.Value
			                              = Kontrol_phisiologicheskich_otpravlenij.Value
			                              = Kontrol_pitevogo_rezhima.Value
			                              = Kontrol_planovych_nablyudenij_v_dispanserach.Value
			                              = Kontrol_priema_lek_preparatov.Value
			                              = Kontrol_priema_pishchi.Value
			                              = Kontrol_temperatury_tela.Value
			                              = Kontrol_urovnya_sahara.Value
			                              = Dvigatelnaya_aktivnost.Value
			                              = LFK.Value
			                              = Ezhenedelnaya_uborka.Value
			                              = Ogranichenie_strizhki_nogtei.Value
			                              = Ogranichenie_pri_myte.Value
			                              = Ogranichenie_pri_odevanii_razdevanii.Value
			                              = Ogranichenie_pri_peremeshchenii_po_domu.Value
			                              = Ogranichenie_pri_peremeshchenii_vne_doma.Value
			                              = Ogranichenie_pri_pozicionirovanii.Value
			                              = Ogranichenie_pri_umyvanii.Value
			                              = Ogranichenie_v_prieme_pishchi.Value
			                              = false;
		}
	}//AGED_DESTINATION_LIST

	public partial class AGED_DESTINATION_LIST : AKUZDataObject
	{
		#region Строковые аксессоры скалярных свойств
#pragma warning disable 1591

		/// <summary>
		/// Static readonly, so each StepString is built once per type and shared by all instances.
		/// Each one is made from the same text as the matching "a" constant, but as a separate
		/// literal.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaAgedDestinationListID = new PriteTra.Expression.StepString("AgedDestinationListID");
		public static readonly PriteTra.Expression.StepString siaProfilaktika_prolezhnej = new PriteTra.Expression.StepString("Profilaktika_prolezhnej");
		public static readonly PriteTra.Expression.StepString siaProfilaktika_inkontinencii = new PriteTra.Expression.StepString("Profilaktika_inkontinencii");
		public static readonly PriteTra.Expression.StepString siaProfilaktika_aspiracii = new PriteTra.Expression.StepString("Profilaktika_aspiracii");
		public static readonly PriteTra.Expression.StepString siaProfilaktika_infekcii_mochevyvodyashchih_putej = new PriteTra.Expression.StepString("Profilaktika_infekcii_mochevyvodyashchih_putej");
		public static readonly PriteTra.Expression.StepString siaProfilaktika_kontraktur = new PriteTra.Expression.StepString("Profilaktika_kontraktur");
		public static readonly PriteTra.Expression.StepString siaProfilaktika_molochnicy = new PriteTra.Expression.StepString("Profilaktika_molochnicy");
		public static readonly PriteTra.Expression.StepString siaProfilaktika_obstipacii = new PriteTra.Expression.StepString("Profilaktika_obstipacii");
		public static readonly PriteTra.Expression.StepString siaProfilaktika_pnevmonii = new PriteTra.Expression.StepString("Profilaktika_pnevmonii");
		public static readonly PriteTra.Expression.StepString siaProfilaktika_tromboza = new PriteTra.Expression.StepString("Profilaktika_tromboza");
		public static readonly PriteTra.Expression.StepString siaProfilaktika_padenij = new PriteTra.Expression.StepString("Profilaktika_padenij");
		public static readonly PriteTra.Expression.StepString siaKontrol_perevyazok = new PriteTra.Expression.StepString("Kontrol_perevyazok");
		public static readonly PriteTra.Expression.StepString siaKontrol_priema_pishchi = new PriteTra.Expression.StepString("Kontrol_priema_pishchi");
		public static readonly PriteTra.Expression.StepString siaKontrol_pitevogo_rezhima = new PriteTra.Expression.StepString("Kontrol_pitevogo_rezhima");
		public static readonly PriteTra.Expression.StepString siaKontrol_urovnya_sahara = new PriteTra.Expression.StepString("Kontrol_urovnya_sahara");
		public static readonly PriteTra.Expression.StepString siaKontrol_priema_lek_preparatov = new PriteTra.Expression.StepString("Kontrol_priema_lek_preparatov");
		public static readonly PriteTra.Expression.StepString siaKontrol_phisiologicheskich_otpravlenij = new PriteTra.Expression.StepString("Kontrol_phisiologicheskich_otpravlenij");
		public static readonly PriteTra.Expression.StepString siaKontrol_kozhnych_pokrovov = new PriteTra.Expression.StepString("Kontrol_kozhnych_pokrovov");
		public static readonly PriteTra.Expression.StepString siaDvigatelnaya_aktivnost = new PriteTra.Expression.StepString("Dvigatelnaya_aktivnost");
		public static readonly PriteTra.Expression.StepString siaLFK = new PriteTra.Expression.StepString("LFK");
		public static readonly PriteTra.Expression.StepString siaEzhenedelnaya_uborka = new PriteTra.Expression.StepString("Ezhenedelnaya_uborka");
		public static readonly PriteTra.Expression.StepString siaKontrol_atrerialnogo_davleniya = new PriteTra.Expression.StepString("Kontrol_atrerialnogo_davleniya");
		public static readonly PriteTra.Expression.StepString siaKontrol_temperatury_tela = new PriteTra.Expression.StepString("Kontrol_temperatury_tela");
		public static readonly PriteTra.Expression.StepString siaKontrol_planovych_nablyudenij_v_dispanserach = new PriteTra.Expression.StepString("Kontrol_planovych_nablyudenij_v_dispanserach");
		public static readonly PriteTra.Expression.StepString siaKontrol_emocionalnogo_psichologicheskogo_sostojaniya = new PriteTra.Expression.StepString("Kontrol_emocionalnogo_psichologicheskogo_sostojaniya");
		public static readonly PriteTra.Expression.StepString siaOgranichenie_strizhki_nogtei = new PriteTra.Expression.StepString("Ogranichenie_strizhki_nogtei");
		public static readonly PriteTra.Expression.StepString siaOgranichenie_pri_myte = new PriteTra.Expression.StepString("Ogranichenie_pri_myte");
		public static readonly PriteTra.Expression.StepString siaOgranichenie_pri_umyvanii = new PriteTra.Expression.StepString("Ogranichenie_pri_umyvanii");
		public static readonly PriteTra.Expression.StepString siaOgranichenie_pri_pozicionirovanii = new PriteTra.Expression.StepString("Ogranichenie_pri_pozicionirovanii");
		public static readonly PriteTra.Expression.StepString siaOgranichenie_pri_odevanii_razdevanii = new PriteTra.Expression.StepString("Ogranichenie_pri_odevanii_razdevanii");
		public static readonly PriteTra.Expression.StepString siaOgranichenie_pri_peremeshchenii_po_domu = new PriteTra.Expression.StepString("Ogranichenie_pri_peremeshchenii_po_domu");
		public static readonly PriteTra.Expression.StepString siaOgranichenie_pri_peremeshchenii_vne_doma = new PriteTra.Expression.StepString("Ogranichenie_pri_peremeshchenii_vne_doma");
		/// <summary>
		/// Last of the 32 flag accessors. The list follows the same order as the constants and
		/// properties, which makes a missing entry easy to spot when comparing them.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaOgranichenie_v_prieme_pishchi = new PriteTra.Expression.StepString("Ogranichenie_v_prieme_pishchi");


#pragma warning restore 1591
#endregion
#region Строковые аксессоры свойств-объектов
		/// <summary>
		/// Unlike the flag accessors, this one is built from the pAgedQuestionnaireRecord constant,
		/// so it follows a rename of that constant automatically.
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipAgedQuestionnaireRecord = new PriteTra.Expression.StepString(pAgedQuestionnaireRecord);
#endregion

	}//AGED_DESTINATION_LIST
}
