using System.Xml.Serialization;

namespace blisssvc {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ListRequest", Namespace="uri:bloomberg:bliss", IsNullable=false)]
    public partial class ListRequest {
        
        private UserInfo userIdField;
        
        private GetHeadersRequest[] getHeadersRequestField;
        
        private GetSecuritiesRequest[] getSecuritiesRequestField;
        
        private Property[] getSourcesRequestField;
        
        private Property[] xinfoField;
        
        private TimeStamp[] statsField;
        
        private string versionField;
        
        private string requestIdField;
        
        public ListRequest() {
            this.versionField = "1.0";
            this.requestIdField = "";
        }
        
        public UserInfo userId {
            get {
                return this.userIdField;
            }
            set {
                this.userIdField = value;
            }
        }
        
        /// 
        ///Allows headers to be retrieved from source modules.
        /// 
        [System.Xml.Serialization.XmlElementAttribute("getHeadersRequest")]
        public GetHeadersRequest[] getHeadersRequest {
            get {
                return this.getHeadersRequestField;
            }
            set {
                this.getHeadersRequestField = value;
            }
        }
        
        /// 
        ///Allows a set of securities to be retrieved from BLISS.
        /// 
        [System.Xml.Serialization.XmlElementAttribute("getSecuritiesRequest")]
        public GetSecuritiesRequest[] getSecuritiesRequest {
            get {
                return this.getSecuritiesRequestField;
            }
            set {
                this.getSecuritiesRequestField = value;
            }
        }
        
        /// 
        ///Allows source modules to be retrieved.
        /// 
        [System.Xml.Serialization.XmlArrayItemAttribute("xinfo", IsNullable=false)]
        public Property[] getSourcesRequest {
            get {
                return this.getSourcesRequestField;
            }
            set {
                this.getSourcesRequestField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("xinfo")]
        public Property[] xinfo {
            get {
                return this.xinfoField;
            }
            set {
                this.xinfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("t", IsNullable=false)]
        public TimeStamp[] stats {
            get {
                return this.statsField;
            }
            set {
                this.statsField = value;
            }
        }
        
        /// 
        ///Version
        /// 
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute("")]
        public string requestId {
            get {
                return this.requestIdField;
            }
            set {
                this.requestIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="uri:bloomberg:bliss")]
    public partial class UserInfo {
        
        private Property[] xinfoField;
        
        private int uuidField;
        
        private int pricingNumberField;
        
        private int firmNumberField;
        
        private short langField;
        
        public UserInfo() {
            this.pricingNumberField = 0;
            this.firmNumberField = 0;
            this.langField = ((short)(1));
        }
        
        [System.Xml.Serialization.XmlElementAttribute("xinfo")]
        public Property[] xinfo {
            get {
                return this.xinfoField;
            }
            set {
                this.xinfoField = value;
            }
        }
        
        /// 
        ///UUID
        /// 
        public int uuid {
            get {
                return this.uuidField;
            }
            set {
                this.uuidField = value;
            }
        }
        
        /// 
        ///Pricing number
        /// 
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int pricingNumber {
            get {
                return this.pricingNumberField;
            }
            set {
                this.pricingNumberField = value;
            }
        }
        
        /// 
        ///Firm number
        /// 
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int firmNumber {
            get {
                return this.firmNumberField;
            }
            set {
                this.firmNumberField = value;
            }
        }
        
        /// 
        ///Lang
        /// 
        [System.ComponentModel.DefaultValueAttribute(((short)(1)))]
        public short lang {
            get {
                return this.langField;
            }
            set {
                this.langField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="uri:bloomberg:bliss")]
    public partial class Property {
        
        private string nField;
        
        private string vField;
        
        private sbyte tField;
        
        public Property() {
            this.vField = "";
            this.tField = ((sbyte)(0));
        }
        
        /// 
        ///Property Key
        /// 
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string n {
            get {
                return this.nField;
            }
            set {
                this.nField = value;
            }
        }
        
        /// 
        ///Property value
        /// 
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string v {
            get {
                return this.vField;
            }
            set {
                this.vField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public sbyte t {
            get {
                return this.tField;
            }
            set {
                this.tField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="uri:bloomberg:bliss")]
    public partial class ListOpOutMessage {
        
        private ListResponse listResponseField;
        
        public ListResponse ListResponse {
            get {
                return this.listResponseField;
            }
            set {
                this.listResponseField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="uri:bloomberg:bliss")]
    public partial class ListOpInMessage {
        
        private ListRequest listRequestField;
        
        public ListRequest ListRequest {
            get {
                return this.listRequestField;
            }
            set {
                this.listRequestField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="uri:bloomberg:bliss")]
    public partial class GetSourcesResponse {
        
        private Status statusField;
        
        private string[] sourceField;
        
        private Property[] xinfoField;
        
        public Status status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("source")]
        public string[] source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("xinfo")]
        public Property[] xinfo {
            get {
                return this.xinfoField;
            }
            set {
                this.xinfoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="uri:bloomberg:bliss")]
    public partial class Status {
        
        private StatusCode codeField;
        
        private string descriptionField;
        
        public Status() {
            this.descriptionField = "";
        }
        
        /// 
        ///A value describing the success of the above request.
        /// 
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StatusCode code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        /// 
        ///A string describing the success of the request where applicable.
        /// 
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="uri:bloomberg:bliss")]
    public partial class Security {
        
        private Property[] fField;
        
        /// 
        ///List of security properties specified in the request options.
        /// 
        [System.Xml.Serialization.XmlElementAttribute("f")]
        public Property[] f {
            get {
                return this.fField;
            }
            set {
                this.fField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="uri:bloomberg:bliss")]
    public partial class GetSecuritiesResponse {
        
        private Status statusField;
        
        private Security[] sField;
        
        private Property[] xinfoField;
        
        private string sourceField;
        
        private string lidField;
        
        /// 
        ///Response status, can contain error information when appropriate to the response.
        /// 
        [System.Xml.Serialization.XmlElementAttribute("status")]
        public Status status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// 
        ///List of securities found in the list specified by the request.
        /// 
        [System.Xml.Serialization.XmlElementAttribute("s")]
        public Security[] s {
            get {
                return this.sField;
            }
            set {
                this.sField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("xinfo")]
        public Property[] xinfo {
            get {
                return this.xinfoField;
            }
            set {
                this.xinfoField = value;
            }
        }
        
        /// 
        ///Source requested.
        /// 
        public string source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
            }
        }
        
        /// 
        ///List ID
        /// 
        public string lid {
            get {
                return this.lidField;
            }
            set {
                this.lidField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="uri:bloomberg:bliss")]
    public partial class ListHeader {
        
        private Property fField;
        
        private string filterField;
        
        private string nameField;
        
        private string lidField;
        
        public ListHeader() {
            this.filterField = "0";
        }
        
        public Property f {
            get {
                return this.fField;
            }
            set {
                this.fField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        [System.ComponentModel.DefaultValueAttribute("0")]
        public string filter {
            get {
                return this.filterField;
            }
            set {
                this.filterField = value;
            }
        }
        
        /// 
        ///The user-provided list name.
        /// 
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// 
        ///Unique ID for identifying a list in BLISS.
        /// 
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lid {
            get {
                return this.lidField;
            }
            set {
                this.lidField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="uri:bloomberg:bliss")]
    public partial class GetHeadersResponse {
        
        private Status statusField;
        
        private ListHeader[] listHdrField;
        
        private Property[] xinfoField;
        
        private string sourceField;
        
        /// 
        ///Response status, can contain error information when appropriate to the response.
        /// 
        public Status status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// 
        ///List of list headers matching the parameters specified in the request.
        /// 
        [System.Xml.Serialization.XmlElementAttribute("listHdr")]
        public ListHeader[] listHdr {
            get {
                return this.listHdrField;
            }
            set {
                this.listHdrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("xinfo")]
        public Property[] xinfo {
            get {
                return this.xinfoField;
            }
            set {
                this.xinfoField = value;
            }
        }
        
        /// 
        ///Source requested.
        /// 
        public string source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="uri:bloomberg:bliss")]
    public partial class TimeStamp {
        
        private int idField;
        
        private string tsidField;
        
        private string timeField;
        
        private int durationField;
        
        public TimeStamp() {
            this.idField = 0;
            this.tsidField = "";
            this.timeField = "";
            this.durationField = 0;
        }
        
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string tsid {
            get {
                return this.tsidField;
            }
            set {
                this.tsidField = value;
            }
        }
        
        public string time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
            }
        }
        
        public int duration {
            get {
                return this.durationField;
            }
            set {
                this.durationField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="uri:bloomberg:bliss")]
    public partial class SecurityRequestOptions {
        
        private int[] filtersField;
        
        private Property[] fieldsField;
        
        private int skipSecuritiesField;
        
        private int maxSecuritiesField;
        
        public SecurityRequestOptions() {
            this.skipSecuritiesField = 0;
            this.maxSecuritiesField = -1;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("filters")]
        public int[] filters {
            get {
                return this.filtersField;
            }
            set {
                this.filtersField = value;
            }
        }
        
        /// 
        ///If supplied, the returned securities will contain the specified properties.
        /// 
        [System.Xml.Serialization.XmlElementAttribute("fields")]
        public Property[] fields {
            get {
                return this.fieldsField;
            }
            set {
                this.fieldsField = value;
            }
        }
        
        /// 
        ///Number of securities to skip in the result.
        /// 
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int skipSecurities {
            get {
                return this.skipSecuritiesField;
            }
            set {
                this.skipSecuritiesField = value;
            }
        }
        
        /// 
        ///Maximum number of securities to be returned.
        /// 
        [System.ComponentModel.DefaultValueAttribute(-1)]
        public int maxSecurities {
            get {
                return this.maxSecuritiesField;
            }
            set {
                this.maxSecuritiesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="uri:bloomberg:bliss")]
    public partial class GetSecuritiesRequest {
        
        private SecurityRequestOptions parametersField;
        
        private Property[] xinfoField;
        
        private string lidField;
        
        /// 
        ///Parameters allow the user to specify what securities to retrieve, and what fields they want
        /// 
        public SecurityRequestOptions parameters {
            get {
                return this.parametersField;
            }
            set {
                this.parametersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("xinfo")]
        public Property[] xinfo {
            get {
                return this.xinfoField;
            }
            set {
                this.xinfoField = value;
            }
        }
        
        /// 
        ///The ID of the list from which to retrieve securities.
        /// 
        public string lid {
            get {
                return this.lidField;
            }
            set {
                this.lidField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="uri:bloomberg:bliss")]
    public partial class HdrRequestOptions {
        
        private int[] filterField;
        
        private Property[] fieldsField;
        
        private int skipHdrsField;
        
        private int maxHdrsField;
        
        public HdrRequestOptions() {
            this.skipHdrsField = 0;
            this.maxHdrsField = -1;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("filter")]
        public int[] filter {
            get {
                return this.filterField;
            }
            set {
                this.filterField = value;
            }
        }
        
        /// 
        ///The property fields to return from the list headers retrieved from BLISS.
        /// 
        [System.Xml.Serialization.XmlElementAttribute("fields")]
        public Property[] fields {
            get {
                return this.fieldsField;
            }
            set {
                this.fieldsField = value;
            }
        }
        
        /// 
        ///Number of lists to skip in the result.
        /// 
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int skipHdrs {
            get {
                return this.skipHdrsField;
            }
            set {
                this.skipHdrsField = value;
            }
        }
        
        /// 
        ///Maximum allowable lists to return in the result.
        /// 
        [System.ComponentModel.DefaultValueAttribute(-1)]
        public int maxHdrs {
            get {
                return this.maxHdrsField;
            }
            set {
                this.maxHdrsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="uri:bloomberg:bliss")]
    public partial class GetHeadersRequest {
        
        private HdrRequestOptions parametersField;
        
        private Property[] xinfoField;
        
        private string sourceField;
        
        /// 
        ///Parameters allow the user to specify what headers to retrieve, and what fields they want
        /// 
        public HdrRequestOptions parameters {
            get {
                return this.parametersField;
            }
            set {
                this.parametersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("xinfo")]
        public Property[] xinfo {
            get {
                return this.xinfoField;
            }
            set {
                this.xinfoField = value;
            }
        }
        
        /// 
        ///The source module from which to retrieve lists.
        /// 
        public string source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ListResponse", Namespace="uri:bloomberg:bliss", IsNullable=false)]
    public partial class ListResponse {
        
        private GetHeadersResponse[] getHeadersResponseField;
        
        private GetSecuritiesResponse[] getSecuritiesResponseField;
        
        private GetSourcesResponse getSourcesResponseField;
        
        private Property[] xinfoField;
        
        private TimeStamp[] statsField;
        
        private string versionField;
        
        private string requestIdField;
        
        public ListResponse() {
            this.versionField = "1.0";
            this.requestIdField = "";
        }
        
        /// 
        ///Response to a getHeadersRequest, contains headers that match the parameters specified within it.
        /// 
        [System.Xml.Serialization.XmlElementAttribute("getHeadersResponse")]
        public GetHeadersResponse[] getHeadersResponse {
            get {
                return this.getHeadersResponseField;
            }
            set {
                this.getHeadersResponseField = value;
            }
        }
        
        /// 
        ///Response to a getSecuritiesRequest, contains securities that match the parameters specified within it.
        /// 
        [System.Xml.Serialization.XmlElementAttribute("getSecuritiesResponse")]
        public GetSecuritiesResponse[] getSecuritiesResponse {
            get {
                return this.getSecuritiesResponseField;
            }
            set {
                this.getSecuritiesResponseField = value;
            }
        }
        
        public GetSourcesResponse getSourcesResponse {
            get {
                return this.getSourcesResponseField;
            }
            set {
                this.getSourcesResponseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("xinfo")]
        public Property[] xinfo {
            get {
                return this.xinfoField;
            }
            set {
                this.xinfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("t", IsNullable=false)]
        public TimeStamp[] stats {
            get {
                return this.statsField;
            }
            set {
                this.statsField = value;
            }
        }
        
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute("")]
        public string requestId {
            get {
                return this.requestIdField;
            }
            set {
                this.requestIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="uri:bloomberg:bliss")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="uri:bloomberg:bliss", IsNullable=false)]
    public partial class ListPortRequest {
        
        private ListOpInMessage itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("ListRequest")]
        public ListOpInMessage Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="uri:bloomberg:bliss")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="uri:bloomberg:bliss", IsNullable=false)]
    public partial class ListPortResponse {
        
        private ListOpOutMessage itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("ListResponse")]
        public ListOpOutMessage Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="uri:bloomberg:bliss")]
    public enum StatusCode {
        
        /// 
        ///The request succeeded.
        /// 
        AllOK,
        
        /// 
        ///The request failed; the status description tells why.
        /// 
        Error,
    }
}
