/*
 * Models the medical certificate on the health of a child leaving for a recreation organization as
 * a CDA document. The document links a card note and five sections: place of study, document info,
 * vital parameters, diagnoses and document links. GetRequiredAttributes and InternalValidate work
 * as a pair: under a ValidationContext the first lists four section steps plus the CardNote →
 * CdaPaymentSourceInfo path, and the second reports one message for each of those that is missing.
 * DefineCommands adds create, delete and open-form commands, and CdaSectionsPaths returns the
 * section steps in a fixed order, built on first read.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Entities;
using System.ComponentModel.Design;
using AKUZ.Entities;
using VCLib;
using VCLib.Entities;
using EHR.Entities;
using FIAS.Entities;

namespace AKUZ.Entities 
{
	#region CDA_CHILD_HEALTH_STATE
	/// <summary>
	/// <para>CDA_CHILD_HEALTH_STATE - Медицинская справка о состоянии здоровья ребенка, отъезжающего в организацию отдыха детей и их оздоровления</para>
	/// <para>Медицинская справка о состоянии здоровья ребенка, отъезжающего в организацию отдыха детей и их оздоровления</para>
	/// <para>Медицинская справка о состоянии здоровья ребенка, отъезжающего в организацию отдыха детей и их оздоровления</para>
	/// </summary>
	[Serializable]
	public class CDA_CHILD_HEALTH_STATE : CDA_DOCUMENT
	{
		#region Constants / статические константы
		/// <summary>
		/// <para>CdaChildHealthStateID</para>
		/// <para>Идентификатор записи в таблице CDA_CHILD_HEALTH_STATE (первичный ключ)</para>
		/// </summary>
		public const string aCdaChildHealthStateID = "CdaChildHealthStateID";
		/// <summary>
		/// <para>CardNote</para>
		/// <para>Карта медицинского больного</para>
		/// </summary>
		public const string pCardNote = "CardNote";
		/// <summary>
		/// <para>CdaSectionWorkChild</para>
		/// <para>Место учебы</para>
		/// <para>Секция содержит документированную информацию о месте учебы ребенка</para>
		/// </summary>
		public const string lCdaSectionWorkChild = "CdaSectionWorkChild";
		/// <summary>
		/// <para>CdaSectionDocinfoChild</para>
		/// <para>Сведения о документе</para>
		/// <para>Секция содержит документированную информацию о документе</para>
		/// </summary>
		public const string lCdaSectionDocinfoChild = "CdaSectionDocinfoChild";
		/// <summary>
		/// <para>CdaSectionVitalparamChild</para>
		/// <para>Витальные параметры</para>
		/// </summary>
		public const string lCdaSectionVitalparamChild = "CdaSectionVitalparamChild";
		/// <summary>
		/// <para>CdaSectionDgnChild</para>
		/// <para>Диагнозы</para>
		/// </summary>
		public const string lCdaSectionDgnChild = "CdaSectionDgnChild";
		/// <summary>
		/// <para>CdaSectionLinkdocs</para>
		/// <para>Ссылки на документы</para>
		/// </summary>
		public const string lCdaSectionLinkdocs = "CdaSectionLinkdocs";
		public const string ObjectDescription = "Медицинская справка о состоянии здоровья ребенка, отъезжающего в организацию отдыха детей и их оздоровления";
		/// <summary>
		/// _Entity must match the literal in the public constructor, because both GetInstance
		/// overloads look objects up by it and cast the result to this class.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_CHILD_HEALTH_STATE";

		#endregion

		#region Constructors / Конструкторы
		/// <summary>
		/// The constructors only forward to CDA_DOCUMENT. This class keeps no state of its own
		/// beyond the Fields entries named by the constants.
		/// </summary>
		public CDA_CHILD_HEALTH_STATE() : base("AKUZ.CDA_CHILD_HEALTH_STATE")
		{
		}

		protected CDA_CHILD_HEALTH_STATE(string DataName) : base(DataName)
		{
		}

		protected CDA_CHILD_HEALTH_STATE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_CHILD_HEALTH_STATE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// This base-class factory hook returns this concrete type for a given description,
		/// apartment and key. The parameterless overload below reuses the current DataName instead.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_CHILD_HEALTH_STATE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_CHILD_HEALTH_STATE(this.DataName);
		}

		#endregion

		#region Properties / Свойства
		/// <summary>
		/// Идентификатор записи в таблице CDA_CHILD_HEALTH_STATE (первичный ключ)
		/// </summary>
		public GuidField CdaChildHealthStateID { get { return (GuidField)this.Fields[aCdaChildHealthStateID]; } }
		/// <summary>
		/// Карта медицинского больного (обратная ссылка к CN_CDA_CHILD_HEALTH_STATE)
		/// </summary>
		public CN_CDA_CHILD_HEALTH_STATE CardNote { get { return (CN_CDA_CHILD_HEALTH_STATE)this.Fields[pCardNote].Value; } set { this.Fields[pCardNote].Value = value; } }
		/// <summary>
		/// Место учебы
		/// Секция содержит документированную информацию о месте учебы ребенка
		/// </summary>
		public CDA_SECTION_WORK_CHILD CdaSectionWorkChild { get { return (CDA_SECTION_WORK_CHILD)this.Fields[lCdaSectionWorkChild].Value; } set { this.Fields[lCdaSectionWorkChild].Value = value; } }
		/// <summary>
		/// Сведения о документе
		/// Секция содержит документированную информацию о документе
		/// </summary>
		public CDA_SECTION_DOCINFO_CHILD CdaSectionDocinfoChild { get { return (CDA_SECTION_DOCINFO_CHILD)this.Fields[lCdaSectionDocinfoChild].Value; } set { this.Fields[lCdaSectionDocinfoChild].Value = value; } }
		/// <summary>
		/// Витальные параметры (обратная ссылка к CDA_SECTION_VITALPARAM_CHILD)
		/// </summary>
		public CDA_SECTION_VITALPARAM_CHILD CdaSectionVitalparamChild { get { return (CDA_SECTION_VITALPARAM_CHILD)this.Fields[lCdaSectionVitalparamChild].Value; } set { this.Fields[lCdaSectionVitalparamChild].Value = value; } }
		/// <summary>
		/// Диагнозы (обратная ссылка к CDA_SECTION_DGN_CHILD)
		/// </summary>
		public CDA_SECTION_DGN_CHILD CdaSectionDgnChild { get { return (CDA_SECTION_DGN_CHILD)this.Fields[lCdaSectionDgnChild].Value; } set { this.Fields[lCdaSectionDgnChild].Value = value; } }
		/// <summary>
		/// Ссылки на документы (обратная ссылка к CDA_SECTION_LINKDOCS)
		/// </summary>
		public CDA_SECTION_LINKDOCS CdaSectionLinkdocs { get { return (CDA_SECTION_LINKDOCS)this.Fields[lCdaSectionLinkdocs].Value; } set { this.Fields[lCdaSectionLinkdocs].Value = value; } }
		#endregion

		#region Methods / Методы
		/// <summary>
		/// GetInstance() with no arguments lands here with isNew true, while a key passed as object
		/// picks the next overload. Without an apartment the static BaseObject registry is asked;
		/// otherwise the apartment is asked.
		/// </summary>
		public static new CDA_CHILD_HEALTH_STATE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_CHILD_HEALTH_STATE)BaseObject.GetInstance(_Entity, isNew) : (CDA_CHILD_HEALTH_STATE)apartment.GetInstance(_Entity, isNew);
		}
		
		public static new CDA_CHILD_HEALTH_STATE GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_CHILD_HEALTH_STATE)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_CHILD_HEALTH_STATE)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// Extends the base list of required attribute paths. Only a ValidationContext adds the
		/// extra entries; any other RequiredAttributeContext gets the base list unchanged.
		/// </summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PriteTra.Expression.PathsCollection paths = base.GetRequiredAttributes(context);
			if (context is PriteTra.ValidationContext) 
			{
				// These four section steps are the same ones InternalValidate checks for null.
				// CdaSectionLinkdocs is not added, so the links section stays optional.
				paths.Add(silCdaSectionDocinfoChild);
				paths.Add(silCdaSectionVitalparamChild);
				paths.Add(silCdaSectionDgnChild);
				paths.Add(silCdaSectionWorkChild);
				// This is a two-step path: from this document through CardNote to the
				// payment-source attribute defined on CARD_NOTE. It matches the last check in
				// InternalValidate.
				paths.Add(new PriteTra.Expression.Path(sipCardNote, CARD_NOTE.silCdaPaymentSourceInfo));
			}
			return paths;
		}

		/// <summary>
		/// Starts from the base errors and adds one message for each missing required part, keyed
		/// by the object and step it belongs to. For example, a document with every section set but
		/// no vital parameters ends with the base errors plus the single vital-parameters message.
		/// </summary>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			PriteTra.Common.ValidateErrorsCollection res = base.InternalValidate(context);
			// The sections are read through GetAttribute with the step objects rather than through
			// the typed properties; a null result means the section is not filled.
			if (this.GetAttribute(silCdaSectionDocinfoChild) == null) 
			{
				res[this, silCdaSectionDocinfoChild] = "Секция \"Сведения о документе\" обязательна к заполнению";
			}
			if (this.GetAttribute(silCdaSectionVitalparamChild) == null) 
			{
				res[this, silCdaSectionVitalparamChild] = "Секция \"Витальные параметры\" обязательна к заполнению";
			}
			if (this.GetAttribute(silCdaSectionDgnChild) == null) 
			{
				res[this, silCdaSectionDgnChild] = "Секция \"Диагнозы\" обязательна к заполнению";
			}
			if (this.GetAttribute(silCdaSectionWorkChild) == null) 
			{
				res[this, silCdaSectionWorkChild] = "Секция \"Место учебы\" обязательна к заполнению";
			}
			// This check goes through the CardNote property, so it expects the card note to be
			// set. The error is stored against the card note object under
			// CARD_NOTE.silCdaPaymentSourceInfo, not against this document.
			if (this.CardNote.CdaPaymentSourceInfo == null) 
			{
				res[this.CardNote, CARD_NOTE.silCdaPaymentSourceInfo] = "Необходимо заполнить сведения об источнике оплаты в разделе \"Дополнительная информация\"";
			}
			// When all five checks pass, only the errors from the base validation remain in the
			// collection.
			return res;
		}
		/// <summary>
		/// Adds three commands with AddToAll: create, through a list-create process for this
		/// DataName; delete, added with recurent set; and open-form, registered as the object's
		/// default command. The icons are named resources in the VCLib.Client assembly.
		/// </summary>
		public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
		{
			collection.AddToAll(ProcessCommand.CreateForEntity(NewObjectCommandName, ListCreateProcess.Create(this.DataName, true, context)), "VCLib.Client", "VCLib.Client.DbControls.Icons.Add.ico");
			collection.AddToAll(ProcessCommand.CreateForObject(DeleteObjectCommandName, "COMMAND_DELETE", ProcessCommandPurpose.Delete), "VCLib.Client", "VCLib.Client.DbControls.Icons.Remove.ico", recurent: true);
			collection.AddToAll(ProcessCommand.CreateForObjectDefault(OpenFormCommandName, PriteTra.Processes.UI.OpenFormProcess.Create(this, true, context), ProcessCommandPurpose.Open), "VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico");
		}
		/// <summary>
		/// Builds the ordered list of section steps on first read and returns the same list
		/// afterwards while the field stays set. The order is place of study, document info, vital
		/// parameters, diagnoses, links, and it includes the links section that validation does not
		/// require.
		/// </summary>
		public override PathsList CdaSectionsPaths
		{
			get 
			{
				if (cdaSectionsPaths == null)
				{
					cdaSectionsPaths = new PathsList();
					cdaSectionsPaths.Add(silCdaSectionWorkChild);
					cdaSectionsPaths.Add(silCdaSectionDocinfoChild);
					cdaSectionsPaths.Add(silCdaSectionVitalparamChild);
					cdaSectionsPaths.Add(silCdaSectionDgnChild);
					cdaSectionsPaths.Add(silCdaSectionLinkdocs);
				}
				return cdaSectionsPaths;
			}
		}



		#endregion

		#region Steps & Paths / Шаги и Пути
		/// <summary>
		/// These are step objects for each attribute name: sia for plain attributes, sip for the
		/// card-note reference and sil for the section links. The validation, required-path and
		/// section-list code above uses them.
		/// </summary>
		public static readonly StepString siaCdaChildHealthStateID = new StepString(CDA_CHILD_HEALTH_STATE.aCdaChildHealthStateID);
		public static readonly StepString sipCardNote = new StepString(CDA_CHILD_HEALTH_STATE.pCardNote);
		public static readonly StepString silCdaSectionWorkChild = new StepString(CDA_CHILD_HEALTH_STATE.lCdaSectionWorkChild);
		public static readonly StepString silCdaSectionDocinfoChild = new StepString(CDA_CHILD_HEALTH_STATE.lCdaSectionDocinfoChild);
		public static readonly StepString silCdaSectionVitalparamChild = new StepString(CDA_CHILD_HEALTH_STATE.lCdaSectionVitalparamChild);
		public static readonly StepString silCdaSectionDgnChild = new StepString(CDA_CHILD_HEALTH_STATE.lCdaSectionDgnChild);
		public static readonly StepString silCdaSectionLinkdocs = new StepString(CDA_CHILD_HEALTH_STATE.lCdaSectionLinkdocs);
		#endregion
	}
	#endregion
}
