using System;
using System.CodeDom.Compiler;
using System.ServiceModel;


namespace SupportedSite.SitesCommon
{
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(Namespace = "http://CaptureLibServiceLogic", ConfigurationName = "IServiceLogic")]
    public interface IServiceLogic
    {
        [OperationContractAttribute(Action = "http://CaptureLibServiceLogic/IServiceLogic/GetQualityInfo", ReplyAction = "http://CaptureLibServiceLogic/IServiceLogic/GetQualityInfoResponse")]
        HttpVideoInfo[] GetQualityInfo(string htmlUrl);
    }
}
