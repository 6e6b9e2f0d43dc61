/*
 * Plain property-only models for the CVL KRA exchanges, with no logic in any class. They cover a
 * PAN inquiry result (RootDetail holding APP_PAN_INQ and APP_PAN_SUMM) and an upload envelope
 * (CVLKRAUPLOAD, then ROOT, then HEADER, KYCDATA, FATCA_ADDL_DTLS and FOOTER). They also cover an
 * upload response (CVLKRARESRoot, then CVLKRARESINNERRoot) and a fetch result
 * (CVLSolicitPANJSONDetailsFetch, then Resdtls). Three wrappers repeat resdtls, error_code and
 * error_message beside their nested payload, and every nested member stays null until assigned.
 */
namespace Dravonix.Models.Masters
{
	public class CVLKRAAPIDetail
	{

		/// <summary>
		/// resdtls is a plain string here, while CVLSolicitPANJSONDetailsFetch gives the same-named
		/// member the Resdtls type.
		/// </summary>
		public string resdtls { get; set; }
		public string error_code { get; set; }
		public string error_message { get; set; }

		/// <summary>
		/// A separate member from the strings above, so setting resdtls never fills it; it stays
		/// null until assigned itself.
		/// </summary>
		public RootDetail ClientDetail { get; set; }
	}

	/// <summary>
	/// Every field is a string, dates and flags included, so values keep the source's format and
	/// any date comparison needs parsing first.
	/// </summary>
	public class APPPANINQ
	{
		public string APP_PAN_NO { get; set; }
		public string APP_NAME { get; set; }
		public string APP_STATUS { get; set; }
		public string APP_STATUSDT { get; set; }
		public string APP_ENTRYDT { get; set; }
		public string APP_MODDT { get; set; }
		public string APP_STATUS_DELTA { get; set; }
		public string APP_UPDT_STATUS { get; set; }
		public string APP_HOLD_DEACTIVE_RMKS { get; set; }
		public string APP_UPDT_RMKS { get; set; }
		public string APP_KYC_MODE { get; set; }
		public string APP_IPV_FLAG { get; set; }
		public string APP_UBO_FLAG { get; set; }
		public string APP_PER_ADD_PROOF { get; set; }
		public string APP_COR_ADD_PROOF { get; set; }
	}

	public class APPPANSUMM
	{
		public string BATCH_ID { get; set; }
		public string APP_RESPONSE_DATE { get; set; }
		public string APP_TOTAL_REC { get; set; }
	}
	public class RootDetail
	{
		public APPPANINQ APP_PAN_INQ { get; set; }
		public APPPANSUMM APP_PAN_SUMM { get; set; }
	}
	public class FATCAADDLDTLS
	{
		public string APP_FATCA_ENTITY_PAN { get; set; }
		public string APP_FATCA_COUNTRY_RESIDENCY { get; set; }
		public string APP_FATCA_TAX_IDENTIFICATION_NO { get; set; }
		public string APP_FATCA_TAX_EXEMPT_FLAG { get; set; }
		public string APP_FATCA_TAX_EXEMPT_REASON { get; set; }
	}
	/// <summary>
	/// The two record counts are int, so they read 0 when never set, while APP_FATCADATA_RECORDS is
	/// a string and reads null.
	/// </summary>
	public class FOOTER
	{

		public int NO_OF_KYC_RECORDS { get; set; }
		public string APP_FATCADATA_RECORDS { get; set; }
		public int NO_OF_ADDLDATA_RECORDS { get; set; }
	}

	public class HEADER
	{
		public string COMPANY_CODE { get; set; }
		public string BATCH_DATE { get; set; }
	}

	/// <summary>
	/// Outer envelope whose single ROOT member holds the header, KYC data, additional details and
	/// footer.
	/// </summary>
	public class CVLKRAUPLOAD
	{
		public CVLKRAUPLOADDETAIL ROOT { get; set; }
	}

	public class CVLKRAUPLOADDETAIL
	{
		public HEADER HEADER { get; set; }
		public KYCDATA KYCDATA { get; set; }
		public FATCAADDLDTLS FATCA_ADDL_DTLS { get; set; }
		public FOOTER FOOTER { get; set; }
	}

	public class RESFOOTER
	{
		public string APP_RESPONSE_DATE { get; set; }
		public string APP_TOTAL_REC { get; set; }
	}
	public class RESKYCDATA
	{
		public string APP_PAN_NO { get; set; }
		public string APP_PAN_DOB { get; set; }
		public string APP_NAME { get; set; }
		public string APP_STATUS { get; set; }
		public string APP_MODF_ACK { get; set; }
		/// <summary>
		/// These three dates are typed object, so they hold whatever value a deserializer produces
		/// and need a runtime type check before use.
		/// </summary>
		public object APP_STATUSDT { get; set; }
		public object APP_ENTRYDT { get; set; }
		public object APP_MODDT { get; set; }
		public string APP_POS_CODE { get; set; }
	}
	public class CVLKRARESINNERRoot
	{
		public RESKYCDATA KYCDATA { get; set; }
		public RESFOOTER FOOTER { get; set; }
	}

	public class CVLKRARESRoot
	{
		public string resdtls { get; set; }
		public string error_code { get; set; }
		public string error_message { get; set; }
		public CVLKRARESINNERRoot CVLKRARESINNERRoot { get; set; }
	}

	public class CVLSolicitPANJSONDetailsFetch
	{
		public Resdtls resdtls { get; set; }
		public string error_code { get; set; }
		public string error_message { get; set; }
	}

	/// <summary>
	/// Reuses KYCDATA, FATCAADDLDTLS and APPPANSUMM, the same types found in the upload and inquiry
	/// models.
	/// </summary>
	public class Resdtls
	{
		public KYCDATA KYC_DATA { get; set; }
		public FATCAADDLDTLS FATCA_ADDL_DTLS { get; set; }
		public APPPANSUMM APP_PAN_SUMM { get; set; }
	}

}
