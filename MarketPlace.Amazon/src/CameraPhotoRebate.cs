namespace MarketPlace.Amazon
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CameraPhotoRebate
    {
        private System.DateTime rebateStartDateField;

        private System.DateTime rebateEndDateField;

        private string rebateMessageField;


        public System.DateTime RebateStartDate
        {
            get
            {
                return this.rebateStartDateField;
            }
            set
            {
                this.rebateStartDateField = value;
            }
        }

        public System.DateTime RebateEndDate
        {
            get
            {
                return this.rebateEndDateField;
            }
            set
            {
                this.rebateEndDateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string RebateMessage
        {
            get
            {
                return this.rebateMessageField;
            }
            set
            {
                this.rebateMessageField = value;
            }
        }
    }
}
