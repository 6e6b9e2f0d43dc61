/*
 * Holds the fields a login may send. Only UserName and Password are marked Required; the rest,
 * including OTP and captcha text, are optional strings with no checks at this level.
 */
using System.ComponentModel.DataAnnotations;

namespace Dravonix.Models.Security
{
	public class UserLogin
	{
		[Required]
		[Display(Name = "User Name")]
		public string UserName { get; set; }

		[Display(Name = "Password")]
		[Required]
		public string Password { get; set; }
		public string CallFrom { get; set; }
		public string Sessionid { get; set; }
		public string LinkID { get; set; }
		public string CaptchaText { get; set; }
		public string MobileNO { get; set; }
		public string TradingCode { get; set; }
		public string OTP { get; set; }
		public string LoginType { get; set; }
		public string HostUrl { get; set; }
		public string BrokerID { get; set; }
		public string UCC { get; set; }
		public string PageID { get; set; }
	}
}
