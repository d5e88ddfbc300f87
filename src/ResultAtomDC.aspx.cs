/*
 * Turns a payment gateway's posted response into the page's status markup. On first load it logs
 * the form data and referrer, then shows what CommonMethods.ProcessBankResponse returns for the
 * ATOMPGDC key.
 */
using System;
using System.Collections.Specialized;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using FT;
using FT.iNetNet;

public partial class PaymentGateway_ResultAtomDC : FT.BasePageUI
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Only the initial request is processed, so postbacks from this page leave the displayed
        // status as it was.
        if (!IsPostBack)
        {
            try
            {   
                NameValueCollection nvcatomData = Request.Form;
                LogWriter.WriteLog("ResultAtomDC.aspx", "Page_Load", nvcatomData.ToString(), "PG");
                LogWriter.WriteLog("ResultAtomDC.aspx", "Page_Load", Convert.ToString(Request.UrlReferrer), "PG");
                divTransactionStatus.InnerHtml = CommonMethods.ProcessBankResponse("ResultAtomDC.aspx", "ATOMPGDC", nvcatomData, Convert.ToString(Request.UrlReferrer));
            }
            catch (Exception ex)
            {
                // The full exception text, including its stack trace, is logged before
                // redirecting.
                LogWriter.WriteLog("ResultAtomDC.aspx", "Page_Load", ex.ToString(), "PG");
                Response.Redirect("Error.aspx");
            }
        }
    }
}
