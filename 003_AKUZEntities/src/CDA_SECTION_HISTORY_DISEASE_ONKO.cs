/*
 * Maps a disease-history entity with two text fields, a Guid field and a reference to a
 * CDA_ONKO_CONCILIUM_PROTOCOL_V4. All access goes through the inherited Fields collection by name
 * constant. Instances come from GetInstance, either globally or from a given Apartment, and
 * KernelGetObject lets the base create this concrete type. The class adds no validation rules of
 * its own.
 */
using System;

using PriteTra;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Common.Collections;
using PriteTra.Common;

namespace AKUZ.Entities
{
	[Serializable()]
	public class CDA_SECTION_HISTORY_DISEASE_ONKO : AKUZDataObject
	{
		#region Constants


		/// <summary>
		/// Names of the scalar fields, read back as StringField or GuidField objects.
		/// </summary>
		public const string aHistoryMedical = "HistoryMedical";
		public const string aInfoTreatment = "InfoTreatment";
		public const string aCdaSectionHistoryDiseaseOnkoID = "CdaSectionHistoryDiseaseOnkoID";

		/// <summary>
		/// Name of the concilium-protocol reference, read and written through the field's Value.
		/// </summary>
		public const string pCdaOnkoConciliumProtocolV4 = "CdaOnkoConciliumProtocolV4";

		#endregion

		#region Description

		public new const string ObjectDescription = @"Анамнез Заболевания";
		/// <summary>
		/// Entity key used by the public constructor and both GetInstance overloads; `new` hides
		/// the base constant.
		/// </summary>
		public new const string _Entity = @"AKUZ.CDA_SECTION_HISTORY_DISEASE_ONKO";

		#endregion

		#region Constructors
		public CDA_SECTION_HISTORY_DISEASE_ONKO()
			: base(_Entity)
		{
		}

		protected CDA_SECTION_HISTORY_DISEASE_ONKO(string DataName):base(DataName)
		{
		}

		protected CDA_SECTION_HISTORY_DISEASE_ONKO(PriteTra.Description.IObjectDescription od, Apartment apartment, Object pkValue)
			:base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor required by the [Serializable] type.
		/// </summary>
		protected CDA_SECTION_HISTORY_DISEASE_ONKO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
		#endregion

		#region Class methods

		/// <summary>
		/// Lets the base create this concrete type; the parameterless overload reuses this object's
		/// DataName.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_HISTORY_DISEASE_ONKO(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_HISTORY_DISEASE_ONKO(this.DataName);
		}

		#endregion

		#region Properties

		/// <summary>
		/// Returns the field object itself, so text is read and written through it rather than
		/// copied out.
		/// </summary>
		public StringField HistoryMedical
		{
			get
			{
				return (StringField)this.Fields[aHistoryMedical];
			}
		}

		public StringField InfoTreatment
		{
			get
			{
				return (StringField)this.Fields[aInfoTreatment];
			}
		}

		public GuidField CdaSectionHistoryDiseaseOnkoID
		{
			get
			{
				return (GuidField)this.Fields[aCdaSectionHistoryDiseaseOnkoID];
			}
		}

		/// <summary>
		/// Unwraps the referenced protocol on get and stores it on set; a null Value reads as null.
		/// </summary>
		public CDA_ONKO_CONCILIUM_PROTOCOL_V4 CdaOnkoConciliumProtocolV4
		{
			get
			{
				return (CDA_ONKO_CONCILIUM_PROTOCOL_V4)this.Fields[pCdaOnkoConciliumProtocolV4].Value;
			}
			set
			{
				this.Fields[pCdaOnkoConciliumProtocolV4].Value = value;
			}
		}

		#endregion

		#region Object Instance Constructors

		
		
		/// <summary>
		/// Without an apartment the global BaseObject factory creates the object; otherwise the
		/// given Apartment does. isNew is passed through.
		/// </summary>
		public new static CDA_SECTION_HISTORY_DISEASE_ONKO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_HISTORY_DISEASE_ONKO)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_SECTION_HISTORY_DISEASE_ONKO)apartment.GetInstance(_Entity, isNew);
		}

		
		
		
		/// <summary>
		/// Loads by primary key through the same choice of factory and casts the result to this
		/// type.
		/// </summary>
		public new static CDA_SECTION_HISTORY_DISEASE_ONKO GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_HISTORY_DISEASE_ONKO)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_SECTION_HISTORY_DISEASE_ONKO)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		#region "Service information for ORM"

		/// <summary>
		/// StepString wrappers of the name constants, usable as typed paths.
		/// </summary>
		public static readonly StepString siaHistoryMedical = new StepString(aHistoryMedical);
		public static readonly StepString siaInfoTreatment = new StepString(aInfoTreatment);
		public static readonly StepString siaCdaSectionHistoryDiseaseOnkoID = new StepString(aCdaSectionHistoryDiseaseOnkoID);
		public static readonly StepString sipCdaOnkoConciliumProtocolV4 = new StepString(pCdaOnkoConciliumProtocolV4);

		#endregion
	}
}
