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
	/// Данные осмотра профиля онкология (детская онкология)
	/// </summary>
	[Serializable]
	public class CDA_EXAMINFO_DOCVISIT_ONKO : AKUZDataObject
	{
		#region Table Column definitions

		/// <summary> 	{CdaExaminfoDocvisitOnkoID} Идентификатор данных сведений об осмотре по профилю  </summary>
		public static readonly StepString siaCdaExaminfoDocvisitOnkoID = new StepString("CdaExaminfoDocvisitOnkoID");

		/// <summary>
		/// The sia StepString is for query criteria and the a const string keys Fields. Both must
		/// equal the column name.
		/// </summary>
		public const string aCdaExaminfoDocvisitOnkoID = "CdaExaminfoDocvisitOnkoID";
		/// <summary> 	{CdaSectionExaminfoDocvisit} Данные об осмотре </summary>
		public static readonly StepString sipCdaSectionExaminfoDocvisit = new StepString("CdaSectionExaminfoDocvisit");

		public const string pCdaSectionExaminfoDocvisit = "CdaSectionExaminfoDocvisit";
		/// <summary> 	{EhrRusBo2nf8pt7nOnko} Состояние больного (по онкологии) </summary>
		public static readonly StepString sipEhrRusBo2nf8pt7nOnko = new StepString("EhrRusBo2nf8pt7nOnko");

		/// <summary>
		/// The p members are references whose field Value holds the linked object itself. Only this
		/// link receives a value in Initialize; the score and status links start as the base leaves
		/// them.
		/// </summary>
		public const string pEhrRusBo2nf8pt7nOnko = "EhrRusBo2nf8pt7nOnko";
		/// <summary> 	{EhrRusS34V9KPD7G} Показатели соматического состояния </summary>
		public static readonly StepString sipEhrRusS34V9KPD7G = new StepString("EhrRusS34V9KPD7G");

		public const string pEhrRusS34V9KPD7G = "EhrRusS34V9KPD7G";
		/// <summary> 	{EhrRusGrpl9dnvg8} Риск по Карновскому </summary>
		public static readonly StepString sipEhrRusGrpl9dnvg8 = new StepString("EhrRusGrpl9dnvg8");

		public const string pEhrRusGrpl9dnvg8 = "EhrRusGrpl9dnvg8";
		/// <summary> 	{EhrRusHmntmack08} Оценка социального статуса </summary>
		public static readonly StepString sipEhrRusHmntmack08 = new StepString("EhrRusHmntmack08");

		public const string pEhrRusHmntmack08 = "EhrRusHmntmack08";
		/// <summary> 	{EhrRusGvrblihu3b} Оценка риска возникновения венозных тромбоэмболических осложнений  </summary>
		public static readonly StepString sipEhrRusGvrblihu3b = new StepString("EhrRusGvrblihu3b");

		public const string pEhrRusGvrblihu3b = "EhrRusGvrblihu3b";
		/// <summary> 	{EhrRusAivq61h6kb} Оценка боли (по шкале ВАШ) </summary>
		public static readonly StepString sipEhrRusAivq61h6kb = new StepString("EhrRusAivq61h6kb");

		public const string pEhrRusAivq61h6kb = "EhrRusAivq61h6kb";
		/// <summary> 	{EhrRusSqg9sfek5l} Оценка уровня анальгезии (по шкале ВАШ) </summary>
		public static readonly StepString sipEhrRusSqg9sfek5l = new StepString("EhrRusSqg9sfek5l");

		public const string pEhrRusSqg9sfek5l = "EhrRusSqg9sfek5l";
		public const string ObjectDescription = "Данные осмотра по профилю онкология (детская онкология)";
		/// <summary>
		/// The entity name used to resolve this type's description; it must match the registered
		/// one.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_EXAMINFO_DOCVISIT_ONKO";
		#endregion

		#region Constructors
		public CDA_EXAMINFO_DOCVISIT_ONKO() : base(_Entity) { }

		protected CDA_EXAMINFO_DOCVISIT_ONKO(string DataName)	: base(DataName){ }

		protected CDA_EXAMINFO_DOCVISIT_ONKO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		/// <summary>
		/// Needed by [Serializable] for the base to restore state from SerializationInfo.
		/// </summary>
		protected CDA_EXAMINFO_DOCVISIT_ONKO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
		#endregion

		#region Object Instance
		/// <summary>
		/// Lets the base create this concrete type. The parameterless hook keeps the current
		/// DataName.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new CDA_EXAMINFO_DOCVISIT_ONKO(od, apartment, pkValue); }

		protected override BaseObject KernelGetObject() { return new CDA_EXAMINFO_DOCVISIT_ONKO(DataName); }
		#endregion

		#region Properties

		/// <summary> 	{CdaExaminfoDocvisitOnkoID} Идентификатор данных сведений об осмотре по профилю  </summary>
		public GuidField CdaExaminfoDocvisitOnkoID
		{
			get { return (GuidField) Fields[aCdaExaminfoDocvisitOnkoID]; }
		}

		/// <summary> 	{CdaSectionExaminfoDocvisit} Данные об осмотре </summary>
		public CDA_SECTION_EXAMINFO_DOCVISIT CdaSectionExaminfoDocvisit
		{
			// Casts the stored value. It is null when nothing is linked, and throws
			// InvalidCastException on an object of another type.
			get { return (CDA_SECTION_EXAMINFO_DOCVISIT) Fields[pCdaSectionExaminfoDocvisit].Value; }
			set { Fields[pCdaSectionExaminfoDocvisit].Value = value; }
		}

		/// <summary> 	{EhrRusBo2nf8pt7nOnko} Состояние больного (по онкологии) </summary>
		public EHR_RUS_BO2NF8PT7N EhrRusBo2nf8pt7nOnko
		{
			get { return (EHR_RUS_BO2NF8PT7N) Fields[pEhrRusBo2nf8pt7nOnko].Value; }
			set { Fields[pEhrRusBo2nf8pt7nOnko].Value = value; }
		}

		/// <summary> 	{EhrRusS34V9KPD7G} Показатели соматического состояния </summary>
		public EHR_RUS_S34V9KPD7G EhrRusS34V9KPD7G
		{
			get { return (EHR_RUS_S34V9KPD7G) Fields[pEhrRusS34V9KPD7G].Value; }
			set { Fields[pEhrRusS34V9KPD7G].Value = value; }
		}

		/// <summary> 	{EhrRusGrpl9dnvg8} Риск по Карновскому </summary>
		public EHR_RUS_GRPL9DNVG8 EhrRusGrpl9dnvg8
		{
			get { return (EHR_RUS_GRPL9DNVG8) Fields[pEhrRusGrpl9dnvg8].Value; }
			set { Fields[pEhrRusGrpl9dnvg8].Value = value; }
		}

		/// <summary> 	{EhrRusHmntmack08} Оценка социального статуса </summary>
		public EHR_RUS_HMNTMACK08 EhrRusHmntmack08
		{
			get { return (EHR_RUS_HMNTMACK08) Fields[pEhrRusHmntmack08].Value; }
			set { Fields[pEhrRusHmntmack08].Value = value; }
		}

		/// <summary> 	{EhrRusGvrblihu3b} Оценка риска возникновения венозных тромбоэмболических осложнений  </summary>
		public EHR_RUS_GVRBLIHU3B EhrRusGvrblihu3b
		{
			get { return (EHR_RUS_GVRBLIHU3B) Fields[pEhrRusGvrblihu3b].Value; }
			set { Fields[pEhrRusGvrblihu3b].Value = value; }
		}

		/// <summary> 	{EhrRusAivq61h6kb} Оценка боли (по шкале ВАШ) </summary>
		public EHR_RUS_AIVQ61H6KB EhrRusAivq61h6kb
		{
			get { return (EHR_RUS_AIVQ61H6KB) Fields[pEhrRusAivq61h6kb].Value; }
			set { Fields[pEhrRusAivq61h6kb].Value = value; }
		}

		/// <summary> 	{EhrRusSqg9sfek5l} Оценка уровня анальгезии (по шкале ВАШ) </summary>
		public EHR_RUS_SQG9SFEK5L EhrRusSqg9sfek5l
		{
			get { return (EHR_RUS_SQG9SFEK5L) Fields[pEhrRusSqg9sfek5l].Value; }
			set { Fields[pEhrRusSqg9sfek5l].Value = value; }
		}
		#endregion
		#region Instance

		/// <summary>
		/// Without an apartment the static BaseObject factory is used. A bool argument or none
		/// selects this overload, with isNew true by default. Any other argument goes to the
		/// primary-key overload.
		/// </summary>
		public static CDA_EXAMINFO_DOCVISIT_ONKO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_EXAMINFO_DOCVISIT_ONKO) BaseObject.GetInstance(_Entity, isNew);
			return (CDA_EXAMINFO_DOCVISIT_ONKO) apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_EXAMINFO_DOCVISIT_ONKO GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_EXAMINFO_DOCVISIT_ONKO) BaseObject.GetInstance(_Entity, primaryKey);
			return (CDA_EXAMINFO_DOCVISIT_ONKO) apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		/// <summary>
		/// Base initialization runs first, so the link set below overrides the base's value.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			// Runs one catalogue query with IdEHR equal to 22 each time, using only the first row.
			// With no rows, or a row of another type, the link is left unchanged and nothing is
			// thrown.
			var iteratorEhrRusBo2nf8pt7n = new Query("EHR.EHR_RUS_BO2NF8PT7N") { Condition = new Criterion(EHR_RUS_BO2NF8PT7N.siaIdEHR, new ConstOperand(22)) }.Run();
			if (iteratorEhrRusBo2nf8pt7n.Count > 0)
			{
				var ehrRusBo2nf8pt7nObject = iteratorEhrRusBo2nf8pt7n[0] as EHR_RUS_BO2NF8PT7N;
				if (ehrRusBo2nf8pt7nObject != null)
				{
					EhrRusBo2nf8pt7nOnko = ehrRusBo2nf8pt7nObject;
				}
			}
		}
	}
}
