/*
 * Supplies the fixed message texts used as the last column of the builder's error lines, such as
 * for empty or badly formatted fields.
 */
namespace AKUZ.Server
{
    static class ErrsEnum
    {
        public static string NULL_FIELD_VALUE { get { return "Поле не может быть пустым."; } }
        public static string INCORRECT_FORMAT { get { return "Поле имело неверный формат."; } }
        public static string INCORRECT_INDEX { get { return "Индекс атрибута не распознан."; } }
    }
}
