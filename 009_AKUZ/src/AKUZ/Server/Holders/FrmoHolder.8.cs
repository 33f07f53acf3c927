/*
 * Builds a list of property paths rooted at FRMO_airAmbulance, covering the record's own scalar
 * fields, its links to a medical organisation and department, one address, and two collections of
 * address entries (helipads and reanimobiles). The method only creates and fills a new PriteTra
 * PathsCollection; it reads no data, keeps no state in the holder, and needs no particular call
 * order. Each Path lists property descriptors from the root entity outward, so deeper paths reach
 * related entities such as FRMO_address and the EHR region record.
 */
namespace AKUZ.Server.Holders {
    using System.Data.SqlClient;
    using AKUZ.Entities;
    using Expr = PriteTra.Expression;
    using PriteTra.Expression;

    public partial class FrmoHolder : VCLib.Common.HolderBase {
        /// <summary>
        /// Creates a new collection on every call, so a caller may change the returned list without
        /// affecting later calls. Order of Add calls is the order paths appear in the result, and
        /// repeated entries are passed through as added.
        /// </summary>
        private Expr.PathsCollection FetchAirAmbulance() {
            // Local accumulator; it is the value returned at the end, with no other reference
            // kept.
            Expr.PathsCollection _pc = new Expr.PathsCollection();
            // Single-element paths name a property directly on the air ambulance entity; the first
            // entries take status, identifier and name.
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.sichObjectStatus));
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.siaairAmbulanceId));
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.siaairAmbulanceName));
            // Reaches the department's OID through the direct sipFrmoMoDepart link.
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.sipFrmoMoDepart, FRMO_mo_depart.siaOID));
            // Three-step path: from the air ambulance to its organisation, then into that
            // organisation's sicFrmoMoDeparts collection, then to each department's OID. It is a
            // second route to department identifiers, separate from the direct link one path
            // above.
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.sipFrmoMo, FRMO_mo.sicFrmoMoDeparts, FRMO_mo_depart.siaOID));
            // The bare address path names the linked FRMO_address itself; the paths after it
            // extend it with individual address fields.
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.silFrmoAddress));
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.silFrmoAddress));
            // Address detail block: area and street identifiers, house identifiers and GUIDs, then
            // the region link, mirrored later under both address collections.
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.silFrmoAddress, FRMO_address.siaaoidArea));
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.silFrmoAddress, FRMO_address.siaaoidStreet));
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.silFrmoAddress, FRMO_address.siahouseid));
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.silFrmoAddress, FRMO_address.siahouseguid));
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.silFrmoAddress, FRMO_address.siaGARguid));
            // The region link is listed alone and then extended in the next four paths to the
            // EHR_RUS_J5PHS5F9RA fields siaIdEHR, siaSTATUS, siaNameEHR and siaCODE_FNS.
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.silFrmoAddress, FRMO_address.sipregion));
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.silFrmoAddress, FRMO_address.sipregion, EHR.Entities.EHR_RUS_J5PHS5F9RA.siaIdEHR));
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.silFrmoAddress, FRMO_address.sipregion, EHR.Entities.EHR_RUS_J5PHS5F9RA.siaSTATUS));
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.silFrmoAddress, FRMO_address.sipregion, EHR.Entities.EHR_RUS_J5PHS5F9RA.siaNameEHR));
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.silFrmoAddress, FRMO_address.sipregion, EHR.Entities.EHR_RUS_J5PHS5F9RA.siaCODE_FNS));
            // Text parts of the address follow: area name and prefix, street name and prefix,
            // building, house, siastructmo and flat.
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.silFrmoAddress, FRMO_address.siaareaName));
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.silFrmoAddress, FRMO_address.siaprefixArea));
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.silFrmoAddress, FRMO_address.siastreetName));
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.silFrmoAddress, FRMO_address.siaprefixStreet));
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.silFrmoAddress, FRMO_address.siabuilding));
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.silFrmoAddress, FRMO_address.siahouse));
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.silFrmoAddress, FRMO_address.siastructmo));
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.silFrmoAddress, FRMO_address.siaflat));
            // Coordinates are stored on the air ambulance itself, not on its FRMO_address, so
            // these are one-step paths.
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.siaaddressLatitude));
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.siaaddressLongitude));
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.siaaddressLatitude));
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.siaaddressLongitude));
            // Scalar helicopter and helipad fields of the root entity: presence flag, night-start
            // values, helipad counts, weight restriction, and far-helipad counts and limits.
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.siahasHelicopter));
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.sianightStart));
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.sianightStartPossibility));
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.siahelipadCount));
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.siahelipadNightStart));
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.siaweightRestrictions));
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.siafarHelipadCount));
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.siafarHelipadNightStart));
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.siafarHelipadWeightRestrictions));
            // Path to the helipad address collection as a whole; paths below go through each
            // FRMO_helipadAddresses element.
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.sicFrmoHelipadAddressess));
            // Inside each helipad entry, the address link and its fields repeat the same chain
            // used for the air ambulance's own address, one level deeper.
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.sicFrmoHelipadAddressess, FRMO_helipadAddresses.silFrmoAddress));
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.sicFrmoHelipadAddressess, FRMO_helipadAddresses.silFrmoAddress, FRMO_address.siaaoidArea));
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.sicFrmoHelipadAddressess, FRMO_helipadAddresses.silFrmoAddress, FRMO_address.siaaoidStreet));
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.sicFrmoHelipadAddressess, FRMO_helipadAddresses.silFrmoAddress, FRMO_address.siahouseid));
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.sicFrmoHelipadAddressess, FRMO_helipadAddresses.silFrmoAddress, FRMO_address.siahouseguid));
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.sicFrmoHelipadAddressess, FRMO_helipadAddresses.silFrmoAddress, FRMO_address.siaGARguid));
            // Region of each helipad address, again extended to the four EHR region fields in the
            // paths that follow.
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.sicFrmoHelipadAddressess, FRMO_helipadAddresses.silFrmoAddress, FRMO_address.sipregion));
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.sicFrmoHelipadAddressess, FRMO_helipadAddresses.silFrmoAddress, FRMO_address.sipregion, EHR.Entities.EHR_RUS_J5PHS5F9RA.siaIdEHR));
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.sicFrmoHelipadAddressess, FRMO_helipadAddresses.silFrmoAddress, FRMO_address.sipregion, EHR.Entities.EHR_RUS_J5PHS5F9RA.siaSTATUS));
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.sicFrmoHelipadAddressess, FRMO_helipadAddresses.silFrmoAddress, FRMO_address.sipregion, EHR.Entities.EHR_RUS_J5PHS5F9RA.siaNameEHR));
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.sicFrmoHelipadAddressess, FRMO_helipadAddresses.silFrmoAddress, FRMO_address.sipregion, EHR.Entities.EHR_RUS_J5PHS5F9RA.siaCODE_FNS));
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.sicFrmoHelipadAddressess, FRMO_helipadAddresses.silFrmoAddress, FRMO_address.siaareaName));
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.sicFrmoHelipadAddressess, FRMO_helipadAddresses.silFrmoAddress, FRMO_address.siaprefixArea));
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.sicFrmoHelipadAddressess, FRMO_helipadAddresses.silFrmoAddress, FRMO_address.siastreetName));
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.sicFrmoHelipadAddressess, FRMO_helipadAddresses.silFrmoAddress, FRMO_address.siaprefixStreet));
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.sicFrmoHelipadAddressess, FRMO_helipadAddresses.silFrmoAddress, FRMO_address.siabuilding));
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.sicFrmoHelipadAddressess, FRMO_helipadAddresses.silFrmoAddress, FRMO_address.siahouse));
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.sicFrmoHelipadAddressess, FRMO_helipadAddresses.silFrmoAddress, FRMO_address.siastructmo));
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.sicFrmoHelipadAddressess, FRMO_helipadAddresses.silFrmoAddress, FRMO_address.siaflat));
            // Unlike the root entity, helipad entries hold their own latitude and longitude,
            // reached as two-step paths.
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.sicFrmoHelipadAddressess, FRMO_helipadAddresses.sialatitude));
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.sicFrmoHelipadAddressess, FRMO_helipadAddresses.sialongitude));
            // Remaining scalar fields of the root: reanimation and non-reanimation helipad counts,
            // helicopter equipment, and reanimobile count.
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.siareanimationHelipadCount));
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.sianonReanimationHelipadCount));
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.sichhelicopterEquipment));
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.siareanimobileCount));
            // Path to the reanimobile address collection; the paths into its elements below are
            // spelled with FRMO_helipadAddresses descriptors, the same ones used for the helipad
            // collection.
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.sicFrmoReanimobileAddressess));
            // Same address chain as for helipads, so a change to the address field list under one
            // collection has a matching block here to keep in step.
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.sicFrmoReanimobileAddressess, FRMO_helipadAddresses.silFrmoAddress));
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.sicFrmoReanimobileAddressess, FRMO_helipadAddresses.silFrmoAddress, FRMO_address.siaaoidArea));
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.sicFrmoReanimobileAddressess, FRMO_helipadAddresses.silFrmoAddress, FRMO_address.siaaoidStreet));
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.sicFrmoReanimobileAddressess, FRMO_helipadAddresses.silFrmoAddress, FRMO_address.siahouseid));
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.sicFrmoReanimobileAddressess, FRMO_helipadAddresses.silFrmoAddress, FRMO_address.siahouseguid));
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.sicFrmoReanimobileAddressess, FRMO_helipadAddresses.silFrmoAddress, FRMO_address.siaGARguid));
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.sicFrmoReanimobileAddressess, FRMO_helipadAddresses.silFrmoAddress, FRMO_address.sipregion));
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.sicFrmoReanimobileAddressess, FRMO_helipadAddresses.silFrmoAddress, FRMO_address.sipregion, EHR.Entities.EHR_RUS_J5PHS5F9RA.siaIdEHR));
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.sicFrmoReanimobileAddressess, FRMO_helipadAddresses.silFrmoAddress, FRMO_address.sipregion, EHR.Entities.EHR_RUS_J5PHS5F9RA.siaSTATUS));
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.sicFrmoReanimobileAddressess, FRMO_helipadAddresses.silFrmoAddress, FRMO_address.sipregion, EHR.Entities.EHR_RUS_J5PHS5F9RA.siaNameEHR));
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.sicFrmoReanimobileAddressess, FRMO_helipadAddresses.silFrmoAddress, FRMO_address.sipregion, EHR.Entities.EHR_RUS_J5PHS5F9RA.siaCODE_FNS));
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.sicFrmoReanimobileAddressess, FRMO_helipadAddresses.silFrmoAddress, FRMO_address.siaareaName));
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.sicFrmoReanimobileAddressess, FRMO_helipadAddresses.silFrmoAddress, FRMO_address.siaprefixArea));
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.sicFrmoReanimobileAddressess, FRMO_helipadAddresses.silFrmoAddress, FRMO_address.siastreetName));
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.sicFrmoReanimobileAddressess, FRMO_helipadAddresses.silFrmoAddress, FRMO_address.siaprefixStreet));
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.sicFrmoReanimobileAddressess, FRMO_helipadAddresses.silFrmoAddress, FRMO_address.siabuilding));
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.sicFrmoReanimobileAddressess, FRMO_helipadAddresses.silFrmoAddress, FRMO_address.siahouse));
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.sicFrmoReanimobileAddressess, FRMO_helipadAddresses.silFrmoAddress, FRMO_address.siastructmo));
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.sicFrmoReanimobileAddressess, FRMO_helipadAddresses.silFrmoAddress, FRMO_address.siaflat));
            // Reanimobile entries list longitude before latitude, while the helipad block lists
            // latitude first.
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.sicFrmoReanimobileAddressess, FRMO_helipadAddresses.sialongitude));
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.sicFrmoReanimobileAddressess, FRMO_helipadAddresses.sialatitude));
            // Last path: reanimobile equipment, a one-step path on the root entity.
            _pc.Add(new PriteTra.Expression.Path(FRMO_airAmbulance.sichreanimobileEquipment));
            // The caller receives the filled collection.
            return _pc;
        }
    }
}
