namespace Example_CM_Toolbox.tt {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:testtrack-interface")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CSCCFileRecord))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CTestCaseVariantField))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CReportedByRecord))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CVersionField))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CDateTimeField))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CDateField))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CDropdownField))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CBooleanField))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CStringField))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CDecimalField))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CTestRunVariantField))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CIntegerField))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CLinkHistoryItem))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CMultiSelectDropdownField))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CItemToTrack))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CEvent))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(COrderedItemWithDBRecordId))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CFolderItem))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CDefectEvent))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CTestRun))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CTestCase))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CUser))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CLink))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CFolder))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CLinkedItem))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CTask))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CDefect))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CSystemBase))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CSystem))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CField))]
    public partial class CItemWithDBRecordId {
        
        private long recordidField;
        
        /// <remarks/>
        public long recordid {
            get {
                return this.recordidField;
            }
            set {
                this.recordidField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:testtrack-interface")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CDropdownField))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CDateTimeField))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CDateField))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CBooleanField))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CDecimalField))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CStringField))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CIntegerField))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CTestRunVariantField))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CTestCaseVariantField))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CVersionField))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CMultiSelectDropdownField))]
    public partial class CField : CItemWithDBRecordId {
        
        private string nameField;
        
        /// <remarks/>
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
}
