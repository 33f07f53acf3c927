using System;
using System.Linq.Expressions;
using System.Security;
using System.Runtime.Serialization;

using PriteTra.Common;
using PriteTra.Common.Fields;


namespace AKUZ.Entities
{
    /// <summary>
    /// Справка о временной нетрудоспособности студента, учащегося техникума, профессионально-технического училища, о болезни, карантине и прочих причинах отсутствия ребенка, посещающего школу, детское дошкольное учреждение
    /// </summary>
	[Serializable]
	public class CDA_STUDENT_TEMPORARY_DISABILITY : CDA_DOCUMENT 
	{
        /// <summary>
        /// Первичный ключ CDA_STUDENT_TEMPORARY_DISABILITY_ID
        /// </summary>
        public const string aCdaStudentTemporaryDisabilityID = "CdaStudentTemporaryDisabilityID";
        /// <summary>
        /// Учетная информация
        /// </summary>
        public const string pCardNote = "CardNote";
        /// <summary>
        /// Ссылка на CDA_SECTION_DOCINFO_STUDENTTEMPDIS через .CARD_NOTE.CDA_SECTION_DOCINFO_STUDENTTEMPDIS
        /// </summary>
        public const string lCdaSectionDocinfoStudenttempdis = "CdaSectionDocinfoStudenttempdis";
        /// <summary>
        /// Ссылка на CDA_SECTION_DGN_STUDENTTEMPDIS через .CARD_NOTE.CDA_SECTION_DGN_STUDENTTEMPDIS
        /// </summary>
        public const string lCdaSectionDgnStudenttempdis = "CdaSectionDgnStudenttempdis";

        public const string ObjectDescription = "Справка о временной нетрудоспособности студента, учащегося техникума, профессионально-технического училища, о болезни, карантине и прочих причинах отсутствия ребенка, посещающего школу, детское дошкольное учреждение";
        /// <summary>
        /// Entity key passed by the public constructor and both GetInstance overloads.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_STUDENT_TEMPORARY_DISABILITY";

		/// <summary>
		/// Конструктор создает экземпляр класса
		/// </summary>
        public CDA_STUDENT_TEMPORARY_DISABILITY()
            : base(_Entity)
		{
		}

		/// <summary>
		/// Конструктор класса для наследования. Данные не создаются
		/// </summary>
		protected CDA_STUDENT_TEMPORARY_DISABILITY(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Конструктор не создает данные
		/// </summary>
		protected CDA_STUDENT_TEMPORARY_DISABILITY(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Конструктор для создания из xml документа
		/// </summary>
		protected CDA_STUDENT_TEMPORARY_DISABILITY(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

        /// <summary>
        /// Both factory overrides return this exact type, so objects built by the base class keep
        /// it.
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_STUDENT_TEMPORARY_DISABILITY(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new CDA_STUDENT_TEMPORARY_DISABILITY(DataName);
        }

        /// <summary>
        /// Первичный ключ CDA_STUDENT_TEMPORARY_DISABILITY_ID
        /// </summary>
        public GuidField CdaStudentTemporaryDisabilityID
        {
            get { return (GuidField)Fields[aCdaStudentTemporaryDisabilityID]; }
        }
        /// <summary>
        /// Учетная информация
        /// </summary>
        public CN_CDA_STUDENT_TEMPORARY_DISABILITY CardNote
        {
            // The card note is typed to this document's own card note class.
            get { return (CN_CDA_STUDENT_TEMPORARY_DISABILITY)Fields[pCardNote].Value; }
            set { Fields[pCardNote].Value = value; }
        }
        /// <summary>
        /// Ссылка на CDA_SECTION_DOCINFO_STUDENTTEMPDIS через .CARD_NOTE.CDA_SECTION_DOCINFO_STUDENTTEMPDIS
        /// </summary>
        public CDA_SECTION_DOCINFO_STUDENTTEMPDIS CdaSectionDocinfoStudenttempdis
        {
            // Both l-prefixed section links are required: an empty link produces an error in
            // InternalValidate.
            get { return (CDA_SECTION_DOCINFO_STUDENTTEMPDIS)Fields[lCdaSectionDocinfoStudenttempdis].Value; }
            set { Fields[lCdaSectionDocinfoStudenttempdis].Value = value; }
        }
        /// <summary>
        /// Ссылка на CDA_SECTION_DGN_STUDENTTEMPDIS через .CARD_NOTE.CDA_SECTION_DGN_STUDENTTEMPDIS
        /// </summary>
        public CDA_SECTION_DGN_STUDENTTEMPDIS CdaSectionDgnStudenttempdis
        {
            get { return (CDA_SECTION_DGN_STUDENTTEMPDIS)Fields[lCdaSectionDgnStudenttempdis].Value; }
            set { Fields[lCdaSectionDgnStudenttempdis].Value = value; }
        }
		

		/// <summary>
		/// Метод вызывается при создании нового экземпляра объект передается из статического конструктора класса.
		/// </summary>
		public static CDA_STUDENT_TEMPORARY_DISABILITY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (null == apartment)
				return (CDA_STUDENT_TEMPORARY_DISABILITY)BaseObject.GetInstance(CDA_STUDENT_TEMPORARY_DISABILITY._Entity, isNew);
			else
				return (CDA_STUDENT_TEMPORARY_DISABILITY)apartment.GetInstance(CDA_STUDENT_TEMPORARY_DISABILITY._Entity, isNew);
		}
		/// <summary>
        /// Метод вызывается при создании экземпляра объекта с указанием первичного ключа. объект передается из статического конструктора класса.
        /// </summary>
		public static CDA_STUDENT_TEMPORARY_DISABILITY GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (null == apartment)
				return (CDA_STUDENT_TEMPORARY_DISABILITY)BaseObject.GetInstance(CDA_STUDENT_TEMPORARY_DISABILITY._Entity, primaryKey);
			else
				return (CDA_STUDENT_TEMPORARY_DISABILITY)apartment.GetInstance(CDA_STUDENT_TEMPORARY_DISABILITY._Entity, primaryKey);
		}

        /// <summary>
        /// Алиасы для построения выражений
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaCdaStudentTemporaryDisabilityID = new PriteTra.Expression.StepString("CdaStudentTemporaryDisabilityID");
        public static readonly PriteTra.Expression.StepString sipCardNote = new PriteTra.Expression.StepString("CardNote");
        public static readonly PriteTra.Expression.StepString silCdaSectionDocinfoStudenttempdis = new PriteTra.Expression.StepString("CdaSectionDocinfoStudenttempdis");
        public static readonly PriteTra.Expression.StepString silCdaSectionDgnStudenttempdis = new PriteTra.Expression.StepString("CdaSectionDgnStudenttempdis");

        /// <summary>
        /// Under a ValidationContext both section links are added to the base required set, so the
        /// paths InternalValidate reads are requested along with it. Other contexts get the base
        /// set unchanged.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PriteTra.Expression.PathsCollection rs = base.GetRequiredAttributes(context);

            if (context is PriteTra.ValidationContext)
            {
                rs.Add(CDA_STUDENT_TEMPORARY_DISABILITY.silCdaSectionDocinfoStudenttempdis);
                rs.Add(CDA_STUDENT_TEMPORARY_DISABILITY.silCdaSectionDgnStudenttempdis);
               
            }
            return rs;
        }

        /// <summary>
        /// Both checks run without an early exit. A document missing both sections gets two errors,
        /// added to whatever the base validation returned.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)

        {
            var errors = base.InternalValidate(context);

            // 1. Секция CDA_SECTION_DOCINFO - обязательна к заполнению

            if (this.GetAttribute(CDA_STUDENT_TEMPORARY_DISABILITY.silCdaSectionDocinfoStudenttempdis) == null)
            {
                // The error is keyed by the same alias passed to GetAttribute and listed in
                // GetRequiredAttributes.
                errors[this, silCdaSectionDocinfoStudenttempdis] = "Секция \"Сведения о документе\" обязательна к заполнению";
            }


            // 13. Секция CDA_SECTION_DGN - обязательна к заполнению
            if (this.GetAttribute(CDA_STUDENT_TEMPORARY_DISABILITY.silCdaSectionDgnStudenttempdis) == null)
            {
                errors[this, silCdaSectionDgnStudenttempdis] = "Секция \"Диагноз\" обязательна к заполнению";
            }

            return errors;
        }

        /// <summary>
        /// Lists the same two sections, in the same order, as GetRequiredAttributes and
        /// InternalValidate.
        /// </summary>
        public override PriteTra.Expression.PathsList CdaSectionsPaths
        {
            get
            {
                // Null means the list has not been built yet. Once built, the same list object is
                // returned on every later read of this instance.
                if (cdaSectionsPaths == null)
                {
                    cdaSectionsPaths = new PriteTra.Expression.PathsList();

                    cdaSectionsPaths.Add(silCdaSectionDocinfoStudenttempdis);
                    cdaSectionsPaths.Add(silCdaSectionDgnStudenttempdis);
                }

                return cdaSectionsPaths;
            }
        }
	}
}
