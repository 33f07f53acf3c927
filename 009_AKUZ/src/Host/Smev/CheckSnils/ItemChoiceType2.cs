namespace Host.Smev.CheckSnils {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn://x-artefacts-smev-gov-ru/supplementary/commons/1.0.1", IncludeInSchema=false)]
    public enum ItemChoiceType2 {
        
        /// <remarks/>
        BirthCertificate,
        
        /// <remarks/>
        DrivingLicenseRF,
        
        /// <remarks/>
        ForeignPassport,
        
        /// <remarks/>
        Form9Certificate,
        
        /// <remarks/>
        InternationalPassportRF,
        
        /// <remarks/>
        MilitaryPassport,
        
        /// <remarks/>
        PassportLossCertificate,
        
        /// <remarks/>
        PassportRF,
        
        /// <remarks/>
        ReleaseCertificate,
        
        /// <remarks/>
        ResidencePermitRF,
        
        /// <remarks/>
        SailorPassport,
        
        /// <remarks/>
        SovietPassport,
        
        /// <remarks/>
        TemporaryIdentityCardRF,
    }
}
