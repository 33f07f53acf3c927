/*
 * Lazily builds the ordered list of section-link paths for this document and caches it. All
 * sixteen section steps declared on the class are included, in declaration order.
 */
using PriteTra.Expression;

namespace AKUZ.Entities
{
    public partial class CDA_KAS_RENMEZO
    {
        public override PriteTra.Expression.PathsList CdaSectionsPaths
        {
            get
            {
                // The list is built only on the first read; later reads return the cached list, so
                // adding a section means editing this list as well.
                if (cdaSectionsPaths == null)
                {
                    var obj = this;

                    PathsList list = new PathsList();
                    list.Add(silCdaSectionCritperconRenmezo);
                    list.Add(silCdaSectionCritpercondestRenmezo);
                    list.Add(silCdaSectionDgnRenmezo);
                    list.Add(silCdaSectionVitalparamEpicrisisRenmezo);
                    list.Add(silCdaSectionScoresNorviNex);
                    list.Add(silCdaSectionStateRenmezo);
                    list.Add(silCdaSectionSumRenmezo);
                    list.Add(silCdaSectionSurNorviNex);
                    list.Add(silCdaSectionDistperconsactRenmezo);
                    list.Add(silCdaSectionTelconsultRenmezo);
                    list.Add(silCdaSectionResconsNorviNex);
                    list.Add(silCdaSectionResinfoNorviNex);
                    list.Add(silCdaSectionReslabNorviNex);
                    list.Add(silCdaSectionResinfoSummaryNorviNex);
                    list.Add(silCdaSectionDeathNorviNex);
                    list.Add(silCdaSectionLabodeliNorviNex);
                    // Stores the list so the next read skips the build.
                    obj.cdaSectionsPaths = list;
                }

                return cdaSectionsPaths;
            }
        }
    }
}
