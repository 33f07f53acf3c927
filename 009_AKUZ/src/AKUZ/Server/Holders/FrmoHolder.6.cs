/*
 * Builds the list of property paths to read for an FRMO_eo_depart record: its own oid, name and
 * object status, plus id and name values reached through its education types and their specs. The
 * method only assembles the PathsCollection and returns it; it reads no data itself.
 */
using PriteTra.Expression;
using AKUZ.Entities;
using EHR.Entities;
using VCLib.Common;
using VCLib.NMLib.TextFunctions;
using VCLib.XmlProcessing.Element;
using VCLib.XmlProcessing.Document;
using VCLib.XmlProcessing.Part;

namespace AKUZ.Server.Holders
{
    public partial class FrmoHolder : HolderBase
    {
        private PathsCollection FetchEoDepart()
        {
            var paths = new PathsCollection();

            // Top-level fields are cast to Step and wrapped as one-step paths.
            paths.Add(new Path((Step)FRMO_eo_depart.siaeoDepartOid));
            paths.Add(new Path((Step)FRMO_eo_depart.siaeoDepartName));
            paths.Add(new Path((Step)FRMO_eo_depart.sichObjectStatus));

            // Multi-step paths walk the education types collection to the referenced record, and
            // id and name each need their own path.
            paths.Add(new Path(FRMO_eo_depart.sicFrmoEducationTypes, FRMO_educationType.sipeducationType, EHR_RUS_3NGT4IJ7V9.siaNameEHR));
            paths.Add(new Path(FRMO_eo_depart.sicFrmoEducationTypes, FRMO_educationType.sipeducationType, EHR_RUS_3NGT4IJ7V9.siaIdEHR));

            // Each spec holds three separate references, each requested by id and name, giving six
            // four-step paths.
            paths.Add(new Path(FRMO_eo_depart.sicFrmoEducationTypes, FRMO_educationType.sicFrmoEducationSpecs, FRMO_educationSpec.sipEhrRusD4NAIDHC4G, EHR_RUS_D4NAIDHC4G.siaIdEHR));
            paths.Add(new Path(FRMO_eo_depart.sicFrmoEducationTypes, FRMO_educationType.sicFrmoEducationSpecs, FRMO_educationSpec.sipEhrRusD4NAIDHC4G, EHR_RUS_D4NAIDHC4G.siaNameEHR));

            paths.Add(new Path(FRMO_eo_depart.sicFrmoEducationTypes, FRMO_educationType.sicFrmoEducationSpecs, FRMO_educationSpec.sipEhrRusLs9r0q4vr4, EHR_RUS_LS9R0Q4VR4.siaIdEHR));
            paths.Add(new Path(FRMO_eo_depart.sicFrmoEducationTypes, FRMO_educationType.sicFrmoEducationSpecs, FRMO_educationSpec.sipEhrRusLs9r0q4vr4, EHR_RUS_LS9R0Q4VR4.siaNameEHR));

            paths.Add(new Path(FRMO_eo_depart.sicFrmoEducationTypes, FRMO_educationType.sicFrmoEducationSpecs, FRMO_educationSpec.sipEhrRusP1IIICJM13, EHR_RUS_P1IIICJM13.siaIdEHR));
            paths.Add(new Path(FRMO_eo_depart.sicFrmoEducationTypes, FRMO_educationType.sicFrmoEducationSpecs, FRMO_educationSpec.sipEhrRusP1IIICJM13, EHR_RUS_P1IIICJM13.siaNameEHR));

            return paths;
        }
    }
}
