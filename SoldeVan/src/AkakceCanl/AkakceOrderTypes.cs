namespace SoldeVan.AkakceCanlıService {
    using System.Xml.Serialization;

    /// <remarks>SOAP header sent with every call of the order service.</remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [XmlType(Namespace="http://orderservices.akakce.com/")]
    public class Authentication {
        [XmlElement(Order=0)] public string username { get; set; }
        [XmlElement(Order=1)] public string password { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [XmlType(Namespace="http://orderservices.akakce.com/")]
    public class setStatusShipmentInfo { }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [XmlType(Namespace="http://orderservices.akakce.com/")]
    public class order { }
}
