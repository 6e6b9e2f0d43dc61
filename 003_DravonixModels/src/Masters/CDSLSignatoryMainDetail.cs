/*
 * Groups two lists for one request, corporate signatory rows and authorised signatory rows; both
 * are null until assigned.
 */
using FluentValidation;
using System.Collections.Generic;
using System.Web;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using FluentValidation.Results;
namespace Dravonix.Models.Masters
{
    public class CDSLSignatoryMainDetail
    {

        public List<CDSLCorpSignMaster> CorporateDetail { get; set; }
        public List<CDSLAuthSignMaster> AutherisedDetail { get; set; }

    }
}
