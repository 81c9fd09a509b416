namespace LormeTec.Primero.PrimeroCloud {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DocumentLine", Namespace="http://schemas.datacontract.org/2004/07/LormeTec.Primero.Cloud" +
        ".Operationinterface.BObjects")]
    [System.SerializableAttribute()]
    public partial class DocumentLine : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int BendMaxLengthField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int BendsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CalcInfoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal CutContourField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal DiscountCustomerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal DiscountQuantityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid DocumentIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal EngraveContourField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ErpOrderLineNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ErpOrderNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] FileContentDXFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] FileContentP2DField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] FileContentP3DField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] FileContentPDFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] FileContentPDF1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] FileContentPDF2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] FileContentPDF3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] FileContentSTPField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FileExtensionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IncludeBendingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IncludeCertificateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IncludeChamferField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IncludeDeburringField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IncludeDeburring2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IncludeFeaturesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItemNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool LabelOnEveryPartField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid LineIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MaterialDescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MaterialFamilyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid MaterialIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal MaterialThicknessField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal MaxXField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal MaxYField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid PartIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PartNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PartTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PiercesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] PreviewPngField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal PriceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProcessLayersField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ProductionCostsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int QuantityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RemarkField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime ShippedDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime Shipping1DateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal Shipping1PriceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime Shipping2DateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal Shipping2PriceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime Shipping3DateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal Shipping3PriceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime Shipping4DateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal Shipping4PriceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime Shipping5DateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal Shipping5PriceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime ShippingdateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int StateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StateDescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int StateDetailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StateDetailDescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal SurfaceAreaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal WeightField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BendMaxLength {
            get {
                return this.BendMaxLengthField;
            }
            set {
                if ((this.BendMaxLengthField.Equals(value) != true)) {
                    this.BendMaxLengthField = value;
                    this.RaisePropertyChanged("BendMaxLength");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Bends {
            get {
                return this.BendsField;
            }
            set {
                if ((this.BendsField.Equals(value) != true)) {
                    this.BendsField = value;
                    this.RaisePropertyChanged("Bends");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CalcInfo {
            get {
                return this.CalcInfoField;
            }
            set {
                if ((object.ReferenceEquals(this.CalcInfoField, value) != true)) {
                    this.CalcInfoField = value;
                    this.RaisePropertyChanged("CalcInfo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal CutContour {
            get {
                return this.CutContourField;
            }
            set {
                if ((this.CutContourField.Equals(value) != true)) {
                    this.CutContourField = value;
                    this.RaisePropertyChanged("CutContour");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.DescriptionField, value) != true)) {
                    this.DescriptionField = value;
                    this.RaisePropertyChanged("Description");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal DiscountCustomer {
            get {
                return this.DiscountCustomerField;
            }
            set {
                if ((this.DiscountCustomerField.Equals(value) != true)) {
                    this.DiscountCustomerField = value;
                    this.RaisePropertyChanged("DiscountCustomer");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal DiscountQuantity {
            get {
                return this.DiscountQuantityField;
            }
            set {
                if ((this.DiscountQuantityField.Equals(value) != true)) {
                    this.DiscountQuantityField = value;
                    this.RaisePropertyChanged("DiscountQuantity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid DocumentId {
            get {
                return this.DocumentIdField;
            }
            set {
                if ((this.DocumentIdField.Equals(value) != true)) {
                    this.DocumentIdField = value;
                    this.RaisePropertyChanged("DocumentId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal EngraveContour {
            get {
                return this.EngraveContourField;
            }
            set {
                if ((this.EngraveContourField.Equals(value) != true)) {
                    this.EngraveContourField = value;
                    this.RaisePropertyChanged("EngraveContour");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErpOrderLineNo {
            get {
                return this.ErpOrderLineNoField;
            }
            set {
                if ((object.ReferenceEquals(this.ErpOrderLineNoField, value) != true)) {
                    this.ErpOrderLineNoField = value;
                    this.RaisePropertyChanged("ErpOrderLineNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErpOrderNo {
            get {
                return this.ErpOrderNoField;
            }
            set {
                if ((object.ReferenceEquals(this.ErpOrderNoField, value) != true)) {
                    this.ErpOrderNoField = value;
                    this.RaisePropertyChanged("ErpOrderNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] FileContentDXF {
            get {
                return this.FileContentDXFField;
            }
            set {
                if ((object.ReferenceEquals(this.FileContentDXFField, value) != true)) {
                    this.FileContentDXFField = value;
                    this.RaisePropertyChanged("FileContentDXF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] FileContentP2D {
            get {
                return this.FileContentP2DField;
            }
            set {
                if ((object.ReferenceEquals(this.FileContentP2DField, value) != true)) {
                    this.FileContentP2DField = value;
                    this.RaisePropertyChanged("FileContentP2D");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] FileContentP3D {
            get {
                return this.FileContentP3DField;
            }
            set {
                if ((object.ReferenceEquals(this.FileContentP3DField, value) != true)) {
                    this.FileContentP3DField = value;
                    this.RaisePropertyChanged("FileContentP3D");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] FileContentPDF {
            get {
                return this.FileContentPDFField;
            }
            set {
                if ((object.ReferenceEquals(this.FileContentPDFField, value) != true)) {
                    this.FileContentPDFField = value;
                    this.RaisePropertyChanged("FileContentPDF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] FileContentPDF1 {
            get {
                return this.FileContentPDF1Field;
            }
            set {
                if ((object.ReferenceEquals(this.FileContentPDF1Field, value) != true)) {
                    this.FileContentPDF1Field = value;
                    this.RaisePropertyChanged("FileContentPDF1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] FileContentPDF2 {
            get {
                return this.FileContentPDF2Field;
            }
            set {
                if ((object.ReferenceEquals(this.FileContentPDF2Field, value) != true)) {
                    this.FileContentPDF2Field = value;
                    this.RaisePropertyChanged("FileContentPDF2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] FileContentPDF3 {
            get {
                return this.FileContentPDF3Field;
            }
            set {
                if ((object.ReferenceEquals(this.FileContentPDF3Field, value) != true)) {
                    this.FileContentPDF3Field = value;
                    this.RaisePropertyChanged("FileContentPDF3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] FileContentSTP {
            get {
                return this.FileContentSTPField;
            }
            set {
                if ((object.ReferenceEquals(this.FileContentSTPField, value) != true)) {
                    this.FileContentSTPField = value;
                    this.RaisePropertyChanged("FileContentSTP");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FileExtension {
            get {
                return this.FileExtensionField;
            }
            set {
                if ((object.ReferenceEquals(this.FileExtensionField, value) != true)) {
                    this.FileExtensionField = value;
                    this.RaisePropertyChanged("FileExtension");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IncludeBending {
            get {
                return this.IncludeBendingField;
            }
            set {
                if ((this.IncludeBendingField.Equals(value) != true)) {
                    this.IncludeBendingField = value;
                    this.RaisePropertyChanged("IncludeBending");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IncludeCertificate {
            get {
                return this.IncludeCertificateField;
            }
            set {
                if ((this.IncludeCertificateField.Equals(value) != true)) {
                    this.IncludeCertificateField = value;
                    this.RaisePropertyChanged("IncludeCertificate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IncludeChamfer {
            get {
                return this.IncludeChamferField;
            }
            set {
                if ((this.IncludeChamferField.Equals(value) != true)) {
                    this.IncludeChamferField = value;
                    this.RaisePropertyChanged("IncludeChamfer");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IncludeDeburring {
            get {
                return this.IncludeDeburringField;
            }
            set {
                if ((this.IncludeDeburringField.Equals(value) != true)) {
                    this.IncludeDeburringField = value;
                    this.RaisePropertyChanged("IncludeDeburring");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IncludeDeburring2 {
            get {
                return this.IncludeDeburring2Field;
            }
            set {
                if ((this.IncludeDeburring2Field.Equals(value) != true)) {
                    this.IncludeDeburring2Field = value;
                    this.RaisePropertyChanged("IncludeDeburring2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IncludeFeatures {
            get {
                return this.IncludeFeaturesField;
            }
            set {
                if ((this.IncludeFeaturesField.Equals(value) != true)) {
                    this.IncludeFeaturesField = value;
                    this.RaisePropertyChanged("IncludeFeatures");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ItemNumber {
            get {
                return this.ItemNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemNumberField, value) != true)) {
                    this.ItemNumberField = value;
                    this.RaisePropertyChanged("ItemNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool LabelOnEveryPart {
            get {
                return this.LabelOnEveryPartField;
            }
            set {
                if ((this.LabelOnEveryPartField.Equals(value) != true)) {
                    this.LabelOnEveryPartField = value;
                    this.RaisePropertyChanged("LabelOnEveryPart");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid LineId {
            get {
                return this.LineIdField;
            }
            set {
                if ((this.LineIdField.Equals(value) != true)) {
                    this.LineIdField = value;
                    this.RaisePropertyChanged("LineId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MaterialDescription {
            get {
                return this.MaterialDescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.MaterialDescriptionField, value) != true)) {
                    this.MaterialDescriptionField = value;
                    this.RaisePropertyChanged("MaterialDescription");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MaterialFamily {
            get {
                return this.MaterialFamilyField;
            }
            set {
                if ((object.ReferenceEquals(this.MaterialFamilyField, value) != true)) {
                    this.MaterialFamilyField = value;
                    this.RaisePropertyChanged("MaterialFamily");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid MaterialId {
            get {
                return this.MaterialIdField;
            }
            set {
                if ((this.MaterialIdField.Equals(value) != true)) {
                    this.MaterialIdField = value;
                    this.RaisePropertyChanged("MaterialId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal MaterialThickness {
            get {
                return this.MaterialThicknessField;
            }
            set {
                if ((this.MaterialThicknessField.Equals(value) != true)) {
                    this.MaterialThicknessField = value;
                    this.RaisePropertyChanged("MaterialThickness");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal MaxX {
            get {
                return this.MaxXField;
            }
            set {
                if ((this.MaxXField.Equals(value) != true)) {
                    this.MaxXField = value;
                    this.RaisePropertyChanged("MaxX");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal MaxY {
            get {
                return this.MaxYField;
            }
            set {
                if ((this.MaxYField.Equals(value) != true)) {
                    this.MaxYField = value;
                    this.RaisePropertyChanged("MaxY");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid PartId {
            get {
                return this.PartIdField;
            }
            set {
                if ((this.PartIdField.Equals(value) != true)) {
                    this.PartIdField = value;
                    this.RaisePropertyChanged("PartId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PartNumber {
            get {
                return this.PartNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.PartNumberField, value) != true)) {
                    this.PartNumberField = value;
                    this.RaisePropertyChanged("PartNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PartType {
            get {
                return this.PartTypeField;
            }
            set {
                if ((this.PartTypeField.Equals(value) != true)) {
                    this.PartTypeField = value;
                    this.RaisePropertyChanged("PartType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Pierces {
            get {
                return this.PiercesField;
            }
            set {
                if ((this.PiercesField.Equals(value) != true)) {
                    this.PiercesField = value;
                    this.RaisePropertyChanged("Pierces");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] PreviewPng {
            get {
                return this.PreviewPngField;
            }
            set {
                if ((object.ReferenceEquals(this.PreviewPngField, value) != true)) {
                    this.PreviewPngField = value;
                    this.RaisePropertyChanged("PreviewPng");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Price {
            get {
                return this.PriceField;
            }
            set {
                if ((this.PriceField.Equals(value) != true)) {
                    this.PriceField = value;
                    this.RaisePropertyChanged("Price");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProcessLayers {
            get {
                return this.ProcessLayersField;
            }
            set {
                if ((object.ReferenceEquals(this.ProcessLayersField, value) != true)) {
                    this.ProcessLayersField = value;
                    this.RaisePropertyChanged("ProcessLayers");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ProductionCosts {
            get {
                return this.ProductionCostsField;
            }
            set {
                if ((this.ProductionCostsField.Equals(value) != true)) {
                    this.ProductionCostsField = value;
                    this.RaisePropertyChanged("ProductionCosts");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Quantity {
            get {
                return this.QuantityField;
            }
            set {
                if ((this.QuantityField.Equals(value) != true)) {
                    this.QuantityField = value;
                    this.RaisePropertyChanged("Quantity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Remark {
            get {
                return this.RemarkField;
            }
            set {
                if ((object.ReferenceEquals(this.RemarkField, value) != true)) {
                    this.RemarkField = value;
                    this.RaisePropertyChanged("Remark");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ShippedDate {
            get {
                return this.ShippedDateField;
            }
            set {
                if ((this.ShippedDateField.Equals(value) != true)) {
                    this.ShippedDateField = value;
                    this.RaisePropertyChanged("ShippedDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Shipping1Date {
            get {
                return this.Shipping1DateField;
            }
            set {
                if ((this.Shipping1DateField.Equals(value) != true)) {
                    this.Shipping1DateField = value;
                    this.RaisePropertyChanged("Shipping1Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Shipping1Price {
            get {
                return this.Shipping1PriceField;
            }
            set {
                if ((this.Shipping1PriceField.Equals(value) != true)) {
                    this.Shipping1PriceField = value;
                    this.RaisePropertyChanged("Shipping1Price");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Shipping2Date {
            get {
                return this.Shipping2DateField;
            }
            set {
                if ((this.Shipping2DateField.Equals(value) != true)) {
                    this.Shipping2DateField = value;
                    this.RaisePropertyChanged("Shipping2Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Shipping2Price {
            get {
                return this.Shipping2PriceField;
            }
            set {
                if ((this.Shipping2PriceField.Equals(value) != true)) {
                    this.Shipping2PriceField = value;
                    this.RaisePropertyChanged("Shipping2Price");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Shipping3Date {
            get {
                return this.Shipping3DateField;
            }
            set {
                if ((this.Shipping3DateField.Equals(value) != true)) {
                    this.Shipping3DateField = value;
                    this.RaisePropertyChanged("Shipping3Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Shipping3Price {
            get {
                return this.Shipping3PriceField;
            }
            set {
                if ((this.Shipping3PriceField.Equals(value) != true)) {
                    this.Shipping3PriceField = value;
                    this.RaisePropertyChanged("Shipping3Price");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Shipping4Date {
            get {
                return this.Shipping4DateField;
            }
            set {
                if ((this.Shipping4DateField.Equals(value) != true)) {
                    this.Shipping4DateField = value;
                    this.RaisePropertyChanged("Shipping4Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Shipping4Price {
            get {
                return this.Shipping4PriceField;
            }
            set {
                if ((this.Shipping4PriceField.Equals(value) != true)) {
                    this.Shipping4PriceField = value;
                    this.RaisePropertyChanged("Shipping4Price");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Shipping5Date {
            get {
                return this.Shipping5DateField;
            }
            set {
                if ((this.Shipping5DateField.Equals(value) != true)) {
                    this.Shipping5DateField = value;
                    this.RaisePropertyChanged("Shipping5Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Shipping5Price {
            get {
                return this.Shipping5PriceField;
            }
            set {
                if ((this.Shipping5PriceField.Equals(value) != true)) {
                    this.Shipping5PriceField = value;
                    this.RaisePropertyChanged("Shipping5Price");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Shippingdate {
            get {
                return this.ShippingdateField;
            }
            set {
                if ((this.ShippingdateField.Equals(value) != true)) {
                    this.ShippingdateField = value;
                    this.RaisePropertyChanged("Shippingdate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int State {
            get {
                return this.StateField;
            }
            set {
                if ((this.StateField.Equals(value) != true)) {
                    this.StateField = value;
                    this.RaisePropertyChanged("State");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StateDescription {
            get {
                return this.StateDescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.StateDescriptionField, value) != true)) {
                    this.StateDescriptionField = value;
                    this.RaisePropertyChanged("StateDescription");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int StateDetail {
            get {
                return this.StateDetailField;
            }
            set {
                if ((this.StateDetailField.Equals(value) != true)) {
                    this.StateDetailField = value;
                    this.RaisePropertyChanged("StateDetail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StateDetailDescription {
            get {
                return this.StateDetailDescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.StateDetailDescriptionField, value) != true)) {
                    this.StateDetailDescriptionField = value;
                    this.RaisePropertyChanged("StateDetailDescription");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal SurfaceArea {
            get {
                return this.SurfaceAreaField;
            }
            set {
                if ((this.SurfaceAreaField.Equals(value) != true)) {
                    this.SurfaceAreaField = value;
                    this.RaisePropertyChanged("SurfaceArea");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Weight {
            get {
                return this.WeightField;
            }
            set {
                if ((this.WeightField.Equals(value) != true)) {
                    this.WeightField = value;
                    this.RaisePropertyChanged("Weight");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LoginResult", Namespace="http://schemas.datacontract.org/2004/07/LormeTec.Primero.Cloud" +
        ".Operationinterface.BObjects")]
    [System.SerializableAttribute()]
    public partial class LoginResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private LormeTec.Primero.PrimeroCloud.Customer CustomerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool LoginSuccessfulField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid SessionIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private LormeTec.Primero.PrimeroCloud.User UserField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid WorkstationIdField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LormeTec.Primero.PrimeroCloud.Customer Customer {
            get {
                return this.CustomerField;
            }
            set {
                if ((object.ReferenceEquals(this.CustomerField, value) != true)) {
                    this.CustomerField = value;
                    this.RaisePropertyChanged("Customer");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool LoginSuccessful {
            get {
                return this.LoginSuccessfulField;
            }
            set {
                if ((this.LoginSuccessfulField.Equals(value) != true)) {
                    this.LoginSuccessfulField = value;
                    this.RaisePropertyChanged("LoginSuccessful");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid SessionId {
            get {
                return this.SessionIdField;
            }
            set {
                if ((this.SessionIdField.Equals(value) != true)) {
                    this.SessionIdField = value;
                    this.RaisePropertyChanged("SessionId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LormeTec.Primero.PrimeroCloud.User User {
            get {
                return this.UserField;
            }
            set {
                if ((object.ReferenceEquals(this.UserField, value) != true)) {
                    this.UserField = value;
                    this.RaisePropertyChanged("User");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid WorkstationId {
            get {
                return this.WorkstationIdField;
            }
            set {
                if ((this.WorkstationIdField.Equals(value) != true)) {
                    this.WorkstationIdField = value;
                    this.RaisePropertyChanged("WorkstationId");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
