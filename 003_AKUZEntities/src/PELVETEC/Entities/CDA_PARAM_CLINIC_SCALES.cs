/*
 * Defines a record for one clinical scale value, stored as the integer ScaleSc, with links to a
 * CDA_CODING_PREDICTIVE_SCALES_REC object and an EHR_RUS_R5BNFBVEJD scale type. The values are
 * kept in the inherited Fields collection, indexed by the string constants declared first. Scalar
 * fields are exposed as wrapper objects, and linked objects through the field's Value. The static
 * GetInstance methods go through an apartment when one is supplied and otherwise through
 * BaseObject. The StepString statics carry the same field names for expression paths.
 */
namespace AKUZ.Entities
{
	// CDA_PARAM_CLINIC_SCALES
	/// <summary>
	/// Параметр клинических шкал и опросников
	/// </summary>
	[System.Serializable()]
	public class CDA_PARAM_CLINIC_SCALES: AKUZDataObject
	{
		#region Constants of fields name
				
		/// <summary>
		/// ID
		/// </summary>
		public const string aCdaParamClinicScalesID = "CdaParamClinicScalesID";

		/// <summary>
		/// Значение шкалы
		/// </summary>
		public const string aScaleSc = "ScaleSc";

		/// <summary>
		/// Прогностическая
		/// </summary>
		public const string pCdaCodingPredictiveScalesRec = "CdaCodingPredictiveScalesRec";

		/// <summary>
		/// Тип шкалы или опросника
		/// </summary>
		public const string pEhrRusR5BNFBVEJD = "EhrRusR5BNFBVEJD";

		#endregion

		#region Constants of object name 
		
		/// <summary>
		/// Описание объекта на русском языке
		/// </summary>
		public const string ObjectDescription = "Параметр клинических шкал и опросников";
		
		/// <summary>
		/// Описание объекта для использования в коде с ссылкой на тип (строка).
		/// </summary>
		public const string _Entity = "AKUZ.CDA_PARAM_CLINIC_SCALES";
		
		#endregion

		#region Constructors

		/// <summary>
		/// The public constructor hard-codes the entity name, which must match _Entity, or objects
		/// built directly and objects built through GetInstance would carry different names.
		/// </summary>
		public CDA_PARAM_CLINIC_SCALES() : base("AKUZ.CDA_PARAM_CLINIC_SCALES"){}
		protected CDA_PARAM_CLINIC_SCALES(string DataName) : base(DataName){}
		protected CDA_PARAM_CLINIC_SCALES(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : 
			base (od, apartment, pkValue){}
		protected CDA_PARAM_CLINIC_SCALES(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context){}

		/// <summary>
		/// Returning this class here is what makes the framework's factory produce
		/// CDA_PARAM_CLINIC_SCALES instances; the second overload copies only DataName into the new
		/// object.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_PARAM_CLINIC_SCALES(od, apartment, pkValue);
		}
		
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_PARAM_CLINIC_SCALES(this.DataName);
		}
		#endregion
		#region Prop
		
		/// <summary>
		/// ID
		/// </summary>
		public PriteTra.Common.Fields.GuidField CdaParamClinicScalesID
		{
			get { return (PriteTra.Common.Fields.GuidField)(this.Fields[aCdaParamClinicScalesID]); }
		}

		/// <summary>
		/// Значение шкалы
		/// </summary>
		public PriteTra.Common.Fields.IntField ScaleSc
		{
			// The cast assumes the field stored under "ScaleSc" is an IntField; any other field
			// type throws InvalidCastException on first access.
			get { return (PriteTra.Common.Fields.IntField)(this.Fields[aScaleSc]); }
		}

		/// <summary>
		/// Прогностическая
		/// </summary>
		public CDA_CODING_PREDICTIVE_SCALES_REC  CdaCodingPredictiveScalesRec
		{
			// No link yields null rather than an exception, since casting a null Value to a class
			// type is allowed.
			get { return ((CDA_CODING_PREDICTIVE_SCALES_REC) (this.Fields[pCdaCodingPredictiveScalesRec].Value)); }
			set { this.Fields[pCdaCodingPredictiveScalesRec].Value = value; }
		}
		/// <summary>
		/// Тип шкалы или опросника
		/// </summary>
		public EHR.Entities.EHR_RUS_R5BNFBVEJD  EhrRusR5BNFBVEJD
		{
			get { return ((EHR.Entities.EHR_RUS_R5BNFBVEJD) (this.Fields[pEhrRusR5BNFBVEJD].Value)); }
			set { this.Fields[pEhrRusR5BNFBVEJD].Value = value; }
		}

		#endregion
		
		#region GetInstance
		
		/// <summary>
		/// When apartment is null the object comes from the global BaseObject factory; passing an
		/// apartment routes creation through it instead, and the result is cast back to this class.
		/// </summary>
		public static AKUZ.Entities.CDA_PARAM_CLINIC_SCALES GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if ((apartment == null))
			{
				return (AKUZ.Entities.CDA_PARAM_CLINIC_SCALES)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			}
			return (AKUZ.Entities.CDA_PARAM_CLINIC_SCALES)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Chosen whenever the first argument is not a bool, such as a Guid key; GetInstance(true)
		/// would bind to the overload above instead.
		/// </summary>
		public static AKUZ.Entities.CDA_PARAM_CLINIC_SCALES GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if ((apartment == null))
			{
				return (AKUZ.Entities.CDA_PARAM_CLINIC_SCALES)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			}
			return (AKUZ.Entities.CDA_PARAM_CLINIC_SCALES)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		#region Expression Members

		/// <summary>
		/// These names duplicate the field constants character for character; both must change
		/// together when a field is renamed.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaCdaParamClinicScalesID = new PriteTra.Expression.StepString("CdaParamClinicScalesID");
		public static readonly PriteTra.Expression.StepString siaScaleSc = new PriteTra.Expression.StepString("ScaleSc");
		public static readonly PriteTra.Expression.StepString sipCdaCodingPredictiveScalesRec = new PriteTra.Expression.StepString("CdaCodingPredictiveScalesRec");
		public static readonly PriteTra.Expression.StepString sipEhrRusR5BNFBVEJD = new PriteTra.Expression.StepString("EhrRusR5BNFBVEJD");
		#endregion

	}
}
