/*
 * Represents one AKUZ.CDA_SUR_OPERATION_FEATURE record that connects a CDA_SUR_CAESAREAN_STAGE to
 * an EHR.Entities.EHR_RUS_1S44IUG7K6 value, both held in the inherited Fields collection. Typed
 * properties cast those entries, the GetInstance overloads create or fetch instances, and the
 * StepString fields reuse the keys as path steps.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Entities;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;
using AKUZ.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Особенности этапа операции
	/// </summary>
	[Serializable]
	public partial class CDA_SUR_OPERATION_FEATURE //"Особенности этапа операции"
		: AKUZDataObject
	{
		public new const string aCdaSurOperationFeatureID = "CdaSurOperationFeatureID";
		/// <summary>
		/// Shared by the CdaSurCaesareanStage property and sipCdaSurCaesareanStage, which stay
		/// consistent only while both read this constant.
		/// </summary>
		public new const string pCdaSurCaesareanStage = "CdaSurCaesareanStage"; //- Ссылка на этап кесарева сечения, на котором была проведена операция
		public new const string pEhrRus1s44iug7k6 = "EhrRus1s44iug7k6"; //- Особенности, сопутствующие хирургической операции.
		public new const string ObjectDescription = "Особенности этапа операции";
		public new const string _Entity = "AKUZ.CDA_SUR_OPERATION_FEATURE";

		public CDA_SUR_OPERATION_FEATURE() :
			base(_Entity)
		{ }
		protected CDA_SUR_OPERATION_FEATURE(string DataName) :
			base(DataName)
		{ }

		protected CDA_SUR_OPERATION_FEATURE(IObjectDescription od, Apartment apartment, object pkValue) :
			base(od, apartment, pkValue)
		{ }

		protected CDA_SUR_OPERATION_FEATURE(SerializationInfo info, StreamingContext context) :
			base(info, context)
		{ }

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Creates this class rather than a base object for a given description, apartment and
			// key value.
			return new CDA_SUR_OPERATION_FEATURE(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SUR_OPERATION_FEATURE(DataName);
		}
		public new GuidField CdaSurOperationFeatureID
		{
			get
			{
				// Returns the field object, not a Guid; the property has no setter, so callers
				// read or set the identifier through that field.
				return ((GuidField)this.Fields[aCdaSurOperationFeatureID]);
			}
		}
		/// <summary>
		/// Ссылка на этап кесарева сечения, на котором была проведена операция
		/// </summary>
		public new CDA_SUR_CAESAREAN_STAGE CdaSurCaesareanStage
		{
			get
			{
				return ((CDA_SUR_CAESAREAN_STAGE)(this.Fields[pCdaSurCaesareanStage].Value));
			}
			set
			{
				this.Fields[pCdaSurCaesareanStage].Value = value;
			}
		}
		/// <summary>
		/// Особенности, сопутствующие хирургической операции
		/// </summary>
		public new EHR.Entities.EHR_RUS_1S44IUG7K6 EhrRus1s44iug7k6
		{
			get
			{
				// Throws InvalidCastException if the stored value is not an
				// EHR.Entities.EHR_RUS_1S44IUG7K6.
				return ((EHR.Entities.EHR_RUS_1S44IUG7K6)(this.Fields[pEhrRus1s44iug7k6].Value));
			}
			set
			{
				this.Fields[pEhrRus1s44iug7k6].Value = value;
			}
		}
		new public static CDA_SUR_OPERATION_FEATURE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no Apartment the request goes to BaseObject.GetInstance, otherwise to that
			// Apartment, and GetInstance() with no arguments passes true as isNew.
			if (apartment == null)
				return (CDA_SUR_OPERATION_FEATURE)(BaseObject.GetInstance(_Entity, isNew));
			else
				return (CDA_SUR_OPERATION_FEATURE)(apartment.GetInstance(_Entity, isNew));
		}
		new public static CDA_SUR_OPERATION_FEATURE GetInstance(object primaryKey, Apartment apartment = null)
		{
			// This overload is chosen only when a key of a type other than bool is passed, since a
			// bool argument binds to the isNew overload. The cast throws if the returned object is
			// of another type.
			if (apartment == null)
				return (CDA_SUR_OPERATION_FEATURE)(BaseObject.GetInstance(_Entity, primaryKey));
			else
				return (CDA_SUR_OPERATION_FEATURE)(apartment.GetInstance(_Entity, primaryKey));
		}
		public static readonly StepString siaCdaSurOperationFeatureID = new StepString(aCdaSurOperationFeatureID);
		public static readonly StepString sipCdaSurCaesareanStage = new StepString(pCdaSurCaesareanStage);
		public static readonly StepString sipEhrRus1s44iug7k6 = new StepString(pEhrRus1s44iug7k6);

	} // class CDA_SUR_OPERATION_FEATURE //"Особенности этапа операции"
} // namespace 
