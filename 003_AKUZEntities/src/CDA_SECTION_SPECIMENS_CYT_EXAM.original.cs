/*
 * Holds information about examined materials: a collection time, a decimal count, a description, a
 * Guid key, four references and two child lists, all kept in the inherited Fields collection.
 * GetInstance obtains instances through an apartment or the base lookup. For a ValidationContext,
 * GetRequiredAttributes marks MaterialCount and the EhrRusS0JLHGTLBJ reference as required and
 * nests the required attributes of each child list under its path. InternalValidate reports a
 * missing MaterialCount only when that reference is set, then validates both lists when they have
 * entries.
 */
using System;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra;
using PriteTra.Description;


namespace AKUZ.Entities
{
    /// <summary>Информация об исследованных материалах - Информация об исследованных материалах</summary>
    [Serializable]
    public class CDA_SECTION_SPECIMENS_CYT_EXAM : AKUZDataObject
{
    // Поля объекта
    public const string aMaterialCollectDateTime = "MaterialCollectDateTime";
    /// <summary>
    /// Keys and StepStrings come in pairs; each StepString must match its key's text, because it
    /// addresses the same field in paths and error entries.
    /// </summary>
    public static readonly StepString siaMaterialCollectDateTime = new StepString("MaterialCollectDateTime");
    public const string aMaterialCount = "MaterialCount";
    public static readonly StepString siaMaterialCount = new StepString("MaterialCount");
    public const string aMaterialDesc = "MaterialDesc";
    public static readonly StepString siaMaterialDesc = new StepString("MaterialDesc");
    public const string aCdaSectionSpecimensCytExamID = "CdaSectionSpecimensCytExamID";
    public static readonly StepString siaCdaSectionSpecimensCytExamID = new StepString("CdaSectionSpecimensCytExamID");

    public DateTimeField MaterialCollectDateTime
    {
        get { return (DateTimeField)Fields[aMaterialCollectDateTime]; }
    }

    /// <summary>
    /// The count is a DecimalField, and its IsNull state drives the required-field check in
    /// InternalValidate.
    /// </summary>
    public DecimalField MaterialCount
    {
        get { return (DecimalField)Fields[aMaterialCount]; }
    }

    public StringField MaterialDesc
    {
        get { return (StringField)Fields[aMaterialDesc]; }
    }

    public GuidField CdaSectionSpecimensCytExamID
    {
        get { return (GuidField)Fields[aCdaSectionSpecimensCytExamID]; }
    }

    // Ссылки на объекты 
    public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";
    public const string pEhrRusS0JLHGTLBJ = "EhrRusS0JLHGTLBJ";
    public const string pEhrRusNbpeonsbp4 = "EhrRusNbpeonsbp4";
    public const string pCdaCytologicalExaminationProtocol = "CdaCytologicalExaminationProtocol";
    public static readonly StepString sipEhrRus5p7qt9v2nb = new StepString("EhrRus5p7qt9v2nb");
    public static readonly StepString sipEhrRusS0JLHGTLBJ = new StepString("EhrRusS0JLHGTLBJ");
    public static readonly StepString sipEhrRusNbpeonsbp4 = new StepString("EhrRusNbpeonsbp4");
    public static readonly StepString sipCdaCytologicalExaminationProtocol = new StepString("CdaCytologicalExaminationProtocol");

    /// <summary>
    /// Reference getters cast the stored Value, so an unset reference reads as null.
    /// </summary>
    public EHR.Entities.EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb
    {
        get { return(EHR.Entities.EHR_RUS_5P7QT9V2NB)Fields[pEhrRus5p7qt9v2nb].Value; }
        set { Fields[pEhrRus5p7qt9v2nb].Value = value; }
    }

    public EHR.Entities.EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJ
    {
        get { return(EHR.Entities.EHR_RUS_S0JLHGTLBJ)Fields[pEhrRusS0JLHGTLBJ].Value; }
        set { Fields[pEhrRusS0JLHGTLBJ].Value = value; }
    }

    public EHR.Entities.EHR_RUS_NBPEONSBP4 EhrRusNbpeonsbp4
    {
        get { return(EHR.Entities.EHR_RUS_NBPEONSBP4)Fields[pEhrRusNbpeonsbp4].Value; }
        set { Fields[pEhrRusNbpeonsbp4].Value = value; }
    }

    /// <summary>
    /// Reference to a CDA_CYTOLOGICAL_EXAMINATION_PROTOCOL object, stored in the field's Value like
    /// the other references.
    /// </summary>
    public CDA_CYTOLOGICAL_EXAMINATION_PROTOCOL CdaCytologicalExaminationProtocol
    {
        get { return(CDA_CYTOLOGICAL_EXAMINATION_PROTOCOL)Fields[pCdaCytologicalExaminationProtocol].Value; }
        set { Fields[pCdaCytologicalExaminationProtocol].Value = value; }
    }

    // Списки
    public const string cCdaPostLinks = "CdaPostLinks";
    public const string cCdaMaterialSamples = "CdaMaterialSamples";
    public static readonly StepString sicCdaPostLinks = new StepString("CdaPostLinks");
    public static readonly StepString sicCdaMaterialSamples = new StepString("CdaMaterialSamples");
    /// <summary>
    /// Both lists are validated only when non-empty, and their children's required attributes are
    /// nested under these paths.
    /// </summary>
    public ChildList CdaPostLinks
    {
        get { return (ChildList)Fields[cCdaPostLinks]; }
    }
    public ChildList CdaMaterialSamples
    {
        get { return (ChildList)Fields[cCdaMaterialSamples]; }
    }

    // Произвольные методы 
	public const string ObjectDescription = "Информация об исследованных материалах";
	public const string _Entity = "AKUZ.CDA_SECTION_SPECIMENS_CYT_EXAM";

	public CDA_SECTION_SPECIMENS_CYT_EXAM():base(_Entity)
	{ }

    protected CDA_SECTION_SPECIMENS_CYT_EXAM(string DataName) : base(DataName) { }

    protected CDA_SECTION_SPECIMENS_CYT_EXAM(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

    protected CDA_SECTION_SPECIMENS_CYT_EXAM(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        : base(info, context) { }

    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    { return new CDA_SECTION_SPECIMENS_CYT_EXAM(od, apartment, pkValue); }

    /// <summary>
    /// Factory hook that lets the base class create this concrete type from the current DataName.
    /// </summary>
    protected override BaseObject KernelGetObject()
    { return new CDA_SECTION_SPECIMENS_CYT_EXAM(DataName); }

    /// <summary>Метод получения экземпляра объекта в квартире</summary>
	/// <param name="isNew">Вновь создавать объект или браться из квартиры</param>
	/// <param name="apartment">Квартира</param>
	/// <returns>Объект требуемого типа</returns>
	public static CDA_SECTION_SPECIMENS_CYT_EXAM GetInstance(bool isNew = true, Apartment apartment = null)
	{
		// A null apartment routes the request to the inherited static lookup; otherwise the
		// apartment creates or reuses the object according to isNew.
		if (apartment == null)
			return (CDA_SECTION_SPECIMENS_CYT_EXAM)GetInstance(_Entity, isNew);
		return (CDA_SECTION_SPECIMENS_CYT_EXAM)apartment.GetInstance(_Entity, isNew);
	}
	/// <summary>Метод получения экземпляра объекта в квартире</summary>
	/// <param name="primaryKey">Первичный ключ объекта</param>
	/// <param name="apartment">Квартира</param>
	/// <returns>Объект требуемого типа</returns>
	public static CDA_SECTION_SPECIMENS_CYT_EXAM GetInstance(object primaryKey, Apartment apartment = null)
	{
		if (apartment == null)
			return (CDA_SECTION_SPECIMENS_CYT_EXAM)GetInstance(_Entity, primaryKey);
		return (CDA_SECTION_SPECIMENS_CYT_EXAM)apartment.GetInstance(_Entity, primaryKey);
	}

	public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
	{
		PathsCollection result = base.GetRequiredAttributes(context);
		// Required paths are added only for a ValidationContext; any other context receives the
		// base result unchanged.
		if (context is ValidationContext)
        {
            // Both paths are listed as required for every ValidationContext, while
            // InternalValidate itself checks MaterialCount only when the reference is set.
            result.Add(siaMaterialCount);
            result.Add(sipEhrRusS0JLHGTLBJ);
            // Each child entity's required attributes are nested under its list's path segment, so
            // child rules are reported under that list.
            result.GetCollection(sicCdaPostLinks).Add(GetRequiredAttributes("AKUZ.CDA_POST_LINK", context));
			result.GetCollection(sicCdaMaterialSamples).Add(GetRequiredAttributes("AKUZ.CDA_MATERIAL_SAMPLE", context));
		}
		return result;
	}

	protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
    {
        ValidateErrorsCollection res = base.InternalValidate(context);
		// The nested ifs act as one condition. The error is recorded only when MaterialCount is
		// null and the EhrRusS0JLHGTLBJ reference is set, so an empty count with no reference
		// passes. The message is stored under siaMaterialCount so it attaches to that field.
		if (this.MaterialCount.IsNull)
        	if(this.EhrRusS0JLHGTLBJ!=null) {
			res[this,siaMaterialCount] = "Обязательное поле";
		}

        // Empty lists are skipped; a non-empty list goes to the inherited Validate with the shared
        // res, so all errors come back together.
        if (this.CdaPostLinks.Count > 0)
            Validate(context, sicCdaPostLinks, res);
        if (this.CdaMaterialSamples.Count > 0)
            Validate(context, sicCdaMaterialSamples, res);
        return res;
    }
}
}
