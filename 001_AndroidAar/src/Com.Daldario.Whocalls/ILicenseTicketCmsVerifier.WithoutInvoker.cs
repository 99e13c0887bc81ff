using Android.Runtime;

namespace Com.Daldario.Whocalls
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.daldario.whocalls.sdk']/interface[@name='LicenseTicketCmsVerifier']"
	[global::Android.Runtime.Register ("com/daldario/whocalls/sdk/LicenseTicketCmsVerifier", "", "Com.Daldario.Whocalls.ILicenseTicketCmsVerifierInvoker")]
	public interface ILicenseTicketCmsVerifier : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.whocalls.sdk']/interface[@name='LicenseTicketCmsVerifier']/method[@name='extractCmsFromTicket' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("extractCmsFromTicket", "([B)[B", "GetExtractCmsFromTicket_arrayBHandler:Com.Daldario.Whocalls.ILicenseTicketCmsVerifierInvoker, AndroidAar")]
		byte[] ExtractCmsFromTicket (byte[] p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.whocalls.sdk']/interface[@name='LicenseTicketCmsVerifier']/method[@name='verifyCmsFromTicket' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='java.lang.String[]'] and parameter[3][@type='long']]"
		[Register ("verifyCmsFromTicket", "([B[Ljava/lang/String;J)Z", "GetVerifyCmsFromTicket_arrayBarrayLjava_lang_String_JHandler:Com.Daldario.Whocalls.ILicenseTicketCmsVerifierInvoker, AndroidAar")]
		bool VerifyCmsFromTicket (byte[] p0, string[] p1, long p2);

	}
}
