// The rest of the TestTrack SOAP proxy that Reference.cs's SoapInclude attributes name: the
// record and field types, without members of their own.
using System.Xml.Serialization;

namespace Example_CM_Toolbox.tt {
    [SoapType(Namespace="urn:testtrack-interface")]
    public partial class CDropdownField : CField { }
    [SoapType(Namespace="urn:testtrack-interface")]
    public partial class CDateTimeField : CField { }
    [SoapType(Namespace="urn:testtrack-interface")]
    public partial class CDateField : CField { }
    [SoapType(Namespace="urn:testtrack-interface")]
    public partial class CBooleanField : CField { }
    [SoapType(Namespace="urn:testtrack-interface")]
    public partial class CDecimalField : CField { }
    [SoapType(Namespace="urn:testtrack-interface")]
    public partial class CStringField : CField { }
    [SoapType(Namespace="urn:testtrack-interface")]
    public partial class CIntegerField : CField { }
    [SoapType(Namespace="urn:testtrack-interface")]
    public partial class CTestRunVariantField : CField { }
    [SoapType(Namespace="urn:testtrack-interface")]
    public partial class CTestCaseVariantField : CField { }
    [SoapType(Namespace="urn:testtrack-interface")]
    public partial class CVersionField : CField { }
    [SoapType(Namespace="urn:testtrack-interface")]
    public partial class CMultiSelectDropdownField : CField { }
    [SoapType(Namespace="urn:testtrack-interface")]
    public partial class CSCCFileRecord : CItemWithDBRecordId { }
    [SoapType(Namespace="urn:testtrack-interface")]
    public partial class CReportedByRecord : CItemWithDBRecordId { }
    [SoapType(Namespace="urn:testtrack-interface")]
    public partial class CLinkHistoryItem : CItemWithDBRecordId { }
    [SoapType(Namespace="urn:testtrack-interface")]
    public partial class CItemToTrack : CItemWithDBRecordId { }
    [SoapType(Namespace="urn:testtrack-interface")]
    public partial class CEvent : CItemWithDBRecordId { }
    [SoapType(Namespace="urn:testtrack-interface")]
    public partial class COrderedItemWithDBRecordId : CItemWithDBRecordId { }
    [SoapType(Namespace="urn:testtrack-interface")]
    public partial class CFolderItem : CItemWithDBRecordId { }
    [SoapType(Namespace="urn:testtrack-interface")]
    public partial class CDefectEvent : CItemWithDBRecordId { }
    [SoapType(Namespace="urn:testtrack-interface")]
    public partial class CTestRun : CItemWithDBRecordId { }
    [SoapType(Namespace="urn:testtrack-interface")]
    public partial class CTestCase : CItemWithDBRecordId { }
    [SoapType(Namespace="urn:testtrack-interface")]
    public partial class CUser : CItemWithDBRecordId { }
    [SoapType(Namespace="urn:testtrack-interface")]
    public partial class CLink : CItemWithDBRecordId { }
    [SoapType(Namespace="urn:testtrack-interface")]
    public partial class CFolder : CItemWithDBRecordId { }
    [SoapType(Namespace="urn:testtrack-interface")]
    public partial class CLinkedItem : CItemWithDBRecordId { }
    [SoapType(Namespace="urn:testtrack-interface")]
    public partial class CTask : CItemWithDBRecordId { }
    [SoapType(Namespace="urn:testtrack-interface")]
    public partial class CDefect : CItemWithDBRecordId { }
    [SoapType(Namespace="urn:testtrack-interface")]
    public partial class CSystemBase : CItemWithDBRecordId { }
    [SoapType(Namespace="urn:testtrack-interface")]
    public partial class CSystem : CItemWithDBRecordId { }
}
