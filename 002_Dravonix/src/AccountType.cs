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

        // The members below are the account kinds the desktop's help editors and client lookups
        // name; the server receives the member's name (ClientHelpAccountType=<name>).
        /// <summary>Every account kind (the client lookups' default).</summary>
        All = 12,
        /// <summary>No account kind filter.</summary>
        None = 13,
        /// <summary>Client accounts.</summary>
        Client = 14,
        /// <summary>Clients of an account opening that is not a CAO.</summary>
        Normal = 15,
        /// <summary>Combined account opening (CAO) clients.</summary>
        CAO = 16,
        /// <summary>Brokerage accounts.</summary>
        BROK = 17,
        /// <summary>Sundry accounts.</summary>
        SUN = 18,
        /// <summary>Relationship managers.</summary>
        RelationshipManager = 19,
        /// <summary>Authorised person branches.</summary>
        APBranch = 20,
        /// <summary>Cash accounts.</summary>
        Cash = 21,
        /// <summary>Sales accounts.</summary>
        Sales = 22,
        /// <summary>Purchase accounts.</summary>
        Purchase = 23,
        /// <summary>Power of attorney accounts.</summary>
        POA = 24,
        /// <summary>Expenditure accounts.</summary>
        Expenditure = 25,
        /// <summary>Client master accounts.</summary>
        ClientMaster = 26,
        /// <summary>Head office accounts.</summary>
        HoAccount = 27,
        /// <summary>General ledger accounts.</summary>
        GeneralLedger = 28,
        /// <summary>Bank accounts.</summary>
        BankMaster = 29,
        /// <summary>Custodian participants.</summary>
        CUSTODIAN_PARTICIPANT = 30,
        /// <summary>Trading member's own (pro) accounts.</summary>
        TRADING_MEMBER_PRO = 31,
        /// <summary>Sub-brokers.</summary>
        SUB_BROKER = 32,
        /// <summary>Sub-broker share accounts.</summary>
        SUB_BROKER_SHARE = 33,
        /// <summary>Expense accounts.</summary>
        EXPENSES_AC = 34,
        /// <summary>FO party client, margin client and intraday fund transfer accounts.</summary>
        FO_PARTY_CLIENT__MARGIN__CLIENT__INTRADAY_FUND_TRANSFER = 35,
        /// <summary>Share brokerage and future and option brokerage accounts.</summary>
        FO__SHARE_BROKERAGE__FUTURE_OPTION__BROKERAGE = 36,
        /// <summary>Broker, margin intraday and broker margin accounts.</summary>
        BROKER_AB__MARGIN_AC_INTRADAY__BROKER_MARGIN = 37,
        /// <summary>AP trading brokerage, cash and broker intraday accounts.</summary>
        AP__TRADING_BROKERAGE_AC__CASH__BROKER_INTRADAY = 38,
    }

}
