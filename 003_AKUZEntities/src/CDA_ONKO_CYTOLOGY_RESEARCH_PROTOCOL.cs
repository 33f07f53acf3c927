/*
 * Defines the cytology research protocol document entity on top of CDA_DOCUMENT. It has research
 * and input dates, an identifier, a card note and four linked sections, all read and written
 * through the inherited Fields collection by string name. GetInstance obtains objects by the
 * _Entity name from the inherited lookup or a supplied Apartment, and KernelGetObject lets the
 * base create this concrete type. All four sections are required: GetRequiredAttributes lists them
 * in a validation context, InternalValidate adds one error per missing section, and
 * CdaSectionsPaths builds and caches the same four paths.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;



using AKUZ.Entities;
namespace AKUZ.Entities
{
	/// <summary>
/// СМС 9 Протокол цитологического исследования.
/// </summary>
[System.Serializable]
public class CDA_ONKO_CYTOLOGY_RESEARCH_PROTOCOL : CDA_DOCUMENT
{
/// <summary>
/// Дата исследования.
/// </summary>
public const string aResearchDate = "ResearchDate";
/// <summary>
/// Date attributes are exposed as DateTimeField wrappers; each name is also wrapped in a StepString
/// so it can serve as a path.
/// </summary>
public static readonly StepString siaResearchDate = new StepString(CDA_ONKO_CYTOLOGY_RESEARCH_PROTOCOL.aResearchDate);
public const string aInputDate = "InputDate";
public static readonly StepString siaInputDate = new StepString(CDA_ONKO_CYTOLOGY_RESEARCH_PROTOCOL.aInputDate);
public const string aCdaOnkoCytologyResearchProtocolID = "CdaOnkoCytologyResearchProtocolID";
public static readonly StepString siaCdaOnkoCytologyResearchProtocolID = new StepString(CDA_ONKO_CYTOLOGY_RESEARCH_PROTOCOL.aCdaOnkoCytologyResearchProtocolID);
public const string pCardNote = "CardNote";
public static readonly StepString sipCardNote = new StepString(CDA_ONKO_CYTOLOGY_RESEARCH_PROTOCOL.pCardNote);

/// <summary>
/// Section link names; the medical card section has a different type from the other three, but
/// validation and the section list handle all four the same way.
/// </summary>
public const string lCdaOnkoSectionResmor = "CdaOnkoSectionResmor";
public static readonly StepString silCdaOnkoSectionResmor = new StepString(CDA_ONKO_CYTOLOGY_RESEARCH_PROTOCOL.lCdaOnkoSectionResmor);
public const string lCdaOnkoSectionServices = "CdaOnkoSectionServices";
public static readonly StepString silCdaOnkoSectionServices = new StepString(CDA_ONKO_CYTOLOGY_RESEARCH_PROTOCOL.lCdaOnkoSectionServices);
public const string lCdaOnkoSectionDgn = "CdaOnkoSectionDgn";
public static readonly StepString silCdaOnkoSectionDgn = new StepString(CDA_ONKO_CYTOLOGY_RESEARCH_PROTOCOL.lCdaOnkoSectionDgn);
public const string lVimisSectionMedicalCard = "VimisSectionMedicalCard";
public static readonly StepString silVimisSectionMedicalCard = new StepString(CDA_ONKO_CYTOLOGY_RESEARCH_PROTOCOL.lVimisSectionMedicalCard);


/// <summary>
/// Тип.
/// </summary>
public const string ObjectDescription = "СМС 9 Протокол цитологического исследования";
/// <summary>
/// Entity name used by the public constructor and by both GetInstance overloads, whose casts assume
/// an object of this class comes back.
/// </summary>
public const string _Entity = "AKUZ.CDA_ONKO_CYTOLOGY_RESEARCH_PROTOCOL";

public CDA_ONKO_CYTOLOGY_RESEARCH_PROTOCOL() : base(CDA_ONKO_CYTOLOGY_RESEARCH_PROTOCOL._Entity)
{
}

protected CDA_ONKO_CYTOLOGY_RESEARCH_PROTOCOL(string DataName)
: base(DataName)
{
}

protected CDA_ONKO_CYTOLOGY_RESEARCH_PROTOCOL(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
{ }

protected CDA_ONKO_CYTOLOGY_RESEARCH_PROTOCOL(SerializationInfo info, StreamingContext context)
: base(info, context)
{
}

/// <summary>
/// Makes the base produce this class when it builds an object from a description, an apartment and
/// a key.
/// </summary>
protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
{
return new CDA_ONKO_CYTOLOGY_RESEARCH_PROTOCOL(od, apartment, pkValue);
}

protected override BaseObject KernelGetObject()
{
return new CDA_ONKO_CYTOLOGY_RESEARCH_PROTOCOL(this.DataName);
}

/// <summary>
/// Дата исследования.
/// </summary>
public DateTimeField ResearchDate 
{ 
// Returns the DateTimeField wrapper, so callers work with the field object rather than a plain
// date value.
get { return (DateTimeField)Fields[CDA_ONKO_CYTOLOGY_RESEARCH_PROTOCOL.aResearchDate]; }
}
/// <summary>
/// Дата ввода.
/// </summary>
public DateTimeField InputDate 
{ 
get { return (DateTimeField)Fields[CDA_ONKO_CYTOLOGY_RESEARCH_PROTOCOL.aInputDate]; }
}
/// <summary>
/// Идентификатор.
/// </summary>
public GuidField CdaOnkoCytologyResearchProtocolID 
{ 
get { return (GuidField)Fields[CDA_ONKO_CYTOLOGY_RESEARCH_PROTOCOL.aCdaOnkoCytologyResearchProtocolID]; }
}
public CN_CDA_ONKO_CYTOLOGY_RESEARCH_PROTOCOL CardNote
{         
// Returns the linked card note object from Value, or null when none is linked.
get { return (CN_CDA_ONKO_CYTOLOGY_RESEARCH_PROTOCOL)Fields[CDA_ONKO_CYTOLOGY_RESEARCH_PROTOCOL.pCardNote].Value; }         
set { Fields[CDA_ONKO_CYTOLOGY_RESEARCH_PROTOCOL.pCardNote].Value = value; }
}

public CDA_ONKO_SECTION_RESMOR CdaOnkoSectionResmor
{         
get { return (CDA_ONKO_SECTION_RESMOR)Fields[CDA_ONKO_CYTOLOGY_RESEARCH_PROTOCOL.lCdaOnkoSectionResmor].Value; }         
set { Fields[CDA_ONKO_CYTOLOGY_RESEARCH_PROTOCOL.lCdaOnkoSectionResmor].Value = value;}
}
public CDA_ONKO_SECTION_SERVICES CdaOnkoSectionServices
{         
get { return (CDA_ONKO_SECTION_SERVICES)Fields[CDA_ONKO_CYTOLOGY_RESEARCH_PROTOCOL.lCdaOnkoSectionServices].Value; }         
set { Fields[CDA_ONKO_CYTOLOGY_RESEARCH_PROTOCOL.lCdaOnkoSectionServices].Value = value;}
}
public CDA_ONKO_SECTION_DGN CdaOnkoSectionDgn
{         
get { return (CDA_ONKO_SECTION_DGN)Fields[CDA_ONKO_CYTOLOGY_RESEARCH_PROTOCOL.lCdaOnkoSectionDgn].Value; }         
set { Fields[CDA_ONKO_CYTOLOGY_RESEARCH_PROTOCOL.lCdaOnkoSectionDgn].Value = value;}
}
/// <summary>
/// Typed as VIMIS_SECTION_MEDICAL_CARD, unlike the other sections, but stored and validated the
/// same way.
/// </summary>
public VIMIS_SECTION_MEDICAL_CARD VimisSectionMedicalCard
{         
get { return (VIMIS_SECTION_MEDICAL_CARD)Fields[CDA_ONKO_CYTOLOGY_RESEARCH_PROTOCOL.lVimisSectionMedicalCard].Value; }         
set { Fields[CDA_ONKO_CYTOLOGY_RESEARCH_PROTOCOL.lVimisSectionMedicalCard].Value = value;}
}


 /// <summary>
 /// Without an apartment the inherited static lookup is used, otherwise the apartment's; isNew
 /// defaults to true, so GetInstance() with no arguments passes true.
 /// </summary>
 public static CDA_ONKO_CYTOLOGY_RESEARCH_PROTOCOL GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (CDA_ONKO_CYTOLOGY_RESEARCH_PROTOCOL)GetInstance(CDA_ONKO_CYTOLOGY_RESEARCH_PROTOCOL._Entity, isNew);
            }
            else
            {
                return (CDA_ONKO_CYTOLOGY_RESEARCH_PROTOCOL)apartment.GetInstance(CDA_ONKO_CYTOLOGY_RESEARCH_PROTOCOL._Entity, isNew);
            }
        }
/// <summary>
/// Primary key lookup through the same two routes.
/// </summary>
public static CDA_ONKO_CYTOLOGY_RESEARCH_PROTOCOL GetInstance(Object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (CDA_ONKO_CYTOLOGY_RESEARCH_PROTOCOL)GetInstance(CDA_ONKO_CYTOLOGY_RESEARCH_PROTOCOL._Entity, primaryKey);
            }
            else
            {
                return (CDA_ONKO_CYTOLOGY_RESEARCH_PROTOCOL)apartment.GetInstance(CDA_ONKO_CYTOLOGY_RESEARCH_PROTOCOL._Entity, primaryKey);
            }
        }

		/// <summary>
		/// No DefineCommands override appears in this class, so its commands come from the base.
		/// Required sections are added only for a ValidationContext.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection collection = base.GetRequiredAttributes(context);
			// Every section of this document is required, so these four paths equal the full
			// CdaSectionsPaths list; keep both in step with InternalValidate.
			if (context is ValidationContext)
			{
//Секция "Результаты цитологического исследования"
			collection.Add(CDA_ONKO_CYTOLOGY_RESEARCH_PROTOCOL.silCdaOnkoSectionResmor); 
//Секция "Медицинские услуги"
			collection.Add(CDA_ONKO_CYTOLOGY_RESEARCH_PROTOCOL.silCdaOnkoSectionServices); 
//Секция "Диагноз"
			collection.Add(CDA_ONKO_CYTOLOGY_RESEARCH_PROTOCOL.silCdaOnkoSectionDgn); 
//Секция "Данные о медицинских картах пациента"
			collection.Add(CDA_ONKO_CYTOLOGY_RESEARCH_PROTOCOL.silVimisSectionMedicalCard); 
			}
			return collection;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// All four checks run without early exit. A protocol with only the services and
			// diagnosis sections linked gets two errors: one for the results section and one for
			// the medical card section.
			ValidateErrorsCollection Result = base.InternalValidate(context);
//Секция "Результаты цитологического исследования"
			if (GetAttribute(CDA_ONKO_CYTOLOGY_RESEARCH_PROTOCOL.silCdaOnkoSectionResmor)== null)  
			{ 
				Result[this, CDA_ONKO_CYTOLOGY_RESEARCH_PROTOCOL.silCdaOnkoSectionResmor] = "Секция \"Результаты цитологического исследования\" обязательна к заполнению"; 
			}
//Секция "Медицинские услуги"
			if (GetAttribute(CDA_ONKO_CYTOLOGY_RESEARCH_PROTOCOL.silCdaOnkoSectionServices)== null)  
			{ 
				Result[this, CDA_ONKO_CYTOLOGY_RESEARCH_PROTOCOL.silCdaOnkoSectionServices] = "Секция \"Медицинские услуги\" обязательна к заполнению"; 
			}
//Секция "Диагноз"
			if (GetAttribute(CDA_ONKO_CYTOLOGY_RESEARCH_PROTOCOL.silCdaOnkoSectionDgn)== null)  
			{ 
				Result[this, CDA_ONKO_CYTOLOGY_RESEARCH_PROTOCOL.silCdaOnkoSectionDgn] = "Секция \"Диагноз\" обязательна к заполнению"; 
			}
//Секция "Данные о медицинских картах пациента"
			if (GetAttribute(CDA_ONKO_CYTOLOGY_RESEARCH_PROTOCOL.silVimisSectionMedicalCard)== null)  
			{ 
				Result[this, CDA_ONKO_CYTOLOGY_RESEARCH_PROTOCOL.silVimisSectionMedicalCard] = "Секция \"Данные о медицинских картах пациента\" обязательна к заполнению"; 
			}
			 return Result;
		}
		
        /// <summary>
        /// Built once on first read from the four section paths and kept in the inherited
        /// cdaSectionsPaths field; later reads return that cached list.
        /// </summary>
        public override PathsList CdaSectionsPaths
        {
            get
            {
                if (this.cdaSectionsPaths == null)
                {
                    CDA_ONKO_CYTOLOGY_RESEARCH_PROTOCOL bo = this;
                    
                    PathsList paths = new PathsList();
                    paths.Add(CDA_ONKO_CYTOLOGY_RESEARCH_PROTOCOL.silCdaOnkoSectionResmor);
                    paths.Add(CDA_ONKO_CYTOLOGY_RESEARCH_PROTOCOL.silCdaOnkoSectionServices);
                    paths.Add(CDA_ONKO_CYTOLOGY_RESEARCH_PROTOCOL.silCdaOnkoSectionDgn);
                    paths.Add(CDA_ONKO_CYTOLOGY_RESEARCH_PROTOCOL.silVimisSectionMedicalCard);
                    
                    // Storing through bo, which is this instance, fills the cache that the return
                    // reads.
                    bo.cdaSectionsPaths = paths;
                }
                return this.cdaSectionsPaths;
            }
        }
	}
}
