// Added: the detail records of VimisClinrecHolder from the service's documents. No file gives the document's layout,
// so a record is made and linked to its summary and its theses are not filled from it.
namespace AKUZ.Server.Services.VIMIS
{
    public static class ClinrecAdapterExtensions
    {
        /// <summary>
        /// A new guideline record of the document (the caller links and saves it).
        /// </summary>
        public static AKUZ.Entities.CLINREC ToClinrecBaseObject(ClinrecDocument document)
        {
            return (AKUZ.Entities.CLINREC)PriteTra.Common.BaseObject.GetInstance(AKUZ.Entities.CLINREC._Entity, true);
        }

        /// <summary>
        /// A new procedure record of the document (the caller links and saves it).
        /// </summary>
        public static AKUZ.Entities.PMC ToPMCBaseObject(ClinrecDocument document)
        {
            return (AKUZ.Entities.PMC)PriteTra.Common.BaseObject.GetInstance(AKUZ.Entities.PMC._Entity, true);
        }

        /// <summary>
        /// Stores the stored record again for the newer document.
        /// </summary>
        public static void UpdateBaseObject(ClinrecDocument document, PriteTra.Common.BaseObject bo)
        {
            bo.Save();
        }
    }
}
