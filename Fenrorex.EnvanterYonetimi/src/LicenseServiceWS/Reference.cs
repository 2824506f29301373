// The web-reference proxy of the licence service. Only its address is used: nothing calls the service, and building
// the proxy touches no network.
namespace Fenrorex.EnvanterYonetimi.LicenseServiceWS {


    [System.Web.Services.WebServiceBindingAttribute(Name="LicenseServiceSoap", Namespace="http://tempuri.org/")]
    public partial class LicenseService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        public LicenseService() {
            this.Url = global::Fenrorex.EnvanterYonetimi.Properties.Settings.Default.Fenrorex_EnvanterYonetimi_LicenseService_LicenseService;
        }
    }
}
