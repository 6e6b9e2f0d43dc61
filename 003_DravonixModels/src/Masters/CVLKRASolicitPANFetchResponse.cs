/*
 * Maps a nested response: ROOT leads to Root, which holds one KycData under KYC_DATA and one
 * AppPanSumm under APP_PAN_SUMM. Every leaf, dates and APP_TOTAL_REC included, is a string. Each
 * level starts null, so reading ROOT.KYC_DATA.APP_NAME needs a null check at every step when part
 * of the response is absent.
 */
namespace Dravonix.Models.Masters
{
    public class CVLKRASolicitPANFetchResponse
    {
        public Root ROOT { get; set; }
    }

    /// <summary>
    /// Root is a public type in Dravonix.Models.Masters, so another type named Root brought into
    /// scope alongside this namespace has to be qualified to avoid an ambiguous reference.
    /// </summary>
    public class Root
    {
        public KycData KYC_DATA { get; set; }
        public AppPanSumm APP_PAN_SUMM { get; set; }
    }

    public class KycData
    {
        public string APP_NAME { get; set; }
        public string APP_F_NAME { get; set; }
        public string APP_POS_CODE { get; set; }
        public string APP_TYPE { get; set; }
        public string APP_NO { get; set; }
        public string APP_DATE { get; set; }
        public string APP_PAN_NO { get; set; }
        public string APP_PAN_COPY { get; set; }
        public string APP_EXMT { get; set; }
        public string APP_IPV_FLAG { get; set; }
        public string APP_IPV_DATE { get; set; }
        public string APP_GEN { get; set; }
        public string APP_DOB_DT { get; set; }
        public string APP_NATIONALITY { get; set; }
        public string APP_COR_ADD1 { get; set; }
        public string APP_COR_CITY { get; set; }
        public string APP_COR_PINCD { get; set; }
        public string APP_MOB_NO { get; set; }
        public string APP_EMAIL { get; set; }
        public string APP_STATUS { get; set; }
        public string APP_STATUSDT { get; set; }
        public string APP_KRA_INFO { get; set; }
    }

    public class AppPanSumm
    {
        public string APP_REQ_DATE { get; set; }
        public string APP_OTHKRA_CODE { get; set; }
        public string APP_RESPONSE_DATE { get; set; }
        public string APP_TOTAL_REC { get; set; }
    }
}
