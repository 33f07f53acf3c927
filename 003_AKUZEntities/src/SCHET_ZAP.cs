/*
 * Models one invoice record: the insured person, an optional representative, document and policy
 * data, and links to the invoice, invoice pack, correction invoice and ambulance call card. It
 * also holds two child lists. Every attribute lives in the inherited Fields collection under a
 * string key, and the typed properties only look the key up and cast. FIO and FIO_P are not read
 * from storage but built on request in CalculateAttribute from the name parts. For styling,
 * GetRequiredAttributes asks for Error and SchetSluchs to be loaded under a StyleContext, and
 * GetStyle then uses them to choose GRAY or RED.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra;
namespace AKUZ.Entities
{
	/// <summary>
	///  Запись счета
	/// </summary>
	[Serializable]
	public class SCHET_ZAP : AKUZDataObject
	{
		/// <summary>
		/// SCHET_ZAPID
		/// </summary>
		public const string aSchetZapID="SchetZapID";
		/// <summary>
		/// These plain attribute names are the keys the properties below use in Fields. They are
		/// also the text of the matching sia StepStrings.
		/// </summary>
		public const string aID_PAC="ID_PAC";
		public const string aSPOLIS="SPOLIS";
		public const string aNPOLIS="NPOLIS";
		public const string aFAM="FAM";
		public const string aNOVOR="NOVOR";
		public const string aIM="IM";
		public const string aN_ZAP="N_ZAP";
		public const string aDOCSER="DOCSER";
		public const string aDOCNUM="DOCNUM";
		public const string aSNILS="SNILS";
		public const string aOKATOG="OKATOG";
		public const string aOKATOP="OKATOP";
		public const string aCOMENTP="COMENTP";
		public const string aOT="OT";
		public const string aDR="DR";
		public const string aFAM_P="FAM_P";
		public const string aIM_P="IM_P";
		public const string aOT_P="OT_P";
		public const string aDR_P="DR_P";
		public const string aMR="MR";
		public const string aDOCTYPE="DOCTYPE";
		public const string aSMO="SMO";
		public const string aError="Error";
		public const string aSMO_OK="SMO_OK";
		public const string aVNOV_D="VNOV_D";
		public const string aTEL="TEL";
		/// <summary>
		/// инвалидность
		/// </summary>
		public const string aINV="INV";
		/// <summary>
		/// медико-социальная экспертиза
		/// </summary>
		public const string aMSE="MSE";
		/// <summary>
		/// для представителя: справка или иной документ, выдаваемый организациями, уполномоченными осуществлять медико-социальную экспертизу, в соответствии с законодательством Российской Федерации - 2 / паспорт гражданина Российской Федерации - 3 / нотариально заверенная доверенность или иной документ, подтверждающий право представителя действовать от имени застрахованного лица или иного лица (в том числе усыновителя) - 4 / иной документ, удостоверяющий положение законного представителя по отношению к застрахованному лицу – 5.	
		/// </summary>
		public const string aDOST="DOST";
		/// <summary>
		/// для представителя при регистрации: документ, удостоверяющий личность представителя застрахованного лица - 1.	
		/// </summary>
		public const string aDOST_P="DOST_P";
		public const string aDOCDATE="DOCDATE";
		public const string aDOCORG="DOCORG";
		public const string aENP="ENP";
		/// <summary>
		/// These are the names of choice attributes. Their code values are listed in the nested
		/// classes _W_P, _W, _VPOLIS and _PR_NOV.
		/// </summary>
		public const string chW_P="W_P";
		public const string chW="W";
		public const string chVPOLIS="VPOLIS";
		public const string chPR_NOV="PR_NOV";

		/// <summary>
		/// Связь "Schet"
		/// </summary>
		public const string pSchet="Schet";
		/// <summary>
		/// Связь "AmbulanceCard"
		/// </summary>
		public const string pAmbulanceCard="AmbulanceCard";
		/// <summary>
		/// Связь "SchetPack"
		/// </summary>
		public const string pSchetPack="SchetPack";
		/// <summary>
		/// Связь "SchetCorr"
		/// </summary>
		public const string pSchetCorr="SchetCorr";
		
		/// <summary>
		/// This is the name of the child list of cases. GetStyle counts its members, and
		/// GetRequiredAttributes loads it when styling.
		/// </summary>
		public const string cSchetSluchs="SchetSluchs";
		
		/// <summary>
		/// This is the name of a second child list, exposed as SchetZSls.
		/// </summary>
		public const string cSchetZSls="SchetZSls";
		
		/// <summary>
		/// These computed name attributes are filled by CalculateAttribute: FIO from FAM, IM and
		/// OT, and FIO_P from FAM_P, IM_P and OT_P.
		/// </summary>
		public const string aFIO="FIO";
		public const string aFIO_P="FIO_P";
		public const string ObjectDescription="Запись счета";
		/// <summary>
		/// This is the key that GetInstance passes to the lookup so that it produces this type.
		/// </summary>
		public const string _Entity="AKUZ.SCHET_ZAP";
		/// <summary>
		///  Признак повторной подачи
		/// </summary>
		public static class _PR_NOV
		{
			/// <summary>
			/// первичная
			/// </summary>
			public const int _0=0;
			/// <summary>
			/// повторная
			/// </summary>
			public const int _1=1;
		}
		/// <summary>
		/// Тип полиса ОМС
		/// </summary>
		public static class _VPOLIS
		{
			/// <summary>
			/// старый полис единого образца
			/// </summary>
			public const int _1=1;
			/// <summary>
			/// временное свидетельство
			/// </summary>
			public const int _2=2;
			/// <summary>
			/// новый полис
			/// </summary>
			public const int _3=3;
		}
		/// <summary>
		/// Признак пола застрахованного лица
		/// </summary>
		public static class _W
		{
			/// <summary>
			/// мужской
			/// </summary>
			public const int _1=1;
			/// <summary>
			/// женский
			/// </summary>
			public const int _2=2;
		}
		/// <summary>
		/// Признак пола застрахованного лица
		/// </summary>
		public static class _W_P
		{
			/// <summary>
			/// мужской
			/// </summary>
			public const int _1=1;
			/// <summary>
			/// женский
			/// </summary>
			public const int _2=2;
		}
		/// <summary>
		/// This is an ordinary instance field kept outside the Fields collection, so lookups by
		/// attribute name do not reach it.
		/// </summary>
		public string OS_SLUCH;
		/// <summary>
		/// StepString forms of the attribute names, used to build paths. GetRequiredAttributes adds
		/// siaError directly.
		/// </summary>
		public static readonly StepString siaSchetZapID=new StepString("SchetZapID");
		public static readonly StepString siaID_PAC=new StepString("ID_PAC");
		public static readonly StepString siaSPOLIS=new StepString("SPOLIS");
		public static readonly StepString siaNPOLIS=new StepString("NPOLIS");
		public static readonly StepString siaFAM=new StepString("FAM");
		public static readonly StepString siaNOVOR=new StepString("NOVOR");
		public static readonly StepString siaIM=new StepString("IM");
		public static readonly StepString siaN_ZAP=new StepString("N_ZAP");
		public static readonly StepString siaDOCSER=new StepString("DOCSER");
		public static readonly StepString siaDOCNUM=new StepString("DOCNUM");
		public static readonly StepString siaSNILS=new StepString("SNILS");
		public static readonly StepString siaOKATOG=new StepString("OKATOG");
		public static readonly StepString siaOKATOP=new StepString("OKATOP");
		public static readonly StepString siaCOMENTP=new StepString("COMENTP");
		public static readonly StepString siaOT=new StepString("OT");
		public static readonly StepString siaDR=new StepString("DR");
		public static readonly StepString siaFAM_P=new StepString("FAM_P");
		public static readonly StepString siaIM_P=new StepString("IM_P");
		public static readonly StepString siaOT_P=new StepString("OT_P");
		public static readonly StepString siaDR_P=new StepString("DR_P");
		public static readonly StepString siaMR=new StepString("MR");
		public static readonly StepString siaDOCTYPE=new StepString("DOCTYPE");
		public static readonly StepString siaSMO=new StepString("SMO");
		public static readonly StepString siaError=new StepString("Error");
		public static readonly StepString siaSMO_OK=new StepString("SMO_OK");
		public static readonly StepString siaVNOV_D=new StepString("VNOV_D");
		public static readonly StepString siaTEL=new StepString("TEL");
		public static readonly StepString siaINV=new StepString("INV");
		public static readonly StepString siaMSE=new StepString("MSE");
		public static readonly StepString siaDOST=new StepString("DOST");
		public static readonly StepString siaDOST_P=new StepString("DOST_P");
		public static readonly StepString siaDOCDATE=new StepString("DOCDATE");
		public static readonly StepString siaDOCORG=new StepString("DOCORG");
		public static readonly StepString siaENP=new StepString("ENP");
		public static readonly StepString sichW_P=new StepString("W_P");
		public static readonly StepString sichW=new StepString("W");
		public static readonly StepString sichVPOLIS=new StepString("VPOLIS");
		public static readonly StepString sichPR_NOV=new StepString("PR_NOV");

		/// <summary>
		/// Path steps for the four links. The c-prefixed ones below are wrapped in a Path, as done
		/// with sicSchetSluchs in GetRequiredAttributes.
		/// </summary>
		public static readonly StepString sipSchet=new StepString("Schet");
		public static readonly StepString sipAmbulanceCard=new StepString("AmbulanceCard");
		public static readonly StepString sipSchetPack=new StepString("SchetPack");
		public static readonly StepString sipSchetCorr=new StepString("SchetCorr");
		
		public static readonly StepString sicSchetSluchs=new StepString("SchetSluchs");
		
		public static readonly StepString sicSchetZSls=new StepString("SchetZSls");
		
		public static readonly StepString siaFIO=new StepString("FIO");
		public static readonly StepString siaFIO_P=new StepString("FIO_P");
		
		/// <summary>
		/// The public constructor fixes the entity name. The protected ones let subclasses pass
		/// their own name, and they serve the factory and serialization paths.
		/// </summary>
		public SCHET_ZAP():
			base("AKUZ.SCHET_ZAP")
		{
		}
		
		protected SCHET_ZAP(string DataName):
			base(DataName)
		{
		}
		
		protected SCHET_ZAP(IObjectDescription od, Apartment apartment, object pkValue):
			base(od,apartment,pkValue)
		{
		}
		
		protected SCHET_ZAP(System.Runtime.Serialization.SerializationInfo info,System.Runtime.Serialization.StreamingContext context):
			base(info,context)
		{
		}
		
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Subclasses override both factories again, so each object the base builds through
			// them has the most derived type.
			return new SCHET_ZAP (od, apartment, pkValue); 
		}
		
		protected override BaseObject KernelGetObject()
		{
			return new SCHET_ZAP (DataName);
		}
		[Description("SCHET_ZAPID")]
		public GuidField SchetZapID
		{
			get
			{
				// Each property below reads Fields by its key and casts the result. A key whose
				// field has another type throws InvalidCastException.
				return (GuidField)this.Fields[aSchetZapID];
			}
		}
		[Description("")]
		public StringField ID_PAC
		{
			get
			{
				return (StringField)this.Fields[aID_PAC];
			}
		}
		[Description("")]
		public StringField SPOLIS
		{
			get
			{
				return (StringField)this.Fields[aSPOLIS];
			}
		}
		[Description("")]
		public StringField NPOLIS
		{
			get
			{
				return (StringField)this.Fields[aNPOLIS];
			}
		}
		[Description("")]
		public StringField FAM
		{
			get
			{
				return (StringField)this.Fields[aFAM];
			}
		}
		[Description("")]
		public StringField NOVOR
		{
			get
			{
				return (StringField)this.Fields[aNOVOR];
			}
		}
		[Description("")]
		public StringField IM
		{
			get
			{
				return (StringField)this.Fields[aIM];
			}
		}
		[Description("")]
		public IntField N_ZAP
		{
			get
			{
				return (IntField)this.Fields[aN_ZAP];
			}
		}
		[Description("")]
		public StringField DOCSER
		{
			get
			{
				return (StringField)this.Fields[aDOCSER];
			}
		}
		[Description("")]
		public StringField DOCNUM
		{
			get
			{
				return (StringField)this.Fields[aDOCNUM];
			}
		}
		[Description("")]
		public StringField SNILS
		{
			get
			{
				return (StringField)this.Fields[aSNILS];
			}
		}
		[Description("")]
		public StringField OKATOG
		{
			get
			{
				return (StringField)this.Fields[aOKATOG];
			}
		}
		[Description("")]
		public StringField OKATOP
		{
			get
			{
				return (StringField)this.Fields[aOKATOP];
			}
		}
		[Description("")]
		public StringField COMENTP
		{
			get
			{
				return (StringField)this.Fields[aCOMENTP];
			}
		}
		[Description("")]
		public StringField OT
		{
			get
			{
				return (StringField)this.Fields[aOT];
			}
		}
		[Description("")]
		public DateTimeField DR
		{
			get
			{
				return (DateTimeField)this.Fields[aDR];
			}
		}
		[Description("")]
		public StringField FAM_P
		{
			get
			{
				return (StringField)this.Fields[aFAM_P];
			}
		}
		[Description("")]
		public StringField IM_P
		{
			get
			{
				return (StringField)this.Fields[aIM_P];
			}
		}
		[Description("")]
		public StringField OT_P
		{
			get
			{
				return (StringField)this.Fields[aOT_P];
			}
		}
		[Description("")]
		public DateTimeField DR_P
		{
			get
			{
				return (DateTimeField)this.Fields[aDR_P];
			}
		}
		[Description("")]
		public StringField MR
		{
			get
			{
				return (StringField)this.Fields[aMR];
			}
		}
		[Description("")]
		public StringField DOCTYPE
		{
			get
			{
				return (StringField)this.Fields[aDOCTYPE];
			}
		}
		[Description("")]
		public StringField SMO
		{
			get
			{
				return (StringField)this.Fields[aSMO];
			}
		}
		[Description("")]
		public StringField Error
		{
			get
			{
				return (StringField)this.Fields[aError];
			}
		}
		[Description("")]
		public StringField SMO_OK
		{
			get
			{
				return (StringField)this.Fields[aSMO_OK];
			}
		}
		[Description("")]
		public IntField VNOV_D
		{
			get
			{
				return (IntField)this.Fields[aVNOV_D];
			}
		}
		[Description("")]
		public StringField TEL
		{
			get
			{
				return (StringField)this.Fields[aTEL];
			}
		}
		/// <summary>
		/// инвалидность
		/// </summary>
		[Description("инвалидность")]
		public IntField INV
		{
			get
			{
				return (IntField)this.Fields[aINV];
			}
		}
		/// <summary>
		/// медико-социальная экспертиза
		/// </summary>
		[Description("медико-социальная экспертиза")]
		public IntField MSE
		{
			get
			{
				return (IntField)this.Fields[aMSE];
			}
		}
		/// <summary>
		/// для представителя: справка или иной документ, выдаваемый организациями, уполномоченными осуществлять медико-социальную экспертизу, в соответствии с законодательством Российской Федерации - 2 / паспорт гражданина Российской Федерации - 3 / нотариально заверенная доверенность или иной документ, подтверждающий право представителя действовать от имени застрахованного лица или иного лица (в том числе усыновителя) - 4 / иной документ, удостоверяющий положение законного представителя по отношению к застрахованному лицу – 5.	
		/// </summary>
		[Description("для представителя: справка или иной документ, выдаваемый организациями, уполномоченными осуществлять медико-социальную экспертизу, в соответствии с законодательством Российской Федерации - 2 / паспорт гражданина Российской Федерации - 3 / нотариально заверенная доверенность или иной документ, подтверждающий право представителя действовать от имени застрахованного лица или иного лица (в том числе усыновителя) - 4 / иной документ, удостоверяющий положение законного представителя по отношению к застрахованному лицу – 5.	")]
		public StringField DOST
		{
			get
			{
				return (StringField)this.Fields[aDOST];
			}
		}
		/// <summary>
		/// для представителя при регистрации: документ, удостоверяющий личность представителя застрахованного лица - 1.	
		/// </summary>
		[Description("для представителя при регистрации: документ, удостоверяющий личность представителя застрахованного лица - 1.	")]
		public StringField DOST_P
		{
			get
			{
				return (StringField)this.Fields[aDOST_P];
			}
		}
		[Description("")]
		public DateTimeField DOCDATE
		{
			get
			{
				return (DateTimeField)this.Fields[aDOCDATE];
			}
		}
		[Description("")]
		public StringField DOCORG
		{
			get
			{
				return (StringField)this.Fields[aDOCORG];
			}
		}
		[Description("")]
		public StringField ENP
		{
			get
			{
				return (StringField)this.Fields[aENP];
			}
		}
		[Description("")]
		public ChoiceField W_P
		{
			get
			{
				return (ChoiceField)this.Fields[chW_P];
			}
		}
		[Description("")]
		public ChoiceField W
		{
			get
			{
				// This looks up the field by the literal "W", which is the same text that chW
				// holds.
				return (ChoiceField)this.Fields["W"];
			}
		}
		[Description("")]
		public ChoiceField VPOLIS
		{
			get
			{
				return (ChoiceField)this.Fields[chVPOLIS];
			}
		}
		[Description("")]
		public ChoiceField PR_NOV
		{
			get
			{
				return (ChoiceField)this.Fields[chPR_NOV];
			}
		}

		/// <summary>
		/// Связь "Счет"
		/// </summary>
		public SCHET Schet
		{
			get
			{
				// Each link keeps the linked object in the field's Value. The getter casts it back
				// to the entity type, and the setter writes straight through.
				return (SCHET)this.Fields[pSchet].Value;
			}
			set
			{
				this.Fields[pSchet].Value = value;
			}
		}
		/// <summary>
		/// Связь "Карта вызова СМП"
		/// </summary>
		public AMBULANCE_CARD AmbulanceCard
		{
			get
			{
				return (AMBULANCE_CARD)this.Fields[pAmbulanceCard].Value;
			}
			set
			{
				this.Fields[pAmbulanceCard].Value = value;
			}
		}
		/// <summary>
		/// Связь "Пакет счетов"
		/// </summary>
		public SCHET_PACK SchetPack
		{
			get
			{
				return (SCHET_PACK)this.Fields[pSchetPack].Value;
			}
			set
			{
				this.Fields[pSchetPack].Value = value;
			}
		}
		/// <summary>
		/// Связь "Счет корректировки"
		/// </summary>
		public SCHET SchetCorr
		{
			get
			{
				return (SCHET)this.Fields[pSchetCorr].Value;
			}
			set
			{
				this.Fields[pSchetCorr].Value = value;
			}
		}
		
		public ChildList SchetSluchs
		{
			get
			{
				// The field itself is returned, not a copy, so callers read and change the list
				// the record holds.
				return (ChildList)this.Fields[cSchetSluchs];
			}
		}
		
		public ChildList SchetZSls
		{
			get
			{
				return (ChildList)this.Fields[cSchetZSls];
			}
		}
		
		new public static SCHET_ZAP GetInstance(bool isNew=true, Apartment apartment=null)
		{
			// With an apartment the request goes to apartment.GetInstance, and otherwise to the
			// inherited static lookup. In both cases _Entity selects the type and the result is
			// cast to SCHET_ZAP.
			if(apartment!=null)
				return (SCHET_ZAP)apartment.GetInstance(_Entity, isNew);
			else
				return (SCHET_ZAP)GetInstance(_Entity, isNew);
		}
		
		new public static SCHET_ZAP GetInstance(object primaryKey, Apartment apartment=null)
		{
			if(apartment!=null)
				return (SCHET_ZAP)apartment.GetInstance(_Entity, primaryKey);
			else
				return (SCHET_ZAP)GetInstance(_Entity, primaryKey);
		}
		/// <summary>
		/// Вычисляет вычислямое поле 
		/// </summary>
		/// <param name="of">Поле</param>
		protected override void CalculateAttribute(IObjectField of, StepString step)
		{
			// The method dispatches on the attribute's name. Each computed branch ends with
			// return, so only one branch runs and the base call is skipped.
			if (of.Description.Name == aFIO)
			{
				string s = "";
				// FAM gets a trailing space only when it is present, so a missing surname leaves
				// no leading space.
				if(!this.FAM.IsNull)
				{
					s+=this.FAM.Value;
					s+=" ";
				}
				// IM has no separator of its own and relies on the space written after FAM.
				if(!this.IM.IsNull)
					s+=this.IM.Value;
				// OT brings its own leading space. FAM "F", IM "I", OT "O" gives "F I O". With IM
				// null it gives "F  O", with two spaces. FAM alone gives "F ", with a trailing
				// space.
				if(!this.OT.IsNull)
				{
					s+=" ";
					s+=this.OT.Value;
				}
				// An empty string is stored even when all three parts are null, so FIO gets ""
				// rather than staying unset.
				of.Value = s;
				return;
			}
			
			// Same rule for the representative's name, built from FAM_P, IM_P and OT_P, with the
			// same spacing results.
			if (of.Description.Name == aFIO_P)
			{
				string s = "";
				if(!this.FAM_P.IsNull)
				{
					s+=this.FAM_P.Value;
					s+=" ";
				}
				if(!this.IM_P.IsNull)
					s+=this.IM_P.Value;
				if(!this.OT_P.IsNull)
				{
					s+=" ";
					s+=this.OT_P.Value;
				}
				of.Value = s;
				return;
			}
			
			// Computed attributes other than FIO and FIO_P are left to the base class.
			base.CalculateAttribute(of, step);
			return;
		}
		/// <summary>
		/// Возвращает атрибуты, необходимые для расчета
		/// </summary>
		/// <param name="context">Context</param>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// The method starts from the base list, so the base's own requirements are kept.
			PathsCollection pc = base.GetRequiredAttributes(context);
			// Only the style context needs these paths. GetStyle reads Error and counts
			// SchetSluchs, so both must be loaded before it runs.
			if(context is StyleContext)
			{
				pc.Add(siaError);
				pc.Add(new Path(sicSchetSluchs));
			}
			return pc;
		}
		public override string GetStyle(string styleType, string context)
		{
			if(styleType=="COLOR_TYPE")
			{
				// Order matters here. A record with no cases is GRAY even when Error is set, and
				// RED needs at least one case plus a non-null Error.
				if(this.SchetSluchs.Count==0)
					return "GRAY";
				if(!this.Error.IsNull)
					return "RED";
				// Null means this record gets no COLOR_TYPE color.
				return null;
			}
			// Any other style type is handled by the base.
			return base.GetStyle(styleType, context);
		}


	}
}
