/*
 * SOAP RPC client for the records web service: the constructor takes the endpoint from the
 * application settings, and ProcessSimpleId sends an id string and returns the service's string
 * answer.
 */
namespace TwainScanner.logscan
{
    using global::System;
    using global::System.ComponentModel;
    using global::System.Diagnostics;
    using global::System.Web.Services;
    using global::System.Web.Services.Protocols;

    /// <summary>
    /// Web-reference proxy of the records web service (My.WebServices.SimpleService).
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Web.Services.WebServiceBindingAttribute(Name = "SimpleServiceBinding", Namespace = "urn:SimpleService")]
    public partial class SimpleService : global::System.Web.Services.Protocols.SoapHttpClientProtocol
    {
        public SimpleService()
        {
            this.Url = global::TwainScanner.My.MySettings.Default.TwainScanner_logscan_SimpleService;
        }

        [global::System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:SimpleService#ProcessSimpleId", RequestNamespace = "urn:SimpleService", ResponseNamespace = "urn:SimpleService")]
        [return: global::System.Xml.Serialization.SoapElementAttribute("return")]
        public string ProcessSimpleId(string id)
        {
            // Invoke posts the SOAP request synchronously and throws a SoapException when the
            // service answers with a fault, or a WebException when it cannot be reached; the
            // answer is the first element of the result array.
            object[] results = this.Invoke("ProcessSimpleId", new object[] { id });
            return ((string)(results[0]));
        }
    }
}
