/*
 * Wraps one row of the CompanyInterestRates table and builds SQL text to create, fill and query
 * it; the constructor reads a raw row array ordered Guid, CompanyCode, LayawayInterestRate.
 */
using IdeaBlade.Util;
using System;
using System.Data.SqlClient;
using System.Globalization;

namespace Model.Unmapped
{
    public class CompanyInterestRate
    {
        private object[] _itemArray;
        public CompanyInterestRate(object[] itemArray)
        {
            _itemArray = itemArray;
            // Guid.Parse throws when item 0 is null or not a GUID; the array needs at least three
            // items.
            Guid = Guid.Parse(_itemArray[0]?.ToString());
            // A failed TryParse leaves the value at 0 instead of throwing; the decimal parse
            // follows the current culture.
            if (long.TryParse(_itemArray[1]?.ToString(), out long tmpCompanyCode)) CompanyCode = tmpCompanyCode;
            if (decimal.TryParse(_itemArray[2]?.ToString(), out decimal tmpInterestRate)) LayawayInterestRate = tmpInterestRate;
        }

        public System.Guid Guid { get; set; }

        public Int64 CompanyCode { get; set; }

        public decimal LayawayInterestRate { get; set; }


        public static string INSERT_STATEMENT(long companyCode, decimal layawayinterestRate)
        {
            // Invariant culture writes a rate of 1.5 as 1.5 even where the current culture uses a
            // comma; Guid is omitted because the table defaults it to newid().
            return String.Format(CultureInfo.InvariantCulture, @"Insert INTO CompanyInterestRates (CompanyCode,LayawayInterestRate) VALUES ({0},{1})", companyCode, layawayinterestRate);
        }


        public static string CREATE_TABLE_STATEMENT()
        {
            return "SET ANSI_NULLS ON SET QUOTED_IDENTIFIER ON CREATE TABLE[dbo].[CompanyInterestRates] " +
                    "([Guid][uniqueidentifier] NOT NULL, [CompanyCode] [bigint] NOT NULL,[LayawayInterestRate] [decimal](18, 6) NOT NULL, " +
                    "CONSTRAINT[PK_CompanyInterestRates] PRIMARY KEY CLUSTERED " +
                  "([Guid] Asc) WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] ) ON[PRIMARY]ALTER TABLE[dbo].[CompanyInterestRates] ADD DEFAULT(newid()) FOR[Guid]";

        }

        public static string SELECT_COMPANY_INTEREST_RATES_STATEMENT(long companyCode)
        {
            return String.Format(@"SELECT * FROM CompanyInterestRates Where CompanyCode={0}", companyCode);
        }
    }
}
