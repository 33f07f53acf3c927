/*
 * Defines a reference entity for disease kinds found during examinations. It holds an identifier,
 * name, code, Mkb value, several lexem strings, a DiseaseType choice and an EXAMINATION_TYPE
 * reference. Its one piece of logic is the calculated cSortableCode attribute: CalculateAttribute
 * builds it from Code so that dotted codes compare correctly as plain strings. Every other
 * calculated attribute is left to the base class.
 */
namespace AKUZ.Entities
{
    #region Структура класса KernelEST


    using System;
    using System.Runtime.Serialization;
    using PriteTra.Common;
    using PriteTra.Common.Fields;
    using PriteTra.Description;
    using PriteTra.Entities;
    using PriteTra.Expression;
    using VCLib.Expressions;
    using VCLib.Entities;
    using SELSARIA.Entities;
    using EHR.Entities;
    using FIAS.Entities;
    using AKUZ.Entities;
    using OBSC.Entities;

    using PriteTra;

    #endregion

    [Serializable]
    public class EXAMINATION_DISEASE : AKUZDataObject
    {
        #region Описания реквизитов, ссылок и коллекций в EST

        /// <summary>
        /// Keys for the Fields indexer. acSortableCode names a calculated attribute that has no
        /// property here and is filled only in CalculateAttribute.
        /// </summary>
        public const String aExaminationDiseaseID = @"ExaminationDiseaseID";
        public const String aName = @"Name";
        public const String aCode = @"Code";
        public const String aMkb = @"Mkb";
        public const String aOutcomeMatchLexem = @"OutcomeMatchLexem";
        public const String aSurmiseLexem = @"SurmiseLexem";
        public const String aMkbLexem = @"MkbLexem";
        public const String aAnalysisMatchLexem = @"AnalysisMatchLexem";
        public const String chDiseaseType = @"DiseaseType";
        public const String pExaminationType = @"ExaminationType";
        public const String acSortableCode = @"cSortableCode";

        public const String ObjectDescription = "Виды заболеваний, выявляемых при проведении диспансеризации";
        public const String _Entity = "AKUZ.EXAMINATION_DISEASE";

        #endregion


        #region Конструкторы

        /// <summary>
        /// The public constructor passes this entity name to the base; the protected overloads
        /// serve subclass, lookup and deserialization construction.
        /// </summary>
        public EXAMINATION_DISEASE() : base(_Entity) { }

        protected                   EXAMINATION_DISEASE( String DataName) : base(DataName) {}
        protected                   EXAMINATION_DISEASE( IObjectDescription od, Apartment apartment, Object pkValue ) : base(od, apartment, pkValue) {}
        protected                   EXAMINATION_DISEASE( SerializationInfo info, StreamingContext context ) : base( info, context ) {}

        protected override BaseObject KernelGetObject( IObjectDescription od, Apartment apartment, Object pkValue ) { return new EXAMINATION_DISEASE( od, apartment, pkValue ); }
        protected override BaseObject KernelGetObject()                              { return new EXAMINATION_DISEASE( DataName ); }



        #endregion
        #region Реквизиты

        public GuidField              ExaminationDiseaseID    { get { return ( GuidField              ) this.Fields[aExaminationDiseaseID]; } }
        public StringField            Name                    { get { return ( StringField            ) this.Fields[aName]; } }
        public StringField            Code                    { get { return ( StringField            ) this.Fields[aCode]; } }
        public StringField            Mkb                     { get { return ( StringField            ) this.Fields[aMkb]; } }
        public StringField            OutcomeMatchLexem       { get { return ( StringField            ) this.Fields[aOutcomeMatchLexem]; } }
        public StringField            SurmiseLexem            { get { return ( StringField            ) this.Fields[aSurmiseLexem]; } }
        public StringField            MkbLexem                { get { return ( StringField            ) this.Fields[aMkbLexem]; } }
        public StringField            AnalysisMatchLexem      { get { return ( StringField            ) this.Fields[aAnalysisMatchLexem]; } }
        public ChoiceField            DiseaseType             { get { return ( ChoiceField            ) this.Fields[chDiseaseType]; } }

        #endregion
        #region Ссылки

        public EXAMINATION_TYPE     ExaminationType         { get { return ( EXAMINATION_TYPE    ) Fields[pExaminationType        ].Value;      } set { Fields[pExaminationType        ].Value = value; } }

        #endregion
        #region Коллекции

        #endregion

        /// <summary>
        /// Lookup goes by entity name through the base class or the given apartment. The cast lets
        /// null through and throws on an object of another type.
        /// </summary>
        public static EXAMINATION_DISEASE GetInstance( Boolean isNew = true, Apartment apartment = null )
        {
            return apartment == null ? ( EXAMINATION_DISEASE ) GetInstance( _Entity, isNew )
                                     : ( EXAMINATION_DISEASE ) apartment.GetInstance( _Entity, isNew );
        }

        public static EXAMINATION_DISEASE GetInstance( Object primaryKey, Apartment apartment = null )
        {
            return apartment == null ? ( EXAMINATION_DISEASE ) GetInstance( _Entity, primaryKey )
                                     : ( EXAMINATION_DISEASE ) apartment.GetInstance( _Entity, primaryKey );
        }
        /// <summary>
        /// Called with the field to compute; the name in the field's description decides which
        /// attribute is being computed.
        /// </summary>
        protected override void CalculateAttribute( IObjectField of, StepString step )
        {
            if (of.Description.Name == acSortableCode)
            {
                // Code must hold a value, because Split is called on it directly. Both '.' and ','
                // separate pieces, and an empty piece, as from an empty Code, still yields one
                // padded group "0000.".
                String[] codeKoms = this.Code.Value.Split(new char[] { '.', ',' });
                System.Text.StringBuilder builder = new System.Text.StringBuilder();
                foreach (String code in codeKoms)
                {
                    // Pieces shorter than four characters are left-padded with '0' to four, and
                    // longer ones are kept whole. Example: Code "2.10" gives "0002.0010." and Code
                    // "10" gives "0010.". So "0002." sorts before "0010." as a string, whereas "2"
                    // would sort after "10".
                    if (code.Length < 4)
                        builder.Append(code.PadLeft(4, '0'));
                    else
                        builder.Append(code);
                    // A dot follows every piece, including the last, so the result always ends in
                    // '.'. A comma in Code also becomes a dot: "1,5" gives "0001.0005.".
                    builder.Append('.');
                }
                of.Value = builder.ToString();
            }
            else
                base.CalculateAttribute(of, step);
        }
        #region Описания шагов в EXP

        /// <summary>
        /// Step names that mirror the constants above, for building paths to these fields.
        /// </summary>
        public static readonly StepString   siaExaminationDiseaseID = new StepString(@"ExaminationDiseaseID");
        public static readonly StepString   siaName            = new StepString(@"Name"           );
        public static readonly StepString   siaCode            = new StepString(@"Code"           );
        public static readonly StepString   siaMkb             = new StepString(@"Mkb"            );
        public static readonly StepString   siaOutcomeMatchLexem = new StepString(@"OutcomeMatchLexem");
        public static readonly StepString   siaSurmiseLexem    = new StepString(@"SurmiseLexem"   );
        public static readonly StepString   siaMkbLexem        = new StepString(@"MkbLexem"       );
        public static readonly StepString   siaAnalysisMatchLexem = new StepString(@"AnalysisMatchLexem");
        public static readonly StepString   sichDiseaseType    = new StepString(@"DiseaseType"   );
        public static readonly StepString   sipExaminationType = new StepString(@"ExaminationType");
        public static readonly StepString   siacSortableCode   = new StepString(@"cSortableCode"  );

        /// <summary>
        /// Named constants for the two DiseaseType choice values, 0 and 1.
        /// </summary>
        public static class _DiseaseType
        {
            public const Int32  _0 = 0;
            public const Int32  _1 = 1;
        }

        #endregion
    }
}
