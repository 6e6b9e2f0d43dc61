/*
 * Request wrapper whose notify property carries a Yes Bank alert body, and a reply with a transfer
 * number and status.
 */
using System.Web;
using FluentValidation;

namespace Dravonix.Models.OnlineRequest
{
    public class BankAlertYesBankRequest
    {
        public BankAlertYesBankRequestBody notify { get; set; }
    }

    public class BankAlertYesBankResponse
    {
        public string transfer_unique_no { get; set; }
        public string status { get; set; }
    }
}
