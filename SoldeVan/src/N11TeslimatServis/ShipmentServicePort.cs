namespace SoldeVan.N11TeslimatServis {
    using System;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.n11.com/ws/schemas", ConfigurationName="N11TeslimatServis.ShipmentServicePort")]
    public interface ShipmentServicePort {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SoldeVan.N11TeslimatServis.CreateOrUpdateShipmentTemplateResponse1 CreateOrUpdateShipmentTemplate(SoldeVan.N11TeslimatServis.CreateOrUpdateShipmentTemplateRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<SoldeVan.N11TeslimatServis.CreateOrUpdateShipmentTemplateResponse1> CreateOrUpdateShipmentTemplateAsync(SoldeVan.N11TeslimatServis.CreateOrUpdateShipmentTemplateRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SoldeVan.N11TeslimatServis.GetShipmentTemplateResponse1 GetShipmentTemplate(SoldeVan.N11TeslimatServis.GetShipmentTemplateRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<SoldeVan.N11TeslimatServis.GetShipmentTemplateResponse1> GetShipmentTemplateAsync(SoldeVan.N11TeslimatServis.GetShipmentTemplateRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SoldeVan.N11TeslimatServis.GetShipmentTemplateListResponse1 GetShipmentTemplateList(SoldeVan.N11TeslimatServis.GetShipmentTemplateListRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<SoldeVan.N11TeslimatServis.GetShipmentTemplateListResponse1> GetShipmentTemplateListAsync(SoldeVan.N11TeslimatServis.GetShipmentTemplateListRequest1 request);
    }
}
