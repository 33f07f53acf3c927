namespace AKUZ.Server.Services.TransferCallService {
    using System;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1586.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://new.webservice.namespace")]
    public enum AccidentType {
        
        [System.Xml.Serialization.XmlEnumAttribute("Криминальная")]
        Криминальная,
        
        [System.Xml.Serialization.XmlEnumAttribute("Дорожно транспортное происшествие")]
        Дорожнотранспортноепроисшествие,
        
        [System.Xml.Serialization.XmlEnumAttribute("Производственная травма")]
        Производственнаятравма,
        
        [System.Xml.Serialization.XmlEnumAttribute("Сельскохозяйственная травма")]
        Сельскохозяйственнаятравма,
        
        [System.Xml.Serialization.XmlEnumAttribute("Бытовая травма")]
        Бытоваятравма,
        
        [System.Xml.Serialization.XmlEnumAttribute("Спортивная травма")]
        Спортивнаятравма,
        
        [System.Xml.Serialization.XmlEnumAttribute("Отравление")]
        Отравление,
        
        [System.Xml.Serialization.XmlEnumAttribute("Утопление")]
        Утопление,
        
        [System.Xml.Serialization.XmlEnumAttribute("Суицид")]
        Суицид,
        
        [System.Xml.Serialization.XmlEnumAttribute("Пожар")]
        Пожар,
        
        [System.Xml.Serialization.XmlEnumAttribute("Другая")]
        Другая,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1586.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://new.webservice.namespace")]
    public enum AgeType {
        
        ГГ,
        
        ММ,
        
        НН,
        
        ДД,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1586.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://new.webservice.namespace")]
    public enum DnType {
        
        [System.Xml.Serialization.XmlEnumAttribute("Состоит")]
        Состоит,
        
        [System.Xml.Serialization.XmlEnumAttribute("Взят")]
        Взят,
        
        [System.Xml.Serialization.XmlEnumAttribute("Снят по причине выздоровления")]
        СнятПоПричинеВыздоровления,
        
        [System.Xml.Serialization.XmlEnumAttribute("Не состоит")]
        НеСостоит,
        
        [System.Xml.Serialization.XmlEnumAttribute("Снят по другим причинам")]
        СнятПоДругимПричинам,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1586.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://new.webservice.namespace")]
    public enum DocumentType {
        
        [System.Xml.Serialization.XmlEnumAttribute("01 Паспорт гражданина СССР")]
        Item01ПаспортгражданинаСССР,
        
        [System.Xml.Serialization.XmlEnumAttribute("02 Загранпаспорт гражданина СССР")]
        Item02ЗагранпаспортгражданинаСССР,
        
        [System.Xml.Serialization.XmlEnumAttribute("03 Свидетельство о рождении")]
        Item03Свидетельствоорождении,
        
        [System.Xml.Serialization.XmlEnumAttribute("04 Удостоверение личности офицера")]
        Item04Удостоверениеличностиофицера,
        
        [System.Xml.Serialization.XmlEnumAttribute("05 Справка об освобождении из места лишения свободы")]
        Item05Справкаобосвобожденииизместалишениясвободы,
        
        [System.Xml.Serialization.XmlEnumAttribute("06 Паспорт Минморфлота")]
        Item06ПаспортМинморфлота,
        
        [System.Xml.Serialization.XmlEnumAttribute("07 Военный билет")]
        Item07Военныйбилет,
        
        [System.Xml.Serialization.XmlEnumAttribute("08 Дипломатический паспорт гражданина Российской Федерации")]
        Item08ДипломатическийпаспортгражданинаРоссийскойФедерации,
        
        [System.Xml.Serialization.XmlEnumAttribute("09 Иностранный паспорт")]
        Item09Иностранныйпаспорт,
        
        [System.Xml.Serialization.XmlEnumAttribute("10 Свидетельство о регистрации ходатайства о признании иммигранта беженцем")]
        Item10Свидетельствоорегистрацииходатайстваопризнаниииммигрантабеженцем,
        
        [System.Xml.Serialization.XmlEnumAttribute("11 Вид на жительство")]
        Item11Виднажительство,
        
        [System.Xml.Serialization.XmlEnumAttribute("12 Удостоверение беженца в Российской Федерации")]
        Item12УдостоверениебеженцавРоссийскойФедерации,
        
        [System.Xml.Serialization.XmlEnumAttribute("13 Временное удостоверение личности гражданина Российской Федерации")]
        Item13ВременноеудостоверениеличностигражданинаРоссийскойФедерации,
        
        [System.Xml.Serialization.XmlEnumAttribute("14 Паспорт гражданина Российской Федерации")]
        Item14ПаспортгражданинаРоссийскойФедерации,
        
        [System.Xml.Serialization.XmlEnumAttribute("15 Заграничный паспорт гражданина Российской Федерации")]
        Item15ЗаграничныйпаспортгражданинаРоссийскойФедерации,
        
        [System.Xml.Serialization.XmlEnumAttribute("16 Паспорт моряка")]
        Item16Паспортморяка,
        
        [System.Xml.Serialization.XmlEnumAttribute("17 Военный билет офицера запаса")]
        Item17Военныйбилетофицеразапаса,
        
        [System.Xml.Serialization.XmlEnumAttribute("18 Иные документы")]
        Item18Иныедокументы,
        
        [System.Xml.Serialization.XmlEnumAttribute("21 Документ иностранного гражданина")]
        Item21Документиностранногогражданина,
        
        [System.Xml.Serialization.XmlEnumAttribute("22 Документ лица без гражданства")]
        Item22Документлицабезгражданства,
        
        [System.Xml.Serialization.XmlEnumAttribute("23 Разрешение на временное проживание")]
        Item23Разрешениенавременноепроживание,
        
        [System.Xml.Serialization.XmlEnumAttribute("24 Свидетельство о рождении, выданное не в РФ")]
        Item24СвидетельствоорождениивыданноеневРФ,
        
        [System.Xml.Serialization.XmlEnumAttribute("25 Свидетельство о предоставлении временного убежища на территории РФ")]
        Item25СвидетельствоопредоставлениивременногоубежищанатерриторииРФ,
        
        [System.Xml.Serialization.XmlEnumAttribute("26 Удостоверение сотрудника Евразийской экономической политики")]
        Item26УдостоверениесотрудникаЕвразийскойэкономическойполитикиы,
        
        [System.Xml.Serialization.XmlEnumAttribute("27 Копия жалобы о лишении статуса беженца")]
        Item27Копияжалобыолишениистатусабеженца,
        
        [System.Xml.Serialization.XmlEnumAttribute("28 Иной документ, соответствующий свидетельству о предоставлении убежища на территории РФ")]
        Item28ИнойдокументсоответствующийсвидетельствуопредоставленииубежищанатерриторииРФ,
        
        [System.Xml.Serialization.XmlEnumAttribute("29 Трудовой договор")]
        Item29Трудовойдоговор,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1586.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://new.webservice.namespace")]
    public enum EmploymentType {
        
        [System.Xml.Serialization.XmlEnumAttribute("Пенсионеры")]
        Пенсионеры,
        
        [System.Xml.Serialization.XmlEnumAttribute("Работающее неселение")]
        РаботающееНаселение,
        
        [System.Xml.Serialization.XmlEnumAttribute("Не работающее население")]
        НеРаботающееНаселение,
        
        [System.Xml.Serialization.XmlEnumAttribute("Гражданская служба")]
        ГражданскаяСлужба,
        
        [System.Xml.Serialization.XmlEnumAttribute("Медицинские работники")]
        МедицинскиеРаботники,
        
        [System.Xml.Serialization.XmlEnumAttribute("Военнослужащие и приравненные к ним организации")]
        ВоеннослужащиеИПриравненныеКНимОрганизации,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1586.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://new.webservice.namespace")]
    public enum GenderType {
        
        [System.Xml.Serialization.XmlEnumAttribute("М МУЖСКОЙ")]
        ММУЖСКОЙ,
        
        [System.Xml.Serialization.XmlEnumAttribute("Ж ЖЕНСКИЙ")]
        ЖЖЕНСКИЙ,
        
        [System.Xml.Serialization.XmlEnumAttribute("Н НЕИЗВЕСТНО")]
        ННЕИЗВЕСТНО,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1586.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://new.webservice.namespace")]
    public enum OperationStateType {
        
        [System.Xml.Serialization.XmlEnumAttribute("ПЕРЕДАЧА ДАННЫХ")]
        ПЕРЕДАЧАДАННЫХ,
        
        [System.Xml.Serialization.XmlEnumAttribute("ПЕРЕДАЧА ВЫЗОВА")]
        ПЕРЕДАЧАВЫЗОВА,
        
        [System.Xml.Serialization.XmlEnumAttribute("ВЫЗОВ ПРИНЯТ")]
        ВЫЗОВПРИНЯТ,
        
        [System.Xml.Serialization.XmlEnumAttribute("ОТКАЗ ОТ ВЫЗОВА")]
        ОТКАЗОТВЫЗОВА,
        
        [System.Xml.Serialization.XmlEnumAttribute("ОТМЕНА ВЫЗОВА")]
        ОТМЕНАВЫЗОВА,
        
        [System.Xml.Serialization.XmlEnumAttribute("ВЫЗОВ ОБСЛУЖЕН")]
        ВЫЗОВОБСЛУЖЕН,
        
        [System.Xml.Serialization.XmlEnumAttribute("ИНФОРМАЦИЯ О ВЫЗОВЕ")]
        ИНФОРМАЦИЯОВЫЗОВЕ,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1586.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://new.webservice.namespace")]
    public enum ReceivedType {
        
        [System.Xml.Serialization.XmlEnumAttribute("на руки")]
        наруки,
        
        [System.Xml.Serialization.XmlEnumAttribute("по рации")]
        порации,
        
        [System.Xml.Serialization.XmlEnumAttribute("на мобильный АРМ")]
        намобильныйАРМ,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1586.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://new.webservice.namespace")]
    public enum ResultType {
        
        Ok,
        
        Error,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SendDataTransferCallRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://new.webservice.namespace", Order=0)]
        public TransferCallType TransferCallType;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SendDataTransferCallResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://new.webservice.namespace", Order=0)]
        public TransferCallResult TransferCallResult;
    }
}
