using System.Web.Services;
using System.Web.Services.Protocols;

namespace HAVAFullSetup.CheckVersionWebService {
	/// <summary>
	/// SOAP client of the update server's version check (document/literal, namespace
	/// http://tempuri.org/).
	/// </summary>
	[WebServiceBinding(Name = "GetInfoSoap", Namespace = "http://tempuri.org/")]
	public class GetInfo : SoapHttpClientProtocol {
		/// <summary>
		/// kind is "1" for the setup program, "2" for the firmware; the reply is
		/// "status,version,page,path", status "1" meaning nothing newer.
		/// </summary>
		[SoapDocumentMethod("http://tempuri.org/VersionNo")]
		public string VersionNo(string kind, string currentVersion) {
			return (string)Invoke("VersionNo", new object[] { kind, currentVersion })[0];
		}
	}
}
