/*
 * Builds, for FrmoHolder, the list of member paths to read from a FRMO_mo entity. A single private
 * method creates a fresh PathsCollection and adds FRMO_mo's own sia members one by one. It reaches
 * into related entities by passing a chain of members to new Path, starting at a sil, sip or sic
 * member of FRMO_mo and ending at a member of the related type. Nothing is shared between calls:
 * each call returns its own collection, built in the fixed order written here.
 */
namespace AKUZ.Server.Holders
{
    using PriteTra.Expression;
    using AKUZ.Entities;
    using AKUZ.Common;
    using EHR.Entities;
    using VCLib.Common;
    
    
    public partial class FrmoHolder : HolderBase
    {

        /// <summary>
        /// Takes no input and reads no instance state, so every call yields the same entries in a
        /// collection of its own. To include another member, add it here; a member that is not
        /// listed is not part of the result.
        /// </summary>
        private PathsCollection FetchFRMO_mo()
        {
            // Created empty; every entry below is appended to it in the order written.
            PathsCollection columns = new PathsCollection();
            // Plain members of FRMO_mo are added as they are, without wrapping them in a Path.
            columns.Add(FRMO_mo.sichObjectStatus);
            columns.Add(FRMO_mo.siacreateDate);
            columns.Add(FRMO_mo.siamodifyDate);
            columns.Add(FRMO_mo.siaoid);
            columns.Add(FRMO_mo.sianameFull);
            columns.Add(FRMO_mo.sianameShort);
            columns.Add(FRMO_mo.siainn);
            columns.Add(FRMO_mo.siakpp);
            columns.Add(FRMO_mo.siaogrn);
            columns.Add(FRMO_mo.siaparentId);
            columns.Add(FRMO_mo.siaogrnDate);
            // Each Path lists its segments in order: here silFrmoAddress on FRMO_mo, then a member
            // of FRMO_address. The same link is repeated once for each member wanted, so reading
            // another address field means adding another Path with the same first segment.
            columns.Add(new Path(FRMO_mo.silFrmoAddress, FRMO_address.siaaoidArea));
            columns.Add(new Path(FRMO_mo.silFrmoAddress, FRMO_address.siaaoidStreet));
            columns.Add(new Path(FRMO_mo.silFrmoAddress, FRMO_address.siahouseid));
            columns.Add(new Path(FRMO_mo.silFrmoAddress, FRMO_address.siahouseguid));
            columns.Add(new Path(FRMO_mo.silFrmoAddress, FRMO_address.siaGARguid));
            // Three segments: from FRMO_mo through silFrmoAddress to FRMO_address, then through
            // sipregion to a member of EHR_RUS_J5PHS5F9RA. The same four members of that type
            // (siaIdEHR, siaNameEHR, siaCODE_FNS, siaSTATUS) are requested on each of the five
            // routes to it in this method.
            columns.Add(new Path(FRMO_mo.silFrmoAddress, FRMO_address.sipregion, EHR_RUS_J5PHS5F9RA.siaIdEHR));
            columns.Add(new Path(FRMO_mo.silFrmoAddress, FRMO_address.sipregion, EHR_RUS_J5PHS5F9RA.siaNameEHR));
            columns.Add(new Path(FRMO_mo.silFrmoAddress, FRMO_address.sipregion, EHR_RUS_J5PHS5F9RA.siaCODE_FNS));
            columns.Add(new Path(FRMO_mo.silFrmoAddress, FRMO_address.sipregion, EHR_RUS_J5PHS5F9RA.siaSTATUS));
            columns.Add(new Path(FRMO_mo.silFrmoAddress, FRMO_address.siaareaName));
            columns.Add(new Path(FRMO_mo.silFrmoAddress, FRMO_address.siaprefixArea));
            columns.Add(new Path(FRMO_mo.silFrmoAddress, FRMO_address.siastreetName));
            columns.Add(new Path(FRMO_mo.silFrmoAddress, FRMO_address.siaprefixStreet));
            columns.Add(new Path(FRMO_mo.silFrmoAddress, FRMO_address.siahouse));
            columns.Add(new Path(FRMO_mo.silFrmoAddress, FRMO_address.siabuilding));
            columns.Add(new Path(FRMO_mo.silFrmoAddress, FRMO_address.siastructmo));
            columns.Add(new Path(FRMO_mo.silFrmoAddress, FRMO_address.siaflat));
            // Only siaIdEHR and siaNameEHR are taken from EHR_RUS_2DS619M9MJ; its other members
            // are not part of the result.
            columns.Add(new Path(FRMO_mo.siporgType, EHR_RUS_2DS619M9MJ.siaIdEHR));
            columns.Add(new Path(FRMO_mo.siporgType, EHR_RUS_2DS619M9MJ.siaNameEHR));
            // sicFrmoStructures is followed to FRMO_structure, and each listed member of it is a
            // separate entry with the same first segment.
            columns.Add(new Path(FRMO_mo.sicFrmoStructures, FRMO_structure.siaid));
            columns.Add(new Path(FRMO_mo.sicFrmoStructures, FRMO_structure.siaparentId));
            columns.Add(new Path(FRMO_mo.sicFrmoStructures, FRMO_structure.siachildId));
            columns.Add(new Path(FRMO_mo.sicFrmoStructures, FRMO_structure.siarelationType));
            // The member name sicFrmoLandss ends in a double s and must be written that way; the
            // same holds for sicFrmoMedicalAidConditionss below.
            columns.Add(new Path(FRMO_mo.sicFrmoLandss, FRMO_lands.sialandId));
            columns.Add(new Path(FRMO_mo.sicFrmoLandss, FRMO_lands.sialandName));
            columns.Add(new Path(FRMO_mo.sicFrmoLandss, FRMO_lands.sialandArea));
            // Plain FRMO_mo members resume after the path entries; the list mixes both kinds
            // without grouping them.
            columns.Add(FRMO_mo.siaparkingArea);
            columns.Add(FRMO_mo.siacertSeries);
            columns.Add(FRMO_mo.siacertNumber);
            columns.Add(FRMO_mo.siacertDate);
            columns.Add(FRMO_mo.siaregOrgName);
            columns.Add(FRMO_mo.siaregDate);
            columns.Add(FRMO_mo.siaregOrg);
            // The second address goes through silFrmoRegOrgAddress to FRMO_regOrgAddress, a type
            // distinct from FRMO_address, so its member names must be taken from that type.
            columns.Add(new Path(FRMO_mo.silFrmoRegOrgAddress, FRMO_regOrgAddress.siaaoidArea));
            columns.Add(new Path(FRMO_mo.silFrmoRegOrgAddress, FRMO_regOrgAddress.siahouseid));
            columns.Add(new Path(FRMO_mo.silFrmoRegOrgAddress, FRMO_regOrgAddress.siahouseguid));
            columns.Add(new Path(FRMO_mo.silFrmoRegOrgAddress, FRMO_regOrgAddress.siaGARguid));
            columns.Add(new Path(FRMO_mo.silFrmoRegOrgAddress, FRMO_regOrgAddress.sipregion, EHR_RUS_J5PHS5F9RA.siaIdEHR));
            columns.Add(new Path(FRMO_mo.silFrmoRegOrgAddress, FRMO_regOrgAddress.sipregion, EHR_RUS_J5PHS5F9RA.siaNameEHR));
            columns.Add(new Path(FRMO_mo.silFrmoRegOrgAddress, FRMO_regOrgAddress.sipregion, EHR_RUS_J5PHS5F9RA.siaCODE_FNS));
            columns.Add(new Path(FRMO_mo.silFrmoRegOrgAddress, FRMO_regOrgAddress.sipregion, EHR_RUS_J5PHS5F9RA.siaSTATUS));
            columns.Add(new Path(FRMO_mo.silFrmoRegOrgAddress, FRMO_regOrgAddress.siaareaName));
            columns.Add(new Path(FRMO_mo.silFrmoRegOrgAddress, FRMO_regOrgAddress.siaprefixArea));
            columns.Add(new Path(FRMO_mo.silFrmoRegOrgAddress, FRMO_regOrgAddress.siastreetName));
            columns.Add(new Path(FRMO_mo.silFrmoRegOrgAddress, FRMO_regOrgAddress.siaprefixStreet));
            columns.Add(new Path(FRMO_mo.silFrmoRegOrgAddress, FRMO_regOrgAddress.siahouse));
            columns.Add(new Path(FRMO_mo.silFrmoRegOrgAddress, FRMO_regOrgAddress.siabuilding));
            // FRMO_regOrgAddress spells this member siastructMo, with a capital M, while
            // FRMO_address uses siastructmo.
            columns.Add(new Path(FRMO_mo.silFrmoRegOrgAddress, FRMO_regOrgAddress.siastructMo));
            columns.Add(new Path(FRMO_mo.silFrmoRegOrgAddress, FRMO_regOrgAddress.siaflat));
            // siaaoidStreet comes last for this address, whereas in the silFrmoAddress block it
            // follows siaaoidArea; the two blocks hold matching members in different orders.
            columns.Add(new Path(FRMO_mo.silFrmoRegOrgAddress, FRMO_regOrgAddress.siaaoidStreet));
            columns.Add(FRMO_mo.sialawFormNameFull);
            // EHR_RUS_VDP606 gets five members through sipmoDeptId, and it is the only type here
            // from which siaSHORT_NAME and siaIS_ACTIVE are read.
            columns.Add(new Path(FRMO_mo.sipmoDeptId, EHR_RUS_VDP606.siaIdEHR));
            columns.Add(new Path(FRMO_mo.sipmoDeptId, EHR_RUS_VDP606.siaPidEHR));
            columns.Add(new Path(FRMO_mo.sipmoDeptId, EHR_RUS_VDP606.siaNameEHR));
            columns.Add(new Path(FRMO_mo.sipmoDeptId, EHR_RUS_VDP606.siaSHORT_NAME));
            columns.Add(new Path(FRMO_mo.sipmoDeptId, EHR_RUS_VDP606.siaIS_ACTIVE));
            // EHR_RUS_KPF365 is the only type here from which siaCodeEHR is read.
            columns.Add(new Path(FRMO_mo.sipokopfId, EHR_RUS_KPF365.siaIdEHR));
            columns.Add(new Path(FRMO_mo.sipokopfId, EHR_RUS_KPF365.siaPidEHR));
            columns.Add(new Path(FRMO_mo.sipokopfId, EHR_RUS_KPF365.siaCodeEHR));
            columns.Add(new Path(FRMO_mo.sipokopfId, EHR_RUS_KPF365.siaNameEHR));
            columns.Add(FRMO_mo.siafounder);
            // Nested link: FRMO_mo through silFrmoMoAddress to FRMO_moAddress, then through that
            // type's own silFrmoAddress to FRMO_address. That makes three segments, and the region
            // lookups below add a fourth.
            columns.Add(new Path(FRMO_mo.silFrmoMoAddress, FRMO_moAddress.silFrmoAddress, FRMO_address.siaaoidArea));
            columns.Add(new Path(FRMO_mo.silFrmoMoAddress, FRMO_moAddress.silFrmoAddress, FRMO_address.siaaoidStreet));
            columns.Add(new Path(FRMO_mo.silFrmoMoAddress, FRMO_moAddress.silFrmoAddress, FRMO_address.siahouseid));
            // siaGARguid is placed before siahouseguid in this block, the reverse of the first
            // address block.
            columns.Add(new Path(FRMO_mo.silFrmoMoAddress, FRMO_moAddress.silFrmoAddress, FRMO_address.siaGARguid));
            columns.Add(new Path(FRMO_mo.silFrmoMoAddress, FRMO_moAddress.silFrmoAddress, FRMO_address.siahouseguid));
            columns.Add(new Path(FRMO_mo.silFrmoMoAddress, FRMO_moAddress.silFrmoAddress, FRMO_address.sipregion, EHR_RUS_J5PHS5F9RA.siaIdEHR));
            columns.Add(new Path(FRMO_mo.silFrmoMoAddress, FRMO_moAddress.silFrmoAddress, FRMO_address.sipregion, EHR_RUS_J5PHS5F9RA.siaNameEHR));
            columns.Add(new Path(FRMO_mo.silFrmoMoAddress, FRMO_moAddress.silFrmoAddress, FRMO_address.sipregion, EHR_RUS_J5PHS5F9RA.siaCODE_FNS));
            columns.Add(new Path(FRMO_mo.silFrmoMoAddress, FRMO_moAddress.silFrmoAddress, FRMO_address.sipregion, EHR_RUS_J5PHS5F9RA.siaSTATUS));
            columns.Add(new Path(FRMO_mo.silFrmoMoAddress, FRMO_moAddress.silFrmoAddress, FRMO_address.siaareaName));
            columns.Add(new Path(FRMO_mo.silFrmoMoAddress, FRMO_moAddress.silFrmoAddress, FRMO_address.siaprefixArea));
            columns.Add(new Path(FRMO_mo.silFrmoMoAddress, FRMO_moAddress.silFrmoAddress, FRMO_address.siastreetName));
            columns.Add(new Path(FRMO_mo.silFrmoMoAddress, FRMO_moAddress.silFrmoAddress, FRMO_address.siaprefixStreet));
            columns.Add(new Path(FRMO_mo.silFrmoMoAddress, FRMO_moAddress.silFrmoAddress, FRMO_address.siahouse));
            columns.Add(new Path(FRMO_mo.silFrmoMoAddress, FRMO_moAddress.silFrmoAddress, FRMO_address.siabuilding));
            columns.Add(new Path(FRMO_mo.silFrmoMoAddress, FRMO_moAddress.silFrmoAddress, FRMO_address.siastructmo));
            columns.Add(new Path(FRMO_mo.silFrmoMoAddress, FRMO_moAddress.silFrmoAddress, FRMO_address.siaflat));
            // FRMO_moAddress also has its own sipaddrRegion pointer to EHR_RUS_J5PHS5F9RA,
            // separate from the sipregion reached through its nested FRMO_address, so both routes
            // are listed.
            columns.Add(new Path(FRMO_mo.silFrmoMoAddress, FRMO_moAddress.sipaddrRegion, EHR_RUS_J5PHS5F9RA.siaIdEHR));
            columns.Add(new Path(FRMO_mo.silFrmoMoAddress, FRMO_moAddress.sipaddrRegion, EHR_RUS_J5PHS5F9RA.siaNameEHR));
            columns.Add(new Path(FRMO_mo.silFrmoMoAddress, FRMO_moAddress.sipaddrRegion, EHR_RUS_J5PHS5F9RA.siaCODE_FNS));
            columns.Add(new Path(FRMO_mo.silFrmoMoAddress, FRMO_moAddress.sipaddrRegion, EHR_RUS_J5PHS5F9RA.siaSTATUS));
            // These four are plain members of FRMO_moAddress; the name sialongtitude is spelled as
            // declared.
            columns.Add(new Path(FRMO_mo.silFrmoMoAddress, FRMO_moAddress.siacadastralNumber));
            columns.Add(new Path(FRMO_mo.silFrmoMoAddress, FRMO_moAddress.sialatitude));
            columns.Add(new Path(FRMO_mo.silFrmoMoAddress, FRMO_moAddress.sialongtitude));
            columns.Add(new Path(FRMO_mo.silFrmoMoAddress, FRMO_moAddress.siapostIndex));
            // A plain FRMO_mo member placed between the moAddress block and the sipdeleteReason
            // lookup.
            columns.Add(FRMO_mo.siadeleteDate);
            columns.Add(new Path(FRMO_mo.sipdeleteReason, EHR_RUS_37M9LEHRHK.siaIdEHR));
            columns.Add(new Path(FRMO_mo.sipdeleteReason, EHR_RUS_37M9LEHRHK.siaNameEHR));
            // The fifth route to the same EHR_RUS_J5PHS5F9RA members, here taken straight from
            // FRMO_mo through sipregionId.
            columns.Add(new Path(FRMO_mo.sipregionId, EHR_RUS_J5PHS5F9RA.siaIdEHR));
            columns.Add(new Path(FRMO_mo.sipregionId, EHR_RUS_J5PHS5F9RA.siaNameEHR));
            columns.Add(new Path(FRMO_mo.sipregionId, EHR_RUS_J5PHS5F9RA.siaCODE_FNS));
            columns.Add(new Path(FRMO_mo.sipregionId, EHR_RUS_J5PHS5F9RA.siaSTATUS));
            // FRMO_medicalSubjectId has both siaFrmoMedicalSubjectIdID and siaid, and both are
            // requested.
            columns.Add(new Path(FRMO_mo.sicFrmoMedicalSubjectIds, FRMO_medicalSubjectId.siaFrmoMedicalSubjectIdID));
            columns.Add(new Path(FRMO_mo.sicFrmoMedicalSubjectIds, FRMO_medicalSubjectId.siaid));
            columns.Add(new Path(FRMO_mo.sicFrmoMedicalSubjectIds, FRMO_medicalSubjectId.siamedicalSubject));
            columns.Add(FRMO_mo.siaoldOid);
            // sipmoAgencyKindId and sipmoAgencyProfileId (below) both lead to EHR_RUS_C5BDGJ4C53
            // and take the same three members. They are different starting members, so the six
            // paths are distinct.
            columns.Add(new Path(FRMO_mo.sipmoAgencyKindId, EHR_RUS_C5BDGJ4C53.siaIdEHR));
            columns.Add(new Path(FRMO_mo.sipmoAgencyKindId, EHR_RUS_C5BDGJ4C53.siaPidEHR));
            columns.Add(new Path(FRMO_mo.sipmoAgencyKindId, EHR_RUS_C5BDGJ4C53.siaNameEHR));
            columns.Add(new Path(FRMO_mo.sipmoAgencyProfileId, EHR_RUS_C5BDGJ4C53.siaIdEHR));
            columns.Add(new Path(FRMO_mo.sipmoAgencyProfileId, EHR_RUS_C5BDGJ4C53.siaPidEHR));
            columns.Add(new Path(FRMO_mo.sipmoAgencyProfileId, EHR_RUS_C5BDGJ4C53.siaNameEHR));
            // The two-member lookups that follow each take siaIdEHR and siaNameEHR from their own
            // EHR_RUS type.
            columns.Add(new Path(FRMO_mo.sipmoTerritoryId, EHR_RUS_H9CCA7FSEC.siaIdEHR));
            columns.Add(new Path(FRMO_mo.sipmoTerritoryId, EHR_RUS_H9CCA7FSEC.siaNameEHR));
            columns.Add(new Path(FRMO_mo.sipmoLevelId, EHR_RUS_8NKNDEAB6M.siaIdEHR));
            columns.Add(new Path(FRMO_mo.sipmoLevelId, EHR_RUS_8NKNDEAB6M.siaNameEHR));
            columns.Add(new Path(FRMO_mo.sipeoOrganizationType, EHR_RUS_TL5JIEUH27.siaIdEHR));
            columns.Add(new Path(FRMO_mo.sipeoOrganizationType, EHR_RUS_TL5JIEUH27.siaNameEHR));
            // Seven plain FRMO_mo members are added in a row.
            columns.Add(FRMO_mo.siaemail);
            columns.Add(FRMO_mo.siasite);
            columns.Add(FRMO_mo.siaattachedPeople);
            columns.Add(FRMO_mo.siamedicalInformationSystem);
            columns.Add(FRMO_mo.siaroutingNumber);
            columns.Add(FRMO_mo.siaroutingOKS);
            columns.Add(FRMO_mo.siaprimaryVascular);
            // A collection, then a pointer: sicFrmoMedicalAidForms leads to FRMO_medicalAidForm,
            // then sipEhrRusPrk470 leads to EHR_RUS_PRK470.
            columns.Add(new Path(FRMO_mo.sicFrmoMedicalAidForms, FRMO_medicalAidForm.sipEhrRusPrk470, EHR_RUS_PRK470.siaIdEHR));
            columns.Add(new Path(FRMO_mo.sicFrmoMedicalAidForms, FRMO_medicalAidForm.sipEhrRusPrk470, EHR_RUS_PRK470.siaNameEHR));
            // The same shape, going through FRMO_medicalAidConditions to EHR_RUS_C42001.
            columns.Add(new Path(FRMO_mo.sicFrmoMedicalAidConditionss, FRMO_medicalAidConditions.sipEhrRusC42001, EHR_RUS_C42001.siaIdEHR));
            columns.Add(new Path(FRMO_mo.sicFrmoMedicalAidConditionss, FRMO_medicalAidConditions.sipEhrRusC42001, EHR_RUS_C42001.siaNameEHR));
            columns.Add(FRMO_mo.siamaxServiceDistance);
            // sicmarks leads to FRMO_mo_mark and on through sipmarks; this is the last entry
            // added.
            columns.Add(new Path(FRMO_mo.sicmarks, FRMO_mo_mark.sipmarks, EHR_RUS_BCVQU912P4.siaIdEHR));
            columns.Add(new Path(FRMO_mo.sicmarks, FRMO_mo_mark.sipmarks, EHR_RUS_BCVQU912P4.siaNameEHR));
            // Returns the collection exactly as built above, with nothing removed or sorted.
            return columns;
        }
    }
}
