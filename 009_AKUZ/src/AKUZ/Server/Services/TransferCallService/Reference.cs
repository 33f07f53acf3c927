namespace AKUZ.Server.Services.TransferCallService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://new.webservice.namespace")]
    public enum StateType {
        
        [System.Xml.Serialization.XmlEnumAttribute("00 решение")]
        Item00решение,
        
        [System.Xml.Serialization.XmlEnumAttribute("01 просмотр")]
        Item01просмотр,
        
        [System.Xml.Serialization.XmlEnumAttribute("05 доезд")]
        Item05доезд,
        
        [System.Xml.Serialization.XmlEnumAttribute("06 обслуживание")]
        Item06обслуживание,
        
        [System.Xml.Serialization.XmlEnumAttribute("07 транспортировка")]
        Item07транспортировка,
        
        [System.Xml.Serialization.XmlEnumAttribute("08 результат")]
        Item08результат,
        
        [System.Xml.Serialization.XmlEnumAttribute("09 решение")]
        Item09решение,
        
        [System.Xml.Serialization.XmlEnumAttribute("10 возвращение")]
        Item10возвращение,
        
        [System.Xml.Serialization.XmlEnumAttribute("11 на п/с")]
        Item11напс,
        
        [System.Xml.Serialization.XmlEnumAttribute("12 обед")]
        Item12обед,
        
        [System.Xml.Serialization.XmlEnumAttribute("13 ремонт")]
        Item13ремонт,
        
        [System.Xml.Serialization.XmlEnumAttribute("14 заправка")]
        Item14заправка,
        
        [System.Xml.Serialization.XmlEnumAttribute("15 вернуться на п/с")]
        Item15вернутьсянапс,
        
        [System.Xml.Serialization.XmlEnumAttribute("16 подготовка")]
        Item16подготовка,
        
        [System.Xml.Serialization.XmlEnumAttribute("48 архив")]
        Item48архив,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://new.webservice.namespace")]
    public enum SvoType {
        
        [System.Xml.Serialization.XmlEnumAttribute("Участник(ца) СВО")]
        УчастникСВО,
        
        [System.Xml.Serialization.XmlEnumAttribute("Супруг(а)")]
        Супруг,
        
        [System.Xml.Serialization.XmlEnumAttribute("Дети")]
        Дети,
        
        [System.Xml.Serialization.XmlEnumAttribute("Прочие родственники участника(цы) СВО")]
        ПрочиеРодственники,
        
        [System.Xml.Serialization.XmlEnumAttribute("Остальные категории граждан")]
        Остальные,
    }
    
    public partial class TransferCallServiceImpl : TransferCallInterface {
        
        public const string ServiceName = "AKUZ.Server.Services.TransferCallService.TransferCallServiceImpl";
        private const string LpuError = "МО не найдена";
        private static System.Diagnostics.BooleanSwitch Log;
        private static System.DateTime ServiceBeginDate;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://new.webservice.namespace")]
    public enum VPolisType {
        
        [System.Xml.Serialization.XmlEnumAttribute("Полис ОМС старого образца")]
        ПолисОМССтарогоОбразца,
        
        [System.Xml.Serialization.XmlEnumAttribute("Временное свидетельство, подтверждающее оформление полиса обязательного меди" +
            "цинского страхования")]
        ВременноеСвидетельствоПодтверждающееОформлениеПолисаОбязательногоМедицинскогоСтрахования,
        
        [System.Xml.Serialization.XmlEnumAttribute("Полис ОМС единого образца")]
        ПолисОМСЕдиногоОбразца,
        
        [System.Xml.Serialization.XmlEnumAttribute("Состояние на учёте без полиса ОМС")]
        СостояниеНаУчетеБезПолисаОМС,
        
        [System.Xml.Serialization.XmlEnumAttribute("Состояние на учёте без временного свидетельства при приёме заявления в ин" +
            "ую организацию")]
        СостояниеНаУчётеБезВременногоСвидетельстваПриПриемеЗаявленияВИнуюОрганицию,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://new.webservice.namespace")]
    public enum VovType {
        
        [System.Xml.Serialization.XmlEnumAttribute("Ветеран ВОВ")]
        ВетеранВов,
        
        [System.Xml.Serialization.XmlEnumAttribute("Житель осажденного Севастополя")]
        ЖительОсажденногоСевастополя,
        
        [System.Xml.Serialization.XmlEnumAttribute("Житель блокадного Ленинграда")]
        ЖительБлокадногоЛенинграда,
        
        [System.Xml.Serialization.XmlEnumAttribute("Вдова УВОВ")]
        ВдоваУВОВ,
        
        [System.Xml.Serialization.XmlEnumAttribute("Инвалид ВОВ")]
        ИнвалидВОВ,
        
        [System.Xml.Serialization.XmlEnumAttribute("Узник к/лагерей")]
        УзникКЛагерей,
        
        [System.Xml.Serialization.XmlEnumAttribute("Инвалиды ветераны-афганцы")]
        ИнвалидыВетераныАфганцы,
        
        [System.Xml.Serialization.XmlEnumAttribute("Иные участники боевых действий")]
        ИныеУчастникиБоевыхДействий,
        
        [System.Xml.Serialization.XmlEnumAttribute("Прочие категории граждан")]
        ПрочиеКатегорииГраждан,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://new.webservice.namespace")]
    public enum WPType {
        
        [System.Xml.Serialization.XmlEnumAttribute("Мужской")]
        Мужской,
        
        [System.Xml.Serialization.XmlEnumAttribute("Женский")]
        Женский,
    }
}
