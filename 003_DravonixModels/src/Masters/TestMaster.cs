/*
 * Sample model whose public fields carry fixed initial values, so each new instance already holds
 * data for TestMasterValidator to check.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class TestMaster
    {
        public string Name = "Sample";
        public string AcID = "OP34YUY9";
        public string BkAcNo = "53298654832";
        public string BkName = "SBI";
        public string Email = "sampleuser90example.com";
        public string Salary = "909090";
        public DateTime StartDate = new DateTime(2019, 01, 24);
        public DateTime EndDate = new DateTime(2019, 01, 20);
    }    
}
