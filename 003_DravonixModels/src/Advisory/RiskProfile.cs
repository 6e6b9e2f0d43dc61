/*
 * Data shapes for a risk profile assessment. RiskProfile carries the account, score and dates,
 * plus a list of answered questions. The question types build on each other by inheritance:
 * RiskQuestionResult extends RiskQuestion, which extends RiskQuestionOption. So each result object
 * carries one option's id, text and score points, its question, and whether it was selected.
 */
using System;
using System.Collections.Generic;

namespace Dravonix.Models.Advisory
{
    public class RiskProfile
    {
        /// <summary>
        /// An int here, while the question classes hold ProfileId as a string.
        /// </summary>
        public int? ProfileId { get; set; }
        public string FirmId { get; set; }
        public string ProfileName { get; set; }
        public string IsActive { get; set; }
        public string TaxStatus { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string Status { get; set; }
        public string RiskType { get; set; }
        public string AssessMode { get; set; }
        public string PANNO { get; set; }
        public string EmailID { get; set; }
        public decimal? RiskScore { get; set; }
        public DateTime? ApproveDate { get; set; }
        public DateTime? CreateDate { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public byte[] FileData { get; set; }
        public string AssessmentFilePath { get; set; }
        public string TokenNo { get; set; }
        public string Delete { get; set; }
        public string RowID { get; set; }
        public List<RiskQuestionResult> LstRiskQuestions { get; set; }

    }

    public class RiskQuestionOption
    {
        public string OptionId { get; set; }
        public string OptionText { get; set; }
        public decimal? ScorePoint { get; set; }
    }

    public class RiskQuestion:RiskQuestionOption
    {

        public string ProfileId { get; set; }
        public string QuestionId { get; set; }
        public string FirmId { get; set; }
        public string Question { get; set; }
        public string ProfileName { get; set; }
        public string IsActive { get; set; }

    }

    public class RiskQuestionResult:RiskQuestion
    {
        /// <summary>
        /// Sits beside the inherited ScorePoint; both are nullable decimals.
        /// </summary>
        public decimal? RiskPoint { get; set; }
        public bool IsSelected { get; set; }
        public string TokenNo { get; set; }
        public decimal? SerialNo { get; set; }
    }
}
