/*
 * Represents one link row that ties an account and purpose code to a registered ID and a master
 * ID. It keeps setup date, effective dates, GBFLag, remark and a Delete marker.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class CDSLPOALinkMasterAO
   {
      public string FirmID
      { get; set; }
      public string SlNo
      { get; set; }
      public string AccountID
      { get; set; }
      public string PurposeCode
      { get; set; }
      public string POARegistratedID
      { get; set; }
      public string POAMasterID
      { get; set; }
      public DateTime? SetupDate
      { get; set; }
      public string POAOperateAccount
      { get; set; }
      public string GBFLag
      { get; set; }
      /// <summary>
      /// EffectiveFromDate and EffectiveToDate are independent nullable values. The class does not
      /// check their order.
      /// </summary>
      public DateTime? EffectiveFromDate
      { get; set; }
      public DateTime? EffectiveToDate
      { get; set; }
      public string Remark
      { get; set; }
      public string Delete
      { get; set; }


      public CDSLPOALinkMasterAO()
		{

		}

	}
}
