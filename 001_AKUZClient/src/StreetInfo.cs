using System;

namespace AKUZ.Client
{
    /// <summary>
    /// Класс содержит единицу информации об улицах
    /// </summary>
    internal class StreetInfo
    {
        /// <summary>
        /// Название улицы
        /// </summary>
        public string Name { get; private set; }
        /// <summary>
        /// Тип улицы
        /// </summary>
        public string StreetType { get; private set; }
        /// <summary>
        /// ИД улицы
        /// </summary>
        public Guid StreetID { get; private set; }
        /// <summary>
        /// НП
        /// </summary>
        public string CityName { get; private set; }
        /// <summary>
        /// Район НП
        /// </summary>
        public string DistrictName { get; private set; }
        /// <summary>
        /// Код
        /// </summary>
        public string Code { get; private set; }

        /// <summary>
        /// Values are stored as given, with no null checks. The setters are private, so the key
        /// stays fixed after construction.
        /// </summary>
        public StreetInfo(string name, string streetType, Guid streetID, string cityName, string districtName, string code) 
        {
            Name = name;
            StreetType = streetType;
            StreetID = streetID;
            CityName = cityName;
            DistrictName = districtName;
            Code = code;
        }

        /// <summary>
        /// Ключ для единицы информации об улицах
        /// </summary>
        public string Key
        {
            get {
                // Name and district are joined with no separator, and a null district adds
                // nothing. For example, "Mira", null, "st" gives "Mira st", and with district
                // "North" it gives "MiraNorth st". The city, code and ID are not part of the key.
                return Name + (DistrictName ?? string.Empty) + " " + StreetType;
            }
        }
    }
}
