/*
 * Defines the data object for one chemical-toxicological research number: a GUID key, the Number
 * and Comment string fields, and a reference to the owning CdaSectionDocinfoChemTox section. Each
 * property reads the inherited Fields collection by the name held in the matching constant. The
 * static GetInstance helpers create or load objects under _Entity, either from the BaseObject
 * registry or from a given Apartment, and cast the result to this class. The KernelGetObject
 * overrides let the base class build objects of this concrete type, and the StepString fields wrap
 * the same attribute names for use in path expressions.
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

namespace AKUZ.Entities 
{
	#region CDA_CHEM_TOX_RESEARCH_NUMBER
	/// <summary>
	/// <para>CDA_CHEM_TOX_RESEARCH_NUMBER - Номер химико-токсикологического исследования</para>
	/// <para>Номер химико-токсикологического исследования</para>
	/// </summary>
	[Serializable]
	public class CDA_CHEM_TOX_RESEARCH_NUMBER : AKUZDataObject
	{
		#region Constants / статические константы
		/// <summary>
		/// <para>CdaChemToxResearchNumberID</para>
		/// <para>Идентификатор записи в таблице CDA_CHEM_TOX_RESEARCH_NUMBER (первичный ключ)</para>
		/// </summary>
		public const string aCdaChemToxResearchNumberID = "CdaChemToxResearchNumberID";
		/// <summary>
		/// <para>Number</para>
		/// <para>Номер</para>
		/// </summary>
		public const string aNumber = "Number";
		/// <summary>
		/// <para>Comment</para>
		/// <para>Примечание</para>
		/// </summary>
		public const string aComment = "Comment";
		/// <summary>
		/// <para>CdaSectionDocinfoChemTox</para>
		/// <para>Сведения о документе</para>
		/// </summary>
		public const string pCdaSectionDocinfoChemTox = "CdaSectionDocinfoChemTox";
		public const string ObjectDescription = "Номер химико-токсикологического исследования";
		/// <summary>
		/// _Entity repeats the literal passed by the public constructor. GetInstance requests
		/// objects by _Entity and casts them to this class, so the two strings must name the same
		/// entity.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_CHEM_TOX_RESEARCH_NUMBER";

		#endregion

		#region Constructors / Конструкторы
		/// <summary>
		/// The parameterless constructor binds the object to the AKUZ.CDA_CHEM_TOX_RESEARCH_NUMBER
		/// entity name, and the protected overloads pass their arguments straight to the base.
		/// </summary>
		public CDA_CHEM_TOX_RESEARCH_NUMBER() : base("AKUZ.CDA_CHEM_TOX_RESEARCH_NUMBER")
		{
		}

		protected CDA_CHEM_TOX_RESEARCH_NUMBER(string DataName) : base(DataName)
		{
		}

		protected CDA_CHEM_TOX_RESEARCH_NUMBER(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// This is the deserialization constructor; the base class restores all state, and this
		/// class adds none of its own.
		/// </summary>
		protected CDA_CHEM_TOX_RESEARCH_NUMBER(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// This is a factory hook for the base class. It builds an object of this concrete type
		/// bound to the given description, apartment and key, so objects the base creates keep the
		/// typed properties.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_CHEM_TOX_RESEARCH_NUMBER(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// This passes on the current DataName, so the new object keeps whatever entity name
			// this instance was built with, not necessarily _Entity.
			return new CDA_CHEM_TOX_RESEARCH_NUMBER(this.DataName);
		}

		#endregion

		#region Properties / Свойства
		/// <summary>
		/// Идентификатор записи в таблице CDA_CHEM_TOX_RESEARCH_NUMBER (первичный ключ)
		/// </summary>
		public GuidField CdaChemToxResearchNumberID { get { return (GuidField)this.Fields[aCdaChemToxResearchNumberID]; } }
		/// <summary>
		/// Номер
		/// </summary>
		public StringField Number { get { return (StringField)this.Fields[aNumber]; } }
		/// <summary>
		/// Примечание
		/// </summary>
		public StringField Comment { get { return (StringField)this.Fields[aComment]; } }
		/// <summary>
		/// Сведения о документе (обратная ссылка к CDA_SECTION_DOCINFO_CHEM_TOX)
		/// </summary>
		public CDA_SECTION_DOCINFO_CHEM_TOX CdaSectionDocinfoChemTox { get { return (CDA_SECTION_DOCINFO_CHEM_TOX)this.Fields[pCdaSectionDocinfoChemTox].Value; } set { this.Fields[pCdaSectionDocinfoChemTox].Value = value; } }
		#endregion

		#region Methods / Методы
		/// <summary>
		/// With no arguments, GetInstance() resolves here with isNew true and no apartment, and
		/// calls BaseObject.GetInstance(_Entity, true). A key passed as object selects the overload
		/// below instead. The cast throws InvalidCastException if the returned object is of another
		/// type.
		/// </summary>
		public static new CDA_CHEM_TOX_RESEARCH_NUMBER GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_CHEM_TOX_RESEARCH_NUMBER)BaseObject.GetInstance(_Entity, isNew) : (CDA_CHEM_TOX_RESEARCH_NUMBER)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// This loads by primary key, from the given apartment when one is passed, and otherwise
		/// through the static BaseObject lookup.
		/// </summary>
		public static new CDA_CHEM_TOX_RESEARCH_NUMBER GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_CHEM_TOX_RESEARCH_NUMBER)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_CHEM_TOX_RESEARCH_NUMBER)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Steps & Paths / Шаги и Пути
		/// <summary>
		/// These are step objects for the attribute names, used to build paths into this entity;
		/// sip marks the reference to the owning section.
		/// </summary>
		public static readonly StepString siaCdaChemToxResearchNumberID = new StepString(CDA_CHEM_TOX_RESEARCH_NUMBER.aCdaChemToxResearchNumberID);
		public static readonly StepString siaNumber = new StepString(CDA_CHEM_TOX_RESEARCH_NUMBER.aNumber);
		public static readonly StepString siaComment = new StepString(CDA_CHEM_TOX_RESEARCH_NUMBER.aComment);
		public static readonly StepString sipCdaSectionDocinfoChemTox = new StepString(CDA_CHEM_TOX_RESEARCH_NUMBER.pCdaSectionDocinfoChemTox);
		#endregion
	}
	#endregion
}
