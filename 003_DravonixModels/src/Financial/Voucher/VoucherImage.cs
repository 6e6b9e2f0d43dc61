/*
 * Holds one uploaded voucher image with the same fields as CDSLVoucherImage: identifying strings,
 * uploader, nullable upload date, raw bytes, file name and a delete flag.
 */
using Dravonix.Models.Financial.Voucher;
using FluentValidation;
using FluentValidation.Results;

using System;

namespace Dravonix.Models.Financial.Voucher
{
    public class VoucherImage
    {
        public string FirmID { get; set; }
        public string VoucherNo { get; set; }
        public string VoucherType { get; set; }
        public string TokenNo { get; set; }
        public string UploadBy { get; set; }
        public DateTime? UploadDate { get; set; }
        public byte[] UploadData { get; set; }
        public string UploadFileName { get; set; }
        public string DeleteFlag { get; set; }
    }
}
