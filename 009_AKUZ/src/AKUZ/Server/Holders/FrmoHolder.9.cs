/*
 * Builds, on each call, a fresh collection of member paths that all start at FRMO_building. Each
 * Path is made from a chain of entity members. A single member names a field of the building
 * itself. Each further argument steps from the previous member into the next entity: FRMO_floor,
 * FRMO_rooms, FRMO_workPeriod, FRMO_buildingAddress, FRMO_address, FRMO_mo, FRMO_territorialDepart
 * or the EHR_RUS_ types. The method reads no fields of the holder and keeps no state, so it can be
 * called any number of times, and changing one returned collection does not touch later ones.
 */
using AKUZ.Entities;
using EHR.Entities;
using PriteTra.Expression;
using VCLib.Common;

namespace AKUZ.Server.Holders
{
    public partial class FrmoHolder : HolderBase
    {
        #region FetchBuildings

        /// <summary>
        /// Returns 103 paths in the order they are added: the building's own members first, then
        /// floors with their rooms, work periods, the address chain, and last two routes to a
        /// territorial depart. Nothing here filters or de-duplicates, so adding a chain that is
        /// already listed puts a second equal entry in unless PathsCollection itself rejects it.
        /// </summary>
        private PathsCollection FetchBuildings()
        {
            // A new collection is created per call, so the result is never shared between callers.
            PathsCollection paths = new PathsCollection();
            // Paths from here down to sichobjectType name one member of FRMO_building each, with
            // one exception further down that extends sipliquidationReasonId.
            paths.Add(new Path(
                FRMO_building.sichObjectStatus));
            paths.Add(new Path(
                FRMO_building.siaid));
            paths.Add(new Path(
                FRMO_building.sipFrmoMoDepart));
            paths.Add(new Path(
                FRMO_building.sipFrmoHospitalSubdivision));
            paths.Add(new Path(
                FRMO_building.sipFrmoDepartLab));
            paths.Add(new Path(
                FRMO_building.sipFrmoDepartAmbulance));
            paths.Add(new Path(
                FRMO_building.sipFrmoRoom));
            paths.Add(new Path(
                FRMO_building.siarent));
            paths.Add(new Path(
                FRMO_building.sialawSubject));
            paths.Add(new Path(
                FRMO_building.sialawType));
            paths.Add(new Path(
                FRMO_building.sialawObject));
            paths.Add(new Path(
                FRMO_building.siacadastralNumber));
            paths.Add(new Path(
                FRMO_building.siaencumbrances));
            paths.Add(new Path(
                FRMO_building.sialawDescription));
            paths.Add(new Path(
                FRMO_building.siaregDate));
            paths.Add(new Path(
                FRMO_building.siaregNumber));
            paths.Add(new Path(
                FRMO_building.sialandlord));
            paths.Add(new Path(
                FRMO_building.siarenter));
            paths.Add(new Path(
                FRMO_building.siatenancy));
            paths.Add(new Path(
                FRMO_building.siacapacityVisitors));
            paths.Add(new Path(
                FRMO_building.siacapacityBeds));
            paths.Add(new Path(
                FRMO_building.siacapacityHospital));
            paths.Add(new Path(
                FRMO_building.siabuilding));
            paths.Add(new Path(
                FRMO_building.siabuildYear));
            paths.Add(new Path(
                FRMO_building.siabeginDate));
            paths.Add(new Path(
                FRMO_building.sialiquidationDate));
            paths.Add(new Path(
                FRMO_building.sipliquidationReasonId));
            // sipliquidationReasonId is listed twice: alone just above, and here extended by
            // siaIdEHR of EHR_RUS_FH7VS3VFVG, so both the member and that one field behind it are
            // named.
            paths.Add(new Path(
                FRMO_building.sipliquidationReasonId,
                EHR_RUS_FH7VS3VFVG.siaIdEHR));
            paths.Add(new Path(
                FRMO_building.siafloorCount));
            paths.Add(new Path(
                FRMO_building.siahasTrouble));
            paths.Add(new Path(
                FRMO_building.siacardiologicalDepartments));
            // Several members come in pairs with a matching Description member, such as
            // siafundament, sichroofCovering, sichwallsMaterial, sichceilingMaterial and
            // sichrightToUse; both halves of every pair are listed, so a new pair needs two Add
            // calls.
            paths.Add(new Path(
                FRMO_building.siafundament));
            paths.Add(new Path(
                FRMO_building.siafundamentDescription));
            paths.Add(new Path(
                FRMO_building.siasupportingStructures));
            paths.Add(new Path(
                FRMO_building.sichroofCovering));
            paths.Add(new Path(
                FRMO_building.siaroofCoveringDescription));
            paths.Add(new Path(
                FRMO_building.sichwallsMaterial));
            paths.Add(new Path(
                FRMO_building.siawallsMaterialDescription));
            paths.Add(new Path(
                FRMO_building.sichceilingMaterial));
            paths.Add(new Path(
                FRMO_building.siaceilingMaterialDescription));
            paths.Add(new Path(
                FRMO_building.siabuildingSize));
            paths.Add(new Path(
                FRMO_building.sichrightToUse));
            paths.Add(new Path(
                FRMO_building.siarightToUseDescription));
            paths.Add(new Path(
                FRMO_building.siaisAdapted));
            paths.Add(new Path(
                FRMO_building.siaisAccessibleEnv));
            paths.Add(new Path(
                FRMO_building.siaisHistorical));
            paths.Add(new Path(
                FRMO_building.siaisWeb));
            paths.Add(new Path(
                FRMO_building.siabuildingArea));
            paths.Add(new Path(
                FRMO_building.siabuiltUpArea));
            paths.Add(new Path(
                FRMO_building.siastartCost));
            paths.Add(new Path(
                FRMO_building.siadepreciationCost));
            paths.Add(new Path(
                FRMO_building.siadepreciationFactor));
            paths.Add(new Path(
                FRMO_building.sialastTechnicalSurveyYear));
            paths.Add(new Path(
                FRMO_building.sialastTechnicalSurveyAct));
            paths.Add(new Path(
                FRMO_building.siareconstructionYear));
            paths.Add(new Path(
                FRMO_building.siareconstructionArea));
            paths.Add(new Path(
                FRMO_building.siatroubleActDetails));
            paths.Add(new Path(
                FRMO_building.sianeedDestruction));
            paths.Add(new Path(
                FRMO_building.siadestructionDocumentDate));
            paths.Add(new Path(
                FRMO_building.siadestructionDocumentNumber));
            paths.Add(new Path(
                FRMO_building.sianeedReconstruction));
            paths.Add(new Path(
                FRMO_building.siarequiredReconstructionArea));
            paths.Add(new Path(
                FRMO_building.sianeedRepair));
            paths.Add(new Path(
                FRMO_building.siarepairDocumentDate));
            paths.Add(new Path(
                FRMO_building.siarepairDocumentNumber));
            paths.Add(new Path(
                FRMO_building.sichobjectTarget));
            paths.Add(new Path(
                FRMO_building.sichobjectType));
            // sicFrmoFloors is added on its own before the longer paths through it, and the same
            // order holds for sicFrmoRoomss, sicFrmoWorkPeriods and silFrmoBuildingAddress: the
            // parent step first, then paths that continue past it.
            paths.Add(new Path(
                FRMO_building.sicFrmoFloors));
            paths.Add(new Path(
               FRMO_building.sicFrmoFloors, FRMO_floor.siafloorId));
            paths.Add(new Path(
                FRMO_building.sicFrmoFloors, FRMO_floor.siafloorName));
            paths.Add(new Path(
               FRMO_building.sicFrmoFloors, FRMO_floor.sicFrmoRoomss));
            // Room fields take three members, building to floor to room; every Path is built only
            // from its own arguments, so each room field repeats the full chain.
            paths.Add(new Path(
                FRMO_building.sicFrmoFloors, FRMO_floor.sicFrmoRoomss, FRMO_rooms.siaroomId));
            paths.Add(new Path(
                FRMO_building.sicFrmoFloors, FRMO_floor.sicFrmoRoomss, FRMO_rooms.siaroomName));
            paths.Add(new Path(
                FRMO_building.sicFrmoFloors, FRMO_floor.sicFrmoRoomss, FRMO_rooms.siaroomArea));
            // The work-period block names the day and the begin and end times; another
            // FRMO_workPeriod field would need another two-member path starting at
            // sicFrmoWorkPeriods.
            paths.Add(new Path(
                FRMO_building.sicFrmoWorkPeriods));
            paths.Add(new Path(
                FRMO_building.sicFrmoWorkPeriods, FRMO_workPeriod.siaworkDay));
            paths.Add(new Path(
                FRMO_building.sicFrmoWorkPeriods, FRMO_workPeriod.siaworkTimeBegin));
            paths.Add(new Path(
                FRMO_building.sicFrmoWorkPeriods, FRMO_workPeriod.siaworkTimeEnd));
            // silFrmoBuildingAddress opens the address block; its two-member paths read fields on
            // FRMO_buildingAddress itself, and the longer ones continue into FRMO_address.
            paths.Add(new Path(
                FRMO_building.silFrmoBuildingAddress));
            paths.Add(new Path(
                FRMO_building.silFrmoBuildingAddress, FRMO_buildingAddress.siaaddrRegion));
            paths.Add(new Path(
                FRMO_building.silFrmoBuildingAddress, FRMO_buildingAddress.siapostIndex));
            // From here the chain goes through silFrmoAddressLink into FRMO_address; unlike the
            // floor and room steps, silFrmoAddressLink is not added as a path of its own, only as
            // the middle step of longer ones.
            paths.Add(new Path(
                FRMO_building.silFrmoBuildingAddress, FRMO_buildingAddress.silFrmoAddressLink, FRMO_address.siaaoidArea));
            paths.Add(new Path(
                FRMO_building.silFrmoBuildingAddress, FRMO_buildingAddress.silFrmoAddressLink, FRMO_address.siaaoidStreet));
            paths.Add(new Path(
                FRMO_building.silFrmoBuildingAddress, FRMO_buildingAddress.silFrmoAddressLink, FRMO_address.siahouseid));
            paths.Add(new Path(
                FRMO_building.silFrmoBuildingAddress, FRMO_buildingAddress.silFrmoAddressLink, FRMO_address.siahouseguid));
            paths.Add(new Path(
                FRMO_building.silFrmoBuildingAddress, FRMO_buildingAddress.silFrmoAddressLink, FRMO_address.siaGARguid));
            // The deepest paths here, four members long, pass through sipregion into
            // EHR_RUS_J5PHS5F9RA and name four of its fields; sipregion also appears only inside
            // these chains.
            paths.Add(new Path(
                FRMO_building.silFrmoBuildingAddress, FRMO_buildingAddress.silFrmoAddressLink, FRMO_address.sipregion, EHR_RUS_J5PHS5F9RA.siaIdEHR));
            paths.Add(new Path(
                FRMO_building.silFrmoBuildingAddress, FRMO_buildingAddress.silFrmoAddressLink, FRMO_address.sipregion, EHR_RUS_J5PHS5F9RA.siaNameEHR));
            paths.Add(new Path(
                FRMO_building.silFrmoBuildingAddress, FRMO_buildingAddress.silFrmoAddressLink, FRMO_address.sipregion, EHR_RUS_J5PHS5F9RA.siaCODE_FNS));
            paths.Add(new Path(
                FRMO_building.silFrmoBuildingAddress, FRMO_buildingAddress.silFrmoAddressLink, FRMO_address.sipregion, EHR_RUS_J5PHS5F9RA.siaSTATUS));
            paths.Add(new Path(
                FRMO_building.silFrmoBuildingAddress, FRMO_buildingAddress.silFrmoAddressLink, FRMO_address.siaareaName));
            paths.Add(new Path(
                FRMO_building.silFrmoBuildingAddress, FRMO_buildingAddress.silFrmoAddressLink, FRMO_address.siaprefixArea));
            paths.Add(new Path(
                FRMO_building.silFrmoBuildingAddress, FRMO_buildingAddress.silFrmoAddressLink, FRMO_address.siastreetName));
            paths.Add(new Path(
                FRMO_building.silFrmoBuildingAddress, FRMO_buildingAddress.silFrmoAddressLink, FRMO_address.siaprefixStreet));
            paths.Add(new Path(
                FRMO_building.silFrmoBuildingAddress, FRMO_buildingAddress.silFrmoAddressLink, FRMO_address.siahouse));
            paths.Add(new Path(
                FRMO_building.silFrmoBuildingAddress, FRMO_buildingAddress.silFrmoAddressLink, FRMO_address.siabuilding));
            paths.Add(new Path(
                FRMO_building.silFrmoBuildingAddress, FRMO_buildingAddress.silFrmoAddressLink, FRMO_address.siastructmo));
            paths.Add(new Path(
                FRMO_building.silFrmoBuildingAddress, FRMO_buildingAddress.silFrmoAddressLink, FRMO_address.siaflat));
            // These three fields sit on FRMO_buildingAddress directly, so they need two members
            // and skip the link step.
            paths.Add(new Path(
                FRMO_building.silFrmoBuildingAddress, FRMO_buildingAddress.siacadastralNumber));
            paths.Add(new Path(
                FRMO_building.silFrmoBuildingAddress, FRMO_buildingAddress.sialatitude));
            paths.Add(new Path(
                FRMO_building.silFrmoBuildingAddress, FRMO_buildingAddress.sialongtitude));
            // The same FRMO_territorialDepart member, siamoTerritorialDepartId, is reached by two
            // routes: through sipFrmoMo and its sicFrmoTerritorialDeparts here, and directly
            // through sipFrmoTerritorialDepart next. Neither sipFrmoMo nor
            // sipFrmoTerritorialDepart is listed alone.
            paths.Add(new Path(
                FRMO_building.sipFrmoMo, FRMO_mo.sicFrmoTerritorialDeparts, FRMO_territorialDepart.siamoTerritorialDepartId));
            paths.Add(new Path(
                FRMO_building.sipFrmoTerritorialDepart, FRMO_territorialDepart.siamoTerritorialDepartId));
            // Nothing is cached, so every call repeats all 103 Add calls and hands back a newly
            // filled collection.
            return paths;
        }
        #endregion
    }
}
