// Added: a message type of the register of the dispensary examinations of orphaned children (the shipped port type
// DsServicePortType, src/AKUZ/Server/Services/OrphanedChildren/OrphanedChildren.dsc.cs), written from its caller
// OrphanedChildrenHolder with the members it sets and reads; element names as the caller spells them (the register's
// schema is in no file).
namespace AKUZ.Server.Services.OrphanedChildren
{
    /// <summary>
    /// An examination card in the register. The register answers with its id, unique number, state and an error
    /// message; a request sends the card's main values: type, age group, height, weight, head size, health and sport
    /// groups before and after, diagnoses (MKB) before and after, recommendations. The card's lists (diagnoses,
    /// vaccinations, disabilities) are not sent: no file shows their shape in the register.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://egisz.telritec.ru/types")]
    public class card
    {
        public string id { get; set; }

        public string uniqNum { get; set; }

        public cardStatus status { get; set; }

        public string message { get; set; }

        public string idType { get; set; }

        public string idAgeGroup { get; set; }

        public string height { get; set; }

        public string weight { get; set; }

        public string headSize { get; set; }

        public string idHealthGroupBefore { get; set; }

        public string idHealthGroupAfter { get; set; }

        public string idSportGroupBefore { get; set; }

        public string idSportGroupAfter { get; set; }

        public string mkbBefore { get; set; }

        public string mkbAfter { get; set; }

        public string recommendations { get; set; }

        /// <summary>
        /// The card of the examination; its register id and unique number only when the examination has them.
        /// </summary>
        public static card Create(AKUZ.Entities.UNDERAGE_EXAMINATION ue)
        {
            return new card
            {
                id = RegisterValues.Text(ue.CardId),
                uniqNum = RegisterValues.Text(ue.UniqNum),
                idType = ue.ExamCardType == null ? null : RegisterValues.Text(ue.ExamCardType.IdEHR),
                idAgeGroup = ue.AgeGroup == null ? null : RegisterValues.Text(ue.AgeGroup.IdEHR),
                height = RegisterValues.Text(ue.Height),
                weight = RegisterValues.Text(ue.Mass),
                headSize = RegisterValues.Text(ue.HeadCircumference),
                idHealthGroupBefore = ue.HealthGroupBefore == null ? null : RegisterValues.Text(ue.HealthGroupBefore.IdEHR),
                idHealthGroupAfter = ue.HealthGroupAfter == null ? null : RegisterValues.Text(ue.HealthGroupAfter.IdEHR),
                idSportGroupBefore = ue.SportGroupBefore == null ? null : RegisterValues.Text(ue.SportGroupBefore.IdEHR),
                idSportGroupAfter = ue.SportGroupAfter == null ? null : RegisterValues.Text(ue.SportGroupAfter.IdEHR),
                mkbBefore = RegisterValues.Text(ue.BeforeMKB),
                mkbAfter = RegisterValues.Text(ue.AfterMKB),
                recommendations = RegisterValues.Text(ue.Recomendations)
            };
        }
    }
}
