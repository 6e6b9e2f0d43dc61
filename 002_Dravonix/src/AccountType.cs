namespace Dravonix
{
    /// <summary>
    /// Specifies the types of account respondents that can be used in financial transactions.
    /// </summary>
    /// <remarks>
    /// This enumeration defines the different categories of accounting entities that can be
    /// involved in financial transactions within the system. Each type represents a specific 
    /// organizational unit or classification for tracking financial records and distributions.
    /// </remarks>
    public enum AccountType
    {
        /// <summary>
        /// Specifies an transaction list respondent type.
        /// </summary>
        /// <remarks>
        /// This is the default value if no specific respondent type is specified.
        /// It represents TL (transaction list) accounting entities.
        /// </remarks>
        TL = 0,

        /// <summary>
        /// Specifies a client respondent type.
        /// </summary>
        /// <remarks>
        /// This respondent type is used to designate transactions that relate to
        /// client accounting entities.
        /// </remarks>
        CLIENT = 1,

        /// <summary>
        /// Specifies a relationship manager respondent type.
        /// </summary>
        /// <remarks>
        /// This respondent type is used to designate transactions that relate to
        /// relationship manager accounting entities.
        /// </remarks>
        CM = 2,

        /// <summary>
        /// Specifies a territory manager respondent type.
        /// </summary>
        /// <remarks>
        /// This respondent type is used to designate transactions that relate to 
        /// territory manager accounting entities.
        /// </remarks>
        TM = 3,

        /// <summary>
        /// Specifies a regional manager respondent type.
        /// </summary>
        /// <remarks>
        /// This respondent type is used to designate transactions that relate to 
        /// regional manager accounting entities.
        /// </remarks>
        RM = 4,
        /// <summary>
        /// Specifies a branch respondent type.
        /// </summary>
        /// <remarks>
        /// This respondent type is used to designate transactions that relate to 
        /// branch accounting entities.
        /// </remarks>
        BRANCH = 5,
        /// <summary>
        /// Specifies a sub-branch respondent type.
        /// </summary>
        /// <remarks>
        /// This respondent type is used to designate transactions that relate to 
        /// sub-branch accounting entities.
        /// </remarks>
        SUB_BRANCH = 6,
        /// <summary>
        /// Specifies a general ledger respondent type.
        /// </summary>
        /// <remarks>
        /// This respondent type is used to designate transactions that relate to 
        /// accounting entities.
        /// </remarks>
        GENERAL_LEDGER = 7,
        /// <summary>
        /// Specifies a dealer respondent type.
        /// </summary>
        /// <remarks>
        /// This respondent type is used to designate transactions that relate to 
        /// dealer accounting entities.
        /// </remarks>
        DEALER = 8,
        /// <summary>
        /// Specifies a region respondent type.
        /// </summary>
        /// <remarks>
        /// This respondent type is used to designate transactions that relate to 
        /// region accounting entities.
        /// </remarks>
        REGION = 9,
        /// <summary>
        /// Specifies a family group respondent type.
        /// </summary>
        /// <remarks>
        /// This respondent type is used to designate transactions that relate to
        /// family group dependent accounting entities.
        /// </remarks>
        FAMILY_GROUP = 10,
        /// <summary>
        /// Specifies all account respondent types.
        /// </summary>
        /// <remarks>
        /// This respondent type is used to designate transactions that apply to 
        /// all account respondent types. It serves as a wildcard for queries and  operations that should 
        /// not be limited to a specific respondent category.
        /// </remarks>
        ALL = 11,
    }

}
