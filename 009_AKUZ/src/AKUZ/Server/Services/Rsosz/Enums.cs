/*
 * Gathers the string codes used by the Rsosz services into nested static classes of constants.
 * Each group acts as an enumeration whose values are the exact strings exchanged or compared.
 * Because they are const, the values are compiled into the code that uses them, so changing one
 * means rebuilding its callers.
 */
using System;

namespace AKUZ.Server.Services.Rsosz
{
    static class Enums
    {
        /// <summary>
        /// EXPECTED and NOT_EXPECTED carry the same strings as in IdentificationLogicalStatus, so
        /// values from either group compare equal.
        /// </summary>
        public static class IdentificationResult
        {
            public const String NOT_IDENTIFIED = "NOT_IDENTIFIED";
            public const String PROFILE_CREATED = "PROFILE_CREATED";
            public const String PROFILE_ENRICHED = "PROFILE_ENRICHED";
            public const String IDENTIFICATION_ERROR = "IDENTIFICATION_ERROR";
            public const String EXPECTED = "EXPECTED";
            public const String NOT_EXPECTED = "NOT_EXPECTED";
        }

        public static class ErrorType
        {
            public const String INFO = "INFO";
            public const String BLOCK = "BLOCK";
        }


        public static class ValidationLogicalStatus
        {
            public const String ACCEPTED = "ACCEPTED";
            public const String DECLINED = "DECLINED";
            public const String ACCEPTED_ERRORS = "ACCEPTED_ERRORS";
            public const String ACCEPTED_ALL_ERRORS = "ACCEPTED_ALL_ERRORS";
            public const String PROCESSING = "PROCESSING";
            public const String DECLINED_SMEV = "DECLINED_SMEV";
        }

        public static class IdentificationLogicalStatus
        {
            public const String EXPECTED = "EXPECTED";
            public const String NOT_EXPECTED = "NOT_EXPECTED";
            public const String GOT = "GOT";
        }

        /// <summary>
        /// Has the same values as ValidationLogicalStatus, except that ACCEPTED_ALL_ERRORS is
        /// absent and NOT_SEND is added.
        /// </summary>
        public static class DocumentProcessingStatus
        {
            public const String ACCEPTED = "ACCEPTED";
            public const String DECLINED = "DECLINED";
            public const String ACCEPTED_ERRORS = "ACCEPTED_ERRORS";
            public const String PROCESSING = "PROCESSING";
            public const String DECLINED_SMEV = "DECLINED_SMEV";
            public const String NOT_SEND = "NOT_SEND";
        }

        /// <summary>
        /// Holds Russian display texts rather than code tokens, and each identifier spells out its
        /// own text.
        /// </summary>
        public static class StatusRsosz
        {
            public const String ОтправленыВсеДанные = "Отправлены все данные";
            public const String НеУдалосьСохранитьДанныеЗапросаИззаОшибок = "Не удалось сохранить данные запроса из-за ошибок";
            public const String ДанныеУспешноОбработаныПодготовкаОтправкивГИРВУ = "Данные успешно обработаны, подготовка отправки в ГИР ВУ";
            public const String ДанныеВОбработке = "Данные в обработке";
            public const String ДанныеОтправленыЧастично = "Данные отправлены частично";
        }

        public static class PackageError
        {
            public const String DUBLICATE = "DUBLICATE";
            public const String NOT_UNIQUE = "NOT_UNIQUE";
            public const String SIGN_ERROR = "SIGN_ERROR";
        }

        /// <summary>
        /// The gender codes are numeric strings ("1", "2" and "3"), not integers.
        /// </summary>
        public static class GenderId
        {
            public const string MALE = "1";
            public const string FEMALE = "2";
            public const string UNDEFINED = "3";
        }
    }

}
