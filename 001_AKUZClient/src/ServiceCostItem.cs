using System;

namespace AKUZ.Client
{
    /// <summary>
    /// Настройка цен на услуги с изменениями цен для конкретных пользователей и эл. очередей
    /// </summary>
    public class ServiceCostItem
    {
        /// <summary>
        /// Quantity starts at one, so an item counts as a single service unless it is changed.
        /// </summary>
        public int Count = 1;

        public Guid MedicalServiceIdentificator;
        public string MedicalServiceCode;
        public string MedicalServiceName = null;
        /// <summary>
        /// Cost starts at zero until a price is set.
        /// </summary>
        public decimal Cost = 0.0m;

        public string EntityName;
    }
}
