using System;
using System.Collections.Specialized;
using System.Web;

namespace FT.iNetNet
{
    public class CommonMethods
    {
        /// <summary>
        /// Turns the gateway's posted result into the status markup for the customer. f_code "Ok" is a
        /// successful payment; a result without mer_txn or f_code throws, so the page sends the customer to Error.aspx.
        /// </summary>
        public static string ProcessBankResponse(string pageName, string bankCode, NameValueCollection response, string referrer)
        {
            string merTxn = response["mer_txn"];
            string fCode = response["f_code"];
            if (String.IsNullOrEmpty(merTxn) || String.IsNullOrEmpty(fCode))
                throw new ArgumentException("mer_txn or f_code missing in the bank response");

            LogWriter.WriteLog(pageName, "ProcessBankResponse", bankCode + " mer_txn=" + merTxn + " f_code=" + fCode + " referrer=" + referrer, "PG");
            // Posted values are encoded, since the page writes this markup as raw HTML.
            return String.Format("Your payment of {0} was {1}.<br />Transaction ID: {2}<br />Gateway Transaction ID: {3}<br />Bank Reference: {4}",
                HttpUtility.HtmlEncode(response["amt"]), fCode == "Ok" ? "successful" : "not successful",
                HttpUtility.HtmlEncode(merTxn), HttpUtility.HtmlEncode(response["mmp_txn"]), HttpUtility.HtmlEncode(response["bank_txn"]));
        }
    }
}
