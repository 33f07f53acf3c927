using System;
using System.IO;
using System.Runtime.Serialization;
using System.Data;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using EHR.Entities;
using VCLib.Common;
using VCLib.Entities;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Entities {
	/// <summary>
	/// Свидетельство о смерти
	/// </summary>
	[Serializable]
	[Entity("AKUZ.CDA_DEATH_SERTIFICATE", ObjectDescription="Свидетельство о смерти")]
	public partial class CDA_DEATH_SERTIFICATE : AKUZ.Entities.CDA_DOCUMENT{
		/// <summary>
		/// Дата заполнения
		/// </summary>
		public new static readonly StepString siaCreateDate = new StepString("CreateDate");
		/// <summary>
		/// Является ли свидетельство перинатальным?
		/// </summary>
		public static readonly StepString siaIsPerinatal = new StepString("IsPerinatal");
		/// <summary>
		/// Уникальный идентификатор свидетельства о смерти в пределах медицинской организации
		/// </summary>
		public static readonly StepString siaCdaDeathSertificateID = new StepString("CdaDeathSertificateID");
		/// <summary>
		/// Направление на патологоанатомическое вскрытие
		/// </summary>
		public static readonly StepString sipEventBase = new StepString("EventBase");
		/// <summary>
		/// Должность пользователя
		/// </summary>
		public static readonly StepString sipPost = new StepString("Post");
		/// <summary>
		/// Ссылка на поле
		/// </summary>
		public static readonly StepString sipLpuMain = new StepString("LpuMain");
		/// <summary>
		/// Ссылка на поле
		/// </summary>
		public static readonly StepString sipAuthenticator = new StepString("Authenticator");
		/// <summary>
		/// Печать "Вид бланка"
		/// </summary>
		public static readonly StepString sipPrintDeathCertificateForm = new StepString("PrintDeathCertificateForm");
		/// <summary>
		/// Отчуждаемая медицинская карта
		/// </summary>
		public static readonly StepString sipCardNote = new StepString("CardNote");
		/// <summary>
		/// Секция 'Сведения о документе'
		/// Сведения о документе - обязательно к заполнению
		/// </summary>
		public static readonly StepString silCdaSectionDeathDocinfo = new StepString("CdaSectionDeathDocinfo");
		/// <summary>
		/// Секция 'Информация о матери'
		/// (LL) Информация о матери - обязательно к заполннию если "Перинатальное" = true
		/// </summary>
		public static readonly StepString silCdaSectionMothinfoPerinDeath = new StepString("CdaSectionMothinfoPerinDeath");
		/// <summary>
		/// Секция 'Беременность и роды (до 28 дней)'
		/// (LL) Беременность и роды (до 28 дней) - обязательно к заполннию если "Перинатальное" = true
		/// </summary>
		public static readonly StepString silCdaSectionLabodeliShort = new StepString("CdaSectionLabodeliShort");
		/// <summary>
		/// Секция 'Информация об умершем (до 28 дней)'
		/// (LL) Информация об умершем (до 28 дней) - обязательно к заполннию если "Перинатальное" = true
		/// </summary>
		public static readonly StepString silCdaSectionDeadpatinfoPerinatal = new StepString("CdaSectionDeadpatinfoPerinatal");
		/// <summary>
		/// Секция 'Информация о медицинской организации, выдавшей медицинское свидетельство'
		/// Информация о медицинской организации, выдавшей медицинское свидетельство - обязательно к заполнению
		/// </summary>
		public static readonly StepString silCdaSectionOrginfo = new StepString("CdaSectionOrginfo");
		/// <summary>
		/// Секция 'Характеристика причин смерти (перинатальное)'
		/// Характеристики причин смерти (перинатальное) - обязательно к заполннию если "Перинатальное" = true
		/// </summary>
		public static readonly StepString silCdaSectionAboutdeathShort = new StepString("CdaSectionAboutdeathShort");
		/// <summary>
		/// Секция 'Участники документа (Свидетельство о смерти)'
		/// Участники документа - обязательно к заполнению
		/// </summary>
		public static readonly StepString silCdaParticipantDeathCert = new StepString("CdaParticipantDeathCert");
		/// <summary>
		/// Секция 'Информация об умершем'
		/// (NL) Информация об умершем - обязательно к заполннию если "Перинатальное" = false
		/// </summary>
		public static readonly StepString silCdaSectionDeadpatinfo = new StepString("CdaSectionDeadpatinfo");
		/// <summary>
		/// Секция 'Характеристика причин смерти'
		/// (E) Характеристики причин смерти - обязательно к заполннию если "Перинатальное" = false
		/// </summary>
		public static readonly StepString silCdaSectionAboutdeath = new StepString("CdaSectionAboutdeath");
		/// <summary>
		/// Заметки к ресурсу АКУЗ
		/// </summary>
		public static readonly StepString sicCdaDiagnosiss = new StepString("CdaDiagnosiss");

		/// <summary>
		/// The public constructor binds the instance to the "AKUZ.CDA_DEATH_SERTIFICATE" entity.
		/// The protected constructors pass a data name, a description with apartment and key, or
		/// serialized state straight to the base.
		/// </summary>
		public CDA_DEATH_SERTIFICATE() : base("AKUZ.CDA_DEATH_SERTIFICATE") {}
		protected CDA_DEATH_SERTIFICATE(string DataName) : base(DataName) {}
		protected CDA_DEATH_SERTIFICATE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		protected CDA_DEATH_SERTIFICATE(SerializationInfo info, StreamingContext context) : base(info, context) {}

		/// <summary>
		/// Both factories return this class, so objects made through them keep the derived type.
		/// The parameterless one reuses DataName, so the new object stays bound to the same entity
		/// name.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new CDA_DEATH_SERTIFICATE(od, apartment, pkValue); }
		protected override BaseObject KernelGetObject() { return new CDA_DEATH_SERTIFICATE(this.DataName); }

		/// <summary>
		/// Дата заполнения
		/// </summary>
		public new DateTimeField CreateDate { get { return (DateTimeField)this.Fields[aCreateDate]; } }
		/// <summary>
		/// Является ли свидетельство перинатальным?
		/// </summary>
		public BoolField IsPerinatal { get { return (BoolField)this.Fields[aIsPerinatal]; } }
		/// <summary>
		/// Уникальный идентификатор свидетельства о смерти в пределах медицинской организации
		/// </summary>
		public GuidField CdaDeathSertificateID { get { return (GuidField)this.Fields[aCdaDeathSertificateID]; } }
		/// <summary>
		/// Направление на патологоанатомическое вскрытие
		/// </summary>
		new public EVENT_BASE EventBase { 
			// Declared with new, so it hides the base member of the same name. Code that holds a
			// CDA_DOCUMENT reference reaches the base member, not this typed one, and the same
			// holds for every new member below.
			get { return (EVENT_BASE)this.Fields[pEventBase].Value; } 
			set { this.Fields[pEventBase].Value = value; } }
		/// <summary>
		/// Должность пользователя
		/// </summary>
		new public POST Post { 
			get { return (POST)this.Fields[pPost].Value; } 
			set { this.Fields[pPost].Value = value; } }
		/// <summary>
		/// Ссылка на поле
		/// </summary>
		new public LPU_MAIN LpuMain { 
			get { return (LPU_MAIN)this.Fields[pLpuMain].Value; } 
			set { this.Fields[pLpuMain].Value = value; } }
		/// <summary>
		/// Ссылка на поле
		/// </summary>
		public POST Authenticator { 
			// This is separate from Post. Initialize fills Post with the current post, but
			// Authenticator starts unset, and InternalValidate inspects it as the person
			// responsible for checking certificates.
			get { return (POST)this.Fields[pAuthenticator].Value; } 
			set { this.Fields[pAuthenticator].Value = value; } }
		/// <summary>
		/// Печать "Вид бланка"
		/// </summary>
		public PRINT_DEATH_CERTIFICATE_FORM PrintDeathCertificateForm { 
			get { return (PRINT_DEATH_CERTIFICATE_FORM)this.Fields[pPrintDeathCertificateForm].Value; } 
			set { this.Fields[pPrintDeathCertificateForm].Value = value; } }
		/// <summary>
		/// Отчуждаемая медицинская карта
		/// </summary>
		new public CN_CDA_DEATH_SERTIFICATE CardNote { 
			get { return (CN_CDA_DEATH_SERTIFICATE)this.Fields[pCardNote].Value; } 
			set { this.Fields[pCardNote].Value = value; } }
		/// <summary>
		/// Секция 'Сведения о документе'
		/// Сведения о документе - обязательно к заполнению
		/// </summary>
		new public CDA_SECTION_DEATH_DOCINFO CdaSectionDeathDocinfo { 
			get { return (CDA_SECTION_DEATH_DOCINFO)this.Fields[lCdaSectionDeathDocinfo].Value; } 
			set { this.Fields[lCdaSectionDeathDocinfo].Value = value; } }
		/// <summary>
		/// Секция 'Информация о матери'
		/// (LL) Информация о матери - обязательно к заполннию если "Перинатальное" = true
		/// </summary>
		new public CDA_SECTION_MOTHINFO_PERIN_DEATH CdaSectionMothinfoPerinDeath { 
			get { return (CDA_SECTION_MOTHINFO_PERIN_DEATH)this.Fields[lCdaSectionMothinfoPerinDeath].Value; } 
			set { this.Fields[lCdaSectionMothinfoPerinDeath].Value = value; } }
		/// <summary>
		/// Секция 'Беременность и роды (до 28 дней)'
		/// (LL) Беременность и роды (до 28 дней) - обязательно к заполннию если "Перинатальное" = true
		/// </summary>
		new public CDA_SECTION_LABODELI_SHORT CdaSectionLabodeliShort { 
			get { return (CDA_SECTION_LABODELI_SHORT)this.Fields[lCdaSectionLabodeliShort].Value; } 
			set { this.Fields[lCdaSectionLabodeliShort].Value = value; } }
		/// <summary>
		/// Секция 'Информация об умершем (до 28 дней)'
		/// (LL) Информация об умершем (до 28 дней) - обязательно к заполннию если "Перинатальное" = true
		/// </summary>
		new public CDA_SECTION_DEADPATINFO_PERINATAL CdaSectionDeadpatinfoPerinatal { 
			get { return (CDA_SECTION_DEADPATINFO_PERINATAL)this.Fields[lCdaSectionDeadpatinfoPerinatal].Value; } 
			set { this.Fields[lCdaSectionDeadpatinfoPerinatal].Value = value; } }
		/// <summary>
		/// Секция 'Информация о медицинской организации, выдавшей медицинское свидетельство'
		/// Информация о медицинской организации, выдавшей медицинское свидетельство - обязательно к заполнению
		/// </summary>
		new public CDA_SECTION_ORGINFO CdaSectionOrginfo { 
			get { return (CDA_SECTION_ORGINFO)this.Fields[lCdaSectionOrginfo].Value; } 
			set { this.Fields[lCdaSectionOrginfo].Value = value; } }
		/// <summary>
		/// Секция 'Характеристика причин смерти (перинатальное)'
		/// Характеристики причин смерти (перинатальное) - обязательно к заполннию если "Перинатальное" = true
		/// </summary>
		new public CDA_SECTION_ABOUTDEATH_SHORT CdaSectionAboutdeathShort { 
			get { return (CDA_SECTION_ABOUTDEATH_SHORT)this.Fields[lCdaSectionAboutdeathShort].Value; } 
			set { this.Fields[lCdaSectionAboutdeathShort].Value = value; } }
		/// <summary>
		/// Секция 'Участники документа (Свидетельство о смерти)'
		/// Участники документа - обязательно к заполнению
		/// </summary>
		new public CDA_PARTICIPANT_DEATH_CERT CdaParticipantDeathCert { 
			get { return (CDA_PARTICIPANT_DEATH_CERT)this.Fields[lCdaParticipantDeathCert].Value; } 
			set { this.Fields[lCdaParticipantDeathCert].Value = value; } }
		/// <summary>
		/// Секция 'Информация об умершем'
		/// (NL) Информация об умершем - обязательно к заполннию если "Перинатальное" = false
		/// </summary>
		new public CDA_SECTION_DEADPATINFO CdaSectionDeadpatinfo { 
			get { return (CDA_SECTION_DEADPATINFO)this.Fields[lCdaSectionDeadpatinfo].Value; } 
			set { this.Fields[lCdaSectionDeadpatinfo].Value = value; } }
		/// <summary>
		/// Секция 'Характеристика причин смерти'
		/// (E) Характеристики причин смерти - обязательно к заполннию если "Перинатальное" = false
		/// </summary>
		new public CDA_SECTION_ABOUTDEATH CdaSectionAboutdeath { 
			get { return (CDA_SECTION_ABOUTDEATH)this.Fields[lCdaSectionAboutdeath].Value; } 
			set { this.Fields[lCdaSectionAboutdeath].Value = value; } }
		/// <summary>
		/// Заметки к ресурсу АКУЗ
		/// </summary>
		new public ChildList CdaDiagnosiss { get { return (ChildList)this.Fields[cCdaDiagnosiss]; } }
		/// <summary>
		/// With no apartment the object comes from BaseObject, otherwise from the given apartment.
		/// A bool argument binds to this overload, so a primary key must be passed as object.
		/// </summary>
		public static CDA_DEATH_SERTIFICATE GetInstance(bool isNew = true, Apartment apartment = null) {
			if (apartment == null) return (CDA_DEATH_SERTIFICATE)BaseObject.GetInstance(_Entity, isNew); else return (CDA_DEATH_SERTIFICATE)apartment.GetInstance(_Entity, isNew); }
		public static CDA_DEATH_SERTIFICATE GetInstance(object primaryKey, Apartment apartment = null) {
			if (apartment == null) return (CDA_DEATH_SERTIFICATE)BaseObject.GetInstance(_Entity, primaryKey); else return (CDA_DEATH_SERTIFICATE)apartment.GetInstance(_Entity, primaryKey); }

		protected override void Initialize() {
			// Base defaults are set first, so the assignments below override whatever the base
			// puts in the same fields.
			base.Initialize();
			LpuMain = LocalConfiguration.LpuMain;
			// Only the date part is kept: a reading of 14:35 is stored as 00:00 of the same day.
			CreateDate.Value = LocalConfiguration.GetDateTime().Date;
			Post = LocalConfiguration.CurrentPost;
			// A new certificate starts as non-perinatal, so it is validated by the standard branch
			// until the flag is set.
			IsPerinatal.Value = false;
		}

		/// <summary>
		/// Paths are added only for a ValidationContext. Any other context gets the base list
		/// unchanged.
		/// </summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context) {
			PathsCollection requiredPaths = base.GetRequiredAttributes(context);
			if (context is PriteTra.ValidationContext) {
				requiredPaths.Add(siaIsPerinatal);
				// ответственный за проверку правильности заполнения
				requiredPaths.Add(new Path(sipAuthenticator, RESOURCE.sipPostType, POST_TYPE.sipEhrRusMdp365));
				requiredPaths.Add(new Path(sipAuthenticator, POST.sipWorker, WORKER.siaFirstName));
				requiredPaths.Add(new Path(sipAuthenticator, POST.sipWorker, WORKER.siaLastName));
				requiredPaths.Add(new Path(sipAuthenticator, POST.sipEhrRus7pjsam6gjm));
				requiredPaths.Add(new Path(sipAuthenticator, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.sipEhrRusMdr308));
				requiredPaths.Add(new Path(sipAuthenticator, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaName));
				// Sections of both the perinatal and the standard certificate are listed here
				// whatever IsPerinatal holds. Which of them InternalValidate reports depends on
				// that flag.
				requiredPaths.Add(silCdaSectionDeathDocinfo);
				requiredPaths.Add(silCdaSectionMothinfoPerinDeath);
				requiredPaths.Add(silCdaSectionLabodeliShort);
				requiredPaths.Add(silCdaSectionDeadpatinfoPerinatal);
				requiredPaths.Add(silCdaSectionOrginfo);
				requiredPaths.Add(silCdaSectionAboutdeathShort);
				requiredPaths.Add(silCdaSectionDeadpatinfo);
				requiredPaths.Add(silCdaSectionAboutdeath);
				requiredPaths.Add(silCdaParticipantDeathCert);
			}
			return requiredPaths;
		}
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context) {
			// Errors from the base run are kept, and the checks below add to them.
			PriteTra.Common.ValidateErrorsCollection validateErrors = base.InternalValidate(context);
			// The perinatal branch only checks that Authenticator is set at all, plus six
			// sections. It does not inspect the post type, the worker or the organization.
			if (IsPerinatal.Value) {
				if (Authenticator == null) { 
					validateErrors[this, sipAuthenticator] = "Для формирования документа необходимо заполнить ответственного за проверку правильности медицинских свидетельств";
				}
				if (this.CdaSectionDeathDocinfo == null) {
					validateErrors[this, silCdaSectionDeathDocinfo] = "Секция \"Cведения о документе\" обязательна к заполнению";
				}
				if (this.CdaSectionMothinfoPerinDeath == null) {
					validateErrors[this, silCdaSectionMothinfoPerinDeath] = "Секция \"Информация о матери\" обязательна к заполнению";
				}
				if (this.CdaSectionLabodeliShort == null) {
					validateErrors[this, silCdaSectionLabodeliShort] = "Секция \"Беременность и роды\" обязательна к заполнению";
				}
				if (this.CdaSectionDeadpatinfoPerinatal == null) {
					validateErrors[this, silCdaSectionDeadpatinfoPerinatal] = "Секция \"Информация об умершем\" обязательна к заполнению";
				}
				if (this.CdaSectionOrginfo == null) {
					validateErrors[this, silCdaSectionOrginfo] = "Секция \"Информация о выдавшей организации\" обязательна к заполнению";
				}
				if (this.CdaSectionAboutdeathShort == null) {
					validateErrors[this, silCdaSectionAboutdeathShort] = "Секция \"Характеристика причин смерти\" обязательна к заполнению";
				}
			} else {
				// In the standard branch a null Authenticator fails all three checks below, and
				// the name parts fall back to empty strings, so the message then contains "( )".
				// All three checks write under the same sipAuthenticator key.
				if (Authenticator?.PostType?.EhrRusMdp365 == null) {
					var authName = Authenticator?.Worker != null && !Authenticator.Worker.FirstName.IsEmpty ? Authenticator.Worker.FirstName.Value : string.Empty;
					var authSurname  = Authenticator?.Worker != null && !Authenticator.Worker.LastName.IsEmpty ? Authenticator.Worker.LastName.Value : string.Empty;
					validateErrors[this, sipAuthenticator] = "У ответственного за проверку правильности заполнения медицинских свидетельств(" + authName + " " + authSurname + ") отсутствует справочник \"Номенклатура должностей медицинских работников и фармацевтических работников\".";
				} 
				// ответственный за проверку правильности заполнения
				if (Authenticator?.EhrRus7pjsam6gjm == null) {
					validateErrors[this, sipAuthenticator] = "Не заполнен справочник должностей работников организаций мед. и фармацевтического профиля у ответственного за проверку правильности заполнения мед. св-в";
				}
				// A break anywhere in the Authenticator, Division, Branch, LpuMain chain counts as
				// a missing link, and the organization name in the message is then empty.
				if (Authenticator?.Division?.Branch?.LpuMain?.EhrRusMdr308 == null) {
					var authLpu = Authenticator?.Division?.Branch?.LpuMain != null && !Authenticator.Division.Branch.LpuMain.Name.IsNull ? Authenticator.Division.Branch.LpuMain.Name.Value : string.Empty;
					validateErrors[this, sipAuthenticator] = "Отсутствует связь медицинской организации (" + authLpu + ") со справочником \"Регистр медицинских организаций Российской Федерации\" у ответственного за проверку правильности заполнения мед. св-в";
				}
				// The standard branch checks only these three sections, so the perinatal-only
				// sections may stay empty.
				if (CdaSectionDeathDocinfo == null) {
					validateErrors[this, silCdaSectionDeathDocinfo] = "Секция \"Cведения о документе\" обязательна к заполнению";
				}
				if (CdaSectionDeadpatinfo == null) {
					validateErrors[this, silCdaSectionDeadpatinfo] = "Секция \"Информация об умершем\" обязательна к заполнению";
				}
				if (CdaSectionAboutdeath == null) {
					validateErrors[this, silCdaSectionAboutdeath] = "Секция \"Характеристики причин смерти\" обязательна к заполнению";
				}
			}
			return validateErrors;
		}
		
		/// <summary>
		/// The list is built on first access and cached in cdaSectionsPaths. Every later call
		/// returns the same list, and the order of the Add calls is the order callers see.
		/// </summary>
		public override PathsList CdaSectionsPaths {
			get {
				if (cdaSectionsPaths == null) {
					var that = this;
					PathsList l = new PathsList();
					l.Add(silCdaSectionDeathDocinfo);
					l.Add(silCdaSectionMothinfoPerinDeath);
					l.Add(silCdaSectionLabodeliShort);
					l.Add(silCdaSectionDeadpatinfoPerinatal);
					l.Add(silCdaSectionOrginfo);
					l.Add(silCdaSectionAboutdeathShort);
					l.Add(silCdaParticipantDeathCert);
					l.Add(silCdaSectionDeadpatinfo);
					l.Add(silCdaSectionAboutdeath);
					that.cdaSectionsPaths = l;
				}
				return cdaSectionsPaths;
			}
		}
	}
}
