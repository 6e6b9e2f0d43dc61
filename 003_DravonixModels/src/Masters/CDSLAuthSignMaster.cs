/*
 * Carries one authorised signatory of an account holder: name, remark, phone and email details,
 * AuthUID with its flag, and the signature image as a raw byte array. Every property starts null
 * because the constructor sets nothing.
 */
namespace Dravonix.Models.Masters
{
    public class CDSLAuthSignMaster
   {
      public string FirmID
      { get; set; }
      public string AccountID
      { get; set; }
      public string HolderID
      { get; set; }
      public string SequenceNo
      { get; set; }
      public string AuthName
      { get; set; }
      public string AuthRemark
      { get; set; }
      public string AuthNameChangeCode
      { get; set; }
      public string AuthISDPhone
      { get; set; }
      public string AuthPhoneNo
      { get; set; }
      public string AuthEmailID
      { get; set; }
      public string AuthUID { get; set; }
      public string AuthUIDFlag
      { get; set; }
      public byte[] SignatureData
      { get; set; }


      public CDSLAuthSignMaster()
		{

		}

	}
}
