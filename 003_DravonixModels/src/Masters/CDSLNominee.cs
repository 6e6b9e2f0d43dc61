/*
 * Holds one nominee of a client: relation and name, parent and maiden names, birth date, PANNO and
 * UID, status fields, a four-line address with proof details, contact numbers, and share and
 * registration fields. There is no declared constructor, so every property starts null, Delete
 * included, and no member is checked or derived.
 */
#region Using directives.

using Dravonix.Models.Masters;
using System;

#endregion Using directives.

namespace Dravonix.Models.Masters
{
    public class CDSLNominee
    {

        #region "Properties"

      /// <summary>
      /// SLNO is text, so any numeric ordering of nominees needs a conversion first.
      /// </summary>
      public string SLNO {get;set;}
      public string FirmID
      { get; set; }
      public string ClientCode
      { get; set; }
      public string NomineeType
      { get; set; }
      public string Relation
      { get; set; }
      public string PreFix
      { get; set; }
      public string Name
      { get; set; }
      public string FatherSpouse
      { get; set; }
      public string FatherPreFix
      { get; set; }
      public string FatherName
      { get; set; }
      public string MotherPreFix
      { get; set; }
      public string MotherName
      { get; set; }
      public string MaidenPreFix
      { get; set; }
      public string MaidenName
      { get; set; }
      public DateTime? DOB
      { get; set; }
      public string PANNO
      { get; set; }

      public string UID
      { get; set; }

      public string Gender
      { get; set; }
      public string MaritalStatus
      { get; set; }
      public string ResidentialStatus
      { get; set; }
      public string Nationnality
      { get; set; }
      public string Occupation
      { get; set; }
      public string OccupationOther
      { get; set; }
      public string IDProof
      { get; set; }
      public string IDProofRefNo
      { get; set; }
      /// <summary>
      /// The address has four lines here, against three in CDSLNomineeMasterAO and
      /// CDSLRelatedPersonMasterAO.
      /// </summary>
      public string Address1
      { get; set; }
      public string Address2
      { get; set; }
      public string Address3
      { get; set; }
      public string Address4
      { get; set; }
      public string City
      { get; set; }
      public string Pincode
      { get; set; }
      public string District
      { get; set; }
      /// <summary>
      /// State and StateOther are separate strings. StateName and CountryName further down sit
      /// beside State and Country, with nothing linking them.
      /// </summary>
      public string State
      { get; set; }
      public string StateOther
      { get; set; }
      public string Country
      { get; set; }
      public string AddressProof
      { get; set; }
      public string AddressProofOther
      { get; set; }
      public string AddressProofRef
      { get; set; }
      /// <summary>
      /// AddressProofDate and AddressProofDateExpiry are independent nullable dates, and no order
      /// between them is checked.
      /// </summary>
      public DateTime? AddressProofDate
      { get; set; }
      public DateTime? AddressProofDateExpiry
      { get; set; }
      /// <summary>
      /// Unlike CDSLClientDocument, whose constructor sets Delete to "N", Delete here starts null.
      /// </summary>
      public string Delete
      { get; set; }
      public string Phone
      { get; set; }
      public string Fax
      { get; set; }
      public string Mobile
      { get; set; }
      public string EmailID
      { get; set; }
      public string StateName
      { get; set; }
      public string CountryName
      { get; set; }
      /// <summary>
      /// SharePercentage is a string, while CDSLNomineeMasterAO keeps its share as the double?
      /// NomSharePer, so moving values between them needs parsing.
      /// </summary>
      public string SharePercentage
      { get; set; }
      public string NomSerialNo
      { get; set; }
      public string NomRegistrationNo
      { get; set; }

        #endregion "Properties"
    }
}
