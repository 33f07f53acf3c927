using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{

	/// <summary> Данные о препаратах для гормонотерапии
	/// </summary>
	/// <remarks> Данные о препаратах для гормонотерапии
	/// </remarks>
	[Serializable]
	public class CDA_ONKO_HORMONE_THERAPY_DRUG_LINK : AKUZDataObject
	{
		#region Constants

		///<summary>
		/// Local attribute CdaOnkoHormoneTherapyDrugLinkID name.
		///</summary>
		public const string aCdaOnkoHormoneTherapyDrugLinkID = "CdaOnkoHormoneTherapyDrugLinkID";

		///<summary>
		/// Local attribute Dose name.
		///</summary>
		public const string aDose = "Dose";

		///<summary>
		/// Parent link CdaOnkoHormoneTherapyDescription property name.
		///</summary>
		public const string pCdaOnkoHormoneTherapyDescription = "CdaOnkoHormoneTherapyDescription";

		///<summary>
		/// Parent link EhrRus2m69i03gtd property name.
		///</summary>
		public const string pEhrRus2m69i03gtd = "EhrRus2m69i03gtd";
		#endregion

		#region Class members

		///<summary>
		/// ObjectDescription  property.
		///</summary>
		public const string ObjectDescription = "Данные о препаратах для гормонотерапии";

		///<summary>
		/// Entity object name.
		///</summary>
		public const string _Entity = "AKUZ.CDA_ONKO_HORMONE_THERAPY_DRUG_LINK";
		#endregion

		/// <summary>
		///  Public default constructor.
		/// </summary>
		public CDA_ONKO_HORMONE_THERAPY_DRUG_LINK()
			: base(_Entity)
		{
		}
		/// <summary>
		///  Protected base constructor. Added for ability to inherit.
		/// </summary>
		/// <param name="DataName"></param>
		protected CDA_ONKO_HORMONE_THERAPY_DRUG_LINK(string DataName)
			: base(DataName)
		{
		}
		/// <summary> Constructs a new <see cref="CDA_ONKO_HORMONE_THERAPY_DRUG_LINK"/> instance.
		/// </summary>
		/// <param name="od">
		/// A <see cref="IObjectDescription"/> instance containing object
		/// metadata such as attributes, parent links, child links, etc.
		/// </param>
		/// <param name="apartment">
		/// A <see cref="Apartment"/> instance that contains an object.
		/// </param>
		/// <param name="pkValue">
		/// An value that containing the identity key of the object.
		/// </param>
		protected CDA_ONKO_HORMONE_THERAPY_DRUG_LINK(IObjectDescription od, Apartment apartment, object pkValue) :
			base(od, apartment, pkValue)
		{
		}

		/// <summary>
		///  Deserialization constructor, called when the <see cref="CDA_ONKO_HORMONE_THERAPY_DRUG_LINK"/>
		///  is deserializing, shouldn't be called from code.
		/// </summary>
		/// <param name="info">
		///  Serialization information.
		/// </param>
		/// <param name="context">
		///  Streaming context.
		/// </param>
		protected CDA_ONKO_HORMONE_THERAPY_DRUG_LINK(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		#region Static members

		/// <summary>
		/// Create new object of the given name and initialize it.
		/// </summary>
		/// <param name="od"> Description of the created object.</param>
		/// <returns></returns>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Factory hook: builds this concrete type from metadata, apartment and key, so objects
			// the framework loads come back as drug links. A subclass must override both hooks to
			// get its own type back.
			return new CDA_ONKO_HORMONE_THERAPY_DRUG_LINK(od, apartment, pkValue);
		}

		/// <summary>
		/// Create new object of the given name and initialize it.
		/// </summary>
		/// <returns>New object.</returns>
		protected override BaseObject KernelGetObject()
		{
			// Keeps the current DataName, so an instance built through the name constructor is
			// reproduced under that name rather than _Entity.
			return new CDA_ONKO_HORMONE_THERAPY_DRUG_LINK(DataName);
		}
		#endregion

		#region Accessors and methods

		/// <summary>
		/// CdaOnkoHormoneTherapyDrugLinkID
		/// </summary>
		/// <returns></returns>
		public GuidField CdaOnkoHormoneTherapyDrugLinkID
		{
			// DebuggerStepThrough skips these accessors when stepping. The cast throws
			// InvalidCastException if the metadata declares the key as anything other than a
			// GuidField.
			[DebuggerStepThrough]
			get{ return (GuidField)Fields[aCdaOnkoHormoneTherapyDrugLinkID];}
		}

		/// <summary>
		/// Дозировка препарата (формат: 000)
		/// </summary>
		/// <returns></returns>
		public StringField Dose
		{
			// Stored as text rather than a number, so the three-digit format keeps its leading
			// zeros: "050" stays three characters, while an integer would hold 50.
			[DebuggerStepThrough]
			get{ return (StringField)Fields[aDose];}
		}

		/// <summary>
		/// CdaOnkoHormoneTherapyDescription
		/// </summary>
		/// <returns></returns>
		public CDA_ONKO_HORMONE_THERAPY_DESCRIPTION CdaOnkoHormoneTherapyDescription
		{
			// Back-link to the owning description, held only in the field's Value; a null Value
			// gives null.
			[DebuggerStepThrough]
			get{ return (CDA_ONKO_HORMONE_THERAPY_DESCRIPTION)Fields[pCdaOnkoHormoneTherapyDescription].Value; }
			// Assignment writes straight into the field's Value; no other member keeps the link.
			[DebuggerStepThrough]
			set{ Fields[pCdaOnkoHormoneTherapyDescription].Value = value;}
		}

		/// <summary>
		/// Использованный препарат
		/// </summary>
		/// <returns></returns>
		public EHR.Entities.EHR_RUS_2M69I03GTD EhrRus2m69i03gtd
		{
			[DebuggerStepThrough]
			get{ return (EHR.Entities.EHR_RUS_2M69I03GTD)Fields[pEhrRus2m69i03gtd].Value; }
			[DebuggerStepThrough]
			set{ Fields[pEhrRus2m69i03gtd].Value = value;}
		}

		/// <summary>
		/// Create new instance of the <see cref="CDA_ONKO_HORMONE_THERAPY_DRUG_LINK"/> entity filled with default values.
		/// </summary>
		/// <returns>
		///  <see cref="CDA_ONKO_HORMONE_THERAPY_DRUG_LINK"/> instance.
		/// </returns>
		public static new CDA_ONKO_HORMONE_THERAPY_DRUG_LINK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the inherited static lookup is used, otherwise the apartment's
			// own. The cast assumes _Entity resolves to this type.
			return (CDA_ONKO_HORMONE_THERAPY_DRUG_LINK)(apartment == null ?
				GetInstance(CDA_ONKO_HORMONE_THERAPY_DRUG_LINK._Entity, isNew) : apartment.GetInstance(CDA_ONKO_HORMONE_THERAPY_DRUG_LINK._Entity, isNew));
		}

		/// <summary>
		/// Creates a new instance of type CDA_ONKO_HORMONE_THERAPY_DRUG_LINK identified by primaryKey.
		/// </summary>
		/// <param name="primaryKey">Primary key value.
		/// </param>
		/// <returns>
		///  <see cref="CDA_ONKO_HORMONE_THERAPY_DRUG_LINK"/> instance.
		/// </returns>
		public static new CDA_ONKO_HORMONE_THERAPY_DRUG_LINK GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Loads by primary key rather than creating a new object; routing is the same as in
			// the isNew overload.
			return (CDA_ONKO_HORMONE_THERAPY_DRUG_LINK)(apartment == null ?
				GetInstance(CDA_ONKO_HORMONE_THERAPY_DRUG_LINK._Entity, primaryKey) : apartment.GetInstance(CDA_ONKO_HORMONE_THERAPY_DRUG_LINK._Entity, primaryKey));
		}
		#endregion

		#region Object system expressional strings
		/// <summary>
		///  Object system expressional string for local attribute CdaOnkoHormoneTherapyDrugLinkID.
		///</summary>
		public static readonly StepString siaCdaOnkoHormoneTherapyDrugLinkID = new StepString(aCdaOnkoHormoneTherapyDrugLinkID);

		/// <summary>
		///  Object system expressional string for local attribute Dose.
		///</summary>
		public static readonly StepString siaDose = new StepString(aDose);

		/// <summary>
		///  Object system expressional string for local parent link CdaOnkoHormoneTherapyDescription.
		///</summary>
		public static readonly StepString sipCdaOnkoHormoneTherapyDescription = new StepString(pCdaOnkoHormoneTherapyDescription);

		/// <summary>
		///  Object system expressional string for local parent link EhrRus2m69i03gtd.
		///</summary>
		public static readonly StepString sipEhrRus2m69i03gtd = new StepString(pEhrRus2m69i03gtd);
		#endregion
	}
} // namespace PELVETEC.Entities 
